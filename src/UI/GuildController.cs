using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
    /// <summary>
    /// The Guild scene's root: shows the own guild (Guild/GetOwn) and opens the guild's board.
    /// Back returns to Main.
    /// </summary>
    public class GuildController : MonoBehaviour
    {
        [SerializeField]
        GuildChatContainer chatContainer;

        /// <summary>Loads the board scene (its name is set in the scene).</summary>
        [SerializeField]
        BtnLoadLevel btnBoard;

        void Start()
        {
            BackButtonController.Instance.OnBack.Subscribe(_ => {
                UILoading.Instance.LoadScene("Main");
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
            Elsavio.Guild.WebApiRequester.GetOwn().Subscribe(guildData => {
                this.chatContainer.Init(guildData.Guild, false);
                this.btnBoard.SetEnable(true, false);
                UILoading.Instance.HideLoading();
                // Assumed: the guild's tune, as its board plays.
                SoundController.Instance.PlayBGM(1001002u);
            }).AddTo(this);
        }
    }
}
