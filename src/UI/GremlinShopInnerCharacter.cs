/*
 * A shop character that subscribes in Start to the base class's talk, reaction and tap streams. A
 * tap plays the skeleton animation "shop_tap1" once on track 0 and then adds a 0.3 second
 * TweenNull to this gameObject. Talk adds a 0.4 second TweenNull.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;
using Elsavio;
using Elsavio.UI;
using Elsavio.Master;

namespace Elsavio.UI {
public class GremlinShopInnerCharacter : ShopInnerCharacter {
  const string ANIM_TAP = "shop_tap";

  public GremlinShopInnerCharacter() {
  }

  public override void Start() {
    base.Start();

    OnPlayTalk.Subscribe(n => PlayTalkVoice(n));
    OnPlayReaction.Subscribe(n => PlayReactionVoice(n));
    OnPlayTap.Subscribe(tapCount => PlayTapAnimation(tapCount));
  }

  void PlayTalkVoice(int actionIndex) {
    TweenNull.Add(gameObject, 0.4f).Then(() => {
    });
  }

  void PlayReactionVoice(int actionIndex) {
  }

  void PlayTapAnimation(int tapCount) {
    var type = 1;
    // With type fixed at 1, every tap resolves to "shop_tap1" on track 0, with looping turned off.
    skeletonAnim.state.SetAnimation(0, ANIM_TAP + type, false);
    TweenNull.Add(gameObject, 0.3f).Then(() => {
    });
  }
}
}
