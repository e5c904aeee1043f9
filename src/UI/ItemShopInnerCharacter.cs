/*
 * Plays the item shop character's Spine animations in response to the base class's event streams.
 * A cancel event plays the fourth action animation and a tap event plays the first, each once on
 * track 0.
 */
using UniRx;
using System;

namespace Elsavio.UI
{
	public class ItemShopInnerCharacter : ShopInnerCharacter
	{
		/// <summary>
		/// Used as a prefix with a digit appended, so ANIM_TAP + 4 gives "action4".
		/// </summary>
		private const string ANIM_TAP = "action";

		private bool isBoughtItem;

		public override void Start()
		{
			base.Start ();

			// アイテム紹介のセリフ
			OnPlayReaction.Subscribe (n => { 
				PlayReactionVoice (n);
			});

			// アイテム受取キャンセルのセリフ
			OnPlayCancel.Subscribe (_ => {
				PlayCancelAnimation();
			});

			// アイテム購入のセリフ
			OnPlayTap.Subscribe (tapCount => {
				PlayTapAnimation (tapCount);
			});
		}

		private void PlayReactionVoice(int actionIndex)
		{
		}

		private void PlayCancelAnimation()
		{
			// Not looped, so track 0 stops after one playthrough.
			skeletonAnim.state.SetAnimation (0, ANIM_TAP + 4, false);
		}

		private void PlayTapAnimation(int tapCount)
		{
			skeletonAnim.state.SetAnimation (0, ANIM_TAP + 1, false);
		}

		public void SetIsBought(bool isBought)
		{
			isBoughtItem = isBought;
		}
	}
}
