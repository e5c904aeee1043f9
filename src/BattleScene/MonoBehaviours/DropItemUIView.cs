/*
 * Places a treasure-box Spine animation at a character's position and plays it, after a random
 * delay when several items drop at once. Spine events named "move" advance a counter. The first
 * event requests a throw sound and slides the box to a random nearby point, and the second
 * requests a landing sound. Sound requests go out through the observable returned by
 * GetOnCommandSoundObservable.
 */
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.BattleScene.Sound;
using Elsavio.BattleScene.UI;
using View = Elsavio.MonoBehaviours;
using Spine;


namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// ドロップアイテムの UIView
	/// </summary>
	public class DropItemUIView : View.SpineView, IDropItemUIView
	{
		private const string DROP_EVENT_NAME_FOR_MOVE = "move";

		private const string DROP_ANIMATION_NAME = "battleeffect_treasurebox";

		[SerializeField]
		// 画面上で上下するまでの時間
		private float _moveDuration = 0.4f;

		protected Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();

		private byte _executeNum;

		private void Awake()
		{
			base.Awake();
		}

		private void Start()
		{
			base.Start();

			// The handler is attached once here, and later Drop calls only replay the animation,
			// so they reuse it.
			_rootSkeletonAnimation.state.Event += _onAnimationEvent;
		}

		public void Drop(ICharacterView characterView, byte dropItemNo, bool isMultiDrop)
		{
			// Resetting the counter lets the next two "move" events map again to the throw step
			// and the landing step.
			_executeNum = 0;

			_transform.position = characterView.GetPosition();

			// A single drop uses a delay of 0 and plays at once, while multiple drops each draw a
			// random delay so their starts are spread apart.
			float frame = isMultiDrop ? GlobalContainer.RandomGenerator.GenerateFloat(0.75f) : 0.0f;

			// アニメーション再生を遅らせる
			SceneContainer.GetTimeHandler()
				.Timer(frame)
					.Subscribe(_ =>
					{
						_playDropItemAnimation();
					}).AddTo(this);
		}

		public IObservable<SoundEvent> GetOnCommandSoundObservable()
		{
			return _onCommandSoundSubject.AsObservable();
		}


		private void _playDropItemAnimation()
		{
			_play(DROP_ANIMATION_NAME);
		}

		private void _onAnimationEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
		{
			// The event is matched by the text its ToString returns.
			if (e.ToString() == DROP_EVENT_NAME_FOR_MOVE)
			{
				_execute();
			}
		}

		private void _execute()
		{
			_executeNum++;

			if (_executeNum == 1)
			{
				// 投げる SE
				_onCommandSoundSubject.OnNext(new SoundEvent() { SoundID = 2002104, Command = SoundCommand.Play });

				// 画面上で上下する処理
				float diffX = UnityEngine.Random.Range(-1.0f, 1.0f);
				float diffY = UnityEngine.Random.Range(-0.1f, 0.1f);
				// The z value is kept. For example, starting at (2, 1, 0) with diffX 0.5 and diffY
				// -0.05, the box moves to (2.5, 0.95, 0).
				Vector3 endPoint = new Vector3(_transform.position.x + diffX, _transform.position.y + diffY, _transform.position.z);
				_transform.DOMove(endPoint, _moveDuration).SetEase(Ease.OutQuad);
			}
			else if (_executeNum == 2)
			{
				// 乗る SE
				_onCommandSoundSubject.OnNext(new SoundEvent() { SoundID = 2002105, Command = SoundCommand.Play });
			}
		}

		public Vector2 GetLocalPosition()
		{
			return _transform.localPosition;
		}

		/// <summary>
		/// This explicit interface member forwards the Vector2 to the SpineView's own
		/// SetLocalPosition.
		/// </summary>
		void IUIView.SetLocalPosition(Vector2 localPosition)
		{
			SetLocalPosition(localPosition);
		}
	}
}
