/*
 * Carries the command a panel picks when it closes the global modal.
 */
namespace Elsavio.GlobalModal
{
    public struct GlobalModalEvent
    {
        /// <summary>
        /// モーダル上で実行するコマンド
        /// </summary>
        public GlobalModalCommand Command { get; set; }
    }
}
