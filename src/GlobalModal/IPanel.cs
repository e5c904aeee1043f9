/*
 * Lets the modal fill a panel's texts from a key and show or hide it.
 */
namespace Elsavio.GlobalModal
{
    public interface IPanel
    {
        void SetTexts(string textKey);

        void SetActive(bool value);
    }
}
