/*
 * Keeps this camera's orthographic size equal to another camera's by copying it every frame.
 */
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
    [RequireComponent(typeof(Camera))]
    public class FollowCamera : MonoBehaviour
    {
        [SerializeField]
        private Camera _originCamera;
        private Camera _selfCamera;

        private void Start()
        {
            _selfCamera = GetComponent<Camera>();
        }

        private void Update()
        {
            // Skips frames until Start has fetched the attached camera.
            if (_selfCamera == null)
            {
                return;
            }

            _selfCamera.orthographicSize = _originCamera.orthographicSize;
        }
    }
}
