/*
 * Sound test screen: Awake logs in for the editor, and Play and Stop read a sound effect ID from
 * the input field and pass it to the sound manager with an empty string.
 */
using UnityEngine;

using UniRx;

using UnityEngine.UI;

namespace ElsavioDebug.SoundDebug
{
    using Elsavio;

    public class Main : MonoBehaviour
    {
        [SerializeField]
        private InputField _inputField;

        void Awake()
        {
            GlobalContainer.WebApiRequester.LoginForUnityEditor().Do(_ =>
            {
            }).Subscribe();
        }

        public void Play()
        {
            // Empty input is ignored. Text that is not a non-negative integer within uint range
            // makes uint.Parse throw.
            if(string.IsNullOrEmpty(_inputField.text)) { return; }
            var seID = uint.Parse(_inputField.text);
            GlobalContainer.SoundManager.Play(seID, string.Empty).Subscribe(success =>
                {
                    // Logs the success value whenever the play observable emits.
                    Debug.Log("Play Finish : " + success);
                });
        }

        public void Stop()
        {
            if (string.IsNullOrEmpty(_inputField.text)) { return; }
            var seID = uint.Parse(_inputField.text);
            GlobalContainer.SoundManager.Stop(seID, string.Empty);
        }
    }
}
