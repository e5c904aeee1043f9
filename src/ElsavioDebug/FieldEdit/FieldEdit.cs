/*
 * Lets a developer step the main camera across wave positions to check the battle field layout. On
 * start the camera is moved almost instantly to the X position of wave 1. Each left mouse button
 * release then raises a click count, tweens the camera to the X position of the next wave, and
 * calls the field view's adjustment once that tween completes. _moveX wraps each DOTween move as
 * an observable that emits once when the move finishes.
 */
using DG.Tweening;
using Elsavio.BattleScene;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;
using UniRx.Triggers;
using UnityEngine;

namespace ElsavioDebug.FieldEdit
{
    public class FieldEdit : MonoBehaviour
    {
        [SerializeField]
        private FieldView _fieldView;

        [SerializeField]
        private float _moveDuration = 1.0f;

        private void Awake()
        {
            // Initialises DOTween here so it is set up before Start creates the first tween.
            DOTween.Init();
        }

        private void Start()
        {
            var initDammyWaveNo = 1;

            // The 0.01 second duration makes this first placement effectively a jump rather than a
            // visible move.
            _moveX(WaveField.GetPositionX((byte)initDammyWaveNo), 0.01f)
                .Subscribe()
            ;

            // AddTo ties the subscription to this component, so it is disposed when the component
            // is destroyed.
            this.UpdateAsObservable()
                .Where(_ => { return Input.GetMouseButtonUp(0); })
                .Select(_ => { return 1; })
                .Scan((acc, current) => { return acc + current; })
                .SelectMany(currentDammyWaveNo =>
                    {
                        return _moveX(
                            WaveField.GetPositionX((byte)(currentDammyWaveNo + initDammyWaveNo)),
                            _moveDuration
                        );
                    }
                )
                .Subscribe(_ =>
                    {
                        _fieldView.AdjustAfterSwitchWave();
                    }
                )
                .AddTo(this)
            ;
        }

        /// <summary>
        /// The tween starts as soon as this method is called, not when the result is subscribed.
        /// </summary>
        private IObservable<bool> _moveX(float endPosX, float duration)
        {
            
            var mainCameraTransform = Camera.main.transform;

            var onCompleteSubject = new Subject<bool>();

            mainCameraTransform
                .DOMoveX(endPosX, duration)
                .SetEase(Ease.InOutQuad)
                .OnComplete(
                    () =>
                    {
                        // Emits a single true and then completes, so each move produces exactly
                        // one notification.
                        onCompleteSubject.OnNext(true);
                        onCompleteSubject.OnCompleted();
                    }
                )
            ;

            return onCompleteSubject.AsObservable();
        }
    }
}
