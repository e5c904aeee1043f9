/*
 * Connection-error modal whose retry button closes the modal with the login-scene command instead
 * of Retry.
 */
using Elsavio.MonoBehaviours;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    public class ConnectionErrorPanel : AbstractPanel
    {
        public void onRetry()
        {
            _transitToLoginScene();
        }
    }
}
