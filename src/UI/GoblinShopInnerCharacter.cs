/*
 * A shop character that subscribes in Start to the base class's talk, reaction and tap streams. A
 * tap plays the skeleton animation "shop_tap1" once, without looping, on track 0. The talk and
 * reaction handlers perform no action.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using DG.Tweening;
using Uween;
using Elsavio;
using Elsavio.UI;
using Elsavio.Master;

namespace Elsavio.UI {
public class GoblinShopInnerCharacter : ShopInnerCharacter {
  const string ANIM_TAP = "shop_tap";

  public GoblinShopInnerCharacter() {
  }

  public override void Start() {
    base.Start();

    OnPlayTalk.Subscribe(n => PlayTalkVoice(n));
    OnPlayReaction.Subscribe(n => PlayReactionVoice(n));
    OnPlayTap.Subscribe(tapCount => PlayTapAnimation(tapCount));
  }

  void PlayTalkVoice(int actionIndex) {
  }


  void PlayReactionVoice(int actionIndex) {
  }

  void PlayTapAnimation(int tapCount) {
    // The clip name is ANIM_TAP followed by 1, which gives "shop_tap1" whatever tapCount is.
    var type = 1;
    skeletonAnim.state.SetAnimation(0, ANIM_TAP + type, false);
  }
}
}
