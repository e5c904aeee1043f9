/*
 * Fades a full-screen image to black and back with DOTween, and reports each finished fade through
 * a one-shot UniRx observable. Activate shows the object, starts from transparent black and tweens
 * the alpha up to the requested value. Deactivate tweens the alpha to zero and then hides the
 * object.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.BattleScene
{
	namespace MonoBehaviours
	{
		public class DarkScreenUIView : UIView
		{
			private Image _image;

			private void Awake() {
				base.Awake ();
				_image = GetComponent<Image> ();
				this.SetActive (false);
			}

			/// <summary>
			/// 暗転
			/// </summary>
			public IObservable<DarkScreenUIView> Activate(float alpha, float duration) {
				this.SetActive (true);
				var onActivate = new Subject<DarkScreenUIView> ();
				// Resetting to alpha 0 makes every fade start from transparent, even if an earlier
				// fade left the image partly dark.
				_image.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
				// The Subject does not replay its value, so callers must subscribe before the
				// tween completes.
				_image.DOColor (new Color (0.0f, 0.0f, 0.0f, alpha), duration).OnComplete(()=>{
					onActivate.OnNext(this);
					onActivate.OnCompleted();
				});
				return onActivate.AsObservable ();
			}

			/// <summary>
			/// 暗転解除
			/// </summary>
			public IObservable<DarkScreenUIView> Deactivate(float duration) {
				var onDeactivate = new Subject<DarkScreenUIView> ();
				_image.DOColor (new Color (0.0f, 0.0f, 0.0f, 0.0f), duration).OnComplete(()=>{
					// Hiding happens only after the fade ends, so the image stays visible while it
					// fades out.
					this.SetActive (false);
					onDeactivate.OnNext(this);
					onDeactivate.OnCompleted();
				});
				return onDeactivate.AsObservable ();
			}
		}
	}
}
