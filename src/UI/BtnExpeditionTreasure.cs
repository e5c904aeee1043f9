/*
 * Treasure-chest button for the expedition screen, showing a gold, silver or bronze chest as a
 * closed or open sprite. SetTreasureState picks the sprite, or hides the button for NotOpen.
 * StartShake enables the button and loops a wobble animation while isShake stays true.
 * OpenTreasure stops the loop, resets the pose, switches a closed chest to its open sprite using
 * the stored treasureState, and disables the button.
 */
#region

using Elsavio.Core.Game.Expedition;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Elsavio.UI
{
    public class BtnExpeditionTreasure : BtnCommon
    {
        [SerializeField]
        Image imgTreasure;

        [SerializeField]
        Sprite spriteGoldClose;

        [SerializeField]
        Sprite spriteGoldOpen;

        [SerializeField]
        Sprite spriteSilverClose;

        [SerializeField]
        Sprite spriteSilverOpen;

        [SerializeField]
        Sprite spriteBronzeClose;

        [SerializeField]
        Sprite spriteBronzeOpen;

        /// <summary>
        /// Last state set; OpenTreasure turns a Close value into the matching Open one.
        /// </summary>
        TreasureState treasureState;
        /// <summary>
        /// The wobble loop restarts only while this is true, so clearing it ends the animation.
        /// </summary>
        bool isShake = false;

        /// <summary>
        /// Runs one wobble cycle as chained waits: from the rest pose at (11, -29) with no rotation
        /// it tilts to +9°, back, -9°, back, +8°, back, -9°, back, each pose held 0.06 s, then
        /// waits 0.45 s. Seven short steps and the pause give 7 × 0.06 + 0.45 = 0.87 s per cycle,
        /// after which it calls itself again if isShake is still set.
        /// </summary>
        void ShakeTreasure()
        {
            imgTreasure.transform.localPosition = new Vector2(11, -29);
            imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
            TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
            {
                imgTreasure.transform.localPosition = new Vector2(14, -27);
                imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 9));
                TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                {
                    imgTreasure.transform.localPosition = new Vector2(11, -29);
                    imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                    TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                    {
                        imgTreasure.transform.localPosition = new Vector2(-8, -27);
                        imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -9));
                        TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                        {
                            imgTreasure.transform.localPosition = new Vector2(11, -29);
                            imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                            TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                            {
                                imgTreasure.transform.localPosition = new Vector2(13, -26);
                                imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 8));
                                TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                                {
                                    imgTreasure.transform.localPosition = new Vector2(11, -29);
                                    imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                                    TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                                    {
                                        imgTreasure.transform.localPosition = new Vector2(8, -28);
                                        imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -9));
                                        TweenNull.Add(imgTreasure.gameObject, 0.06f).Then(() =>
                                        {
                                            imgTreasure.transform.localPosition = new Vector2(11, -29);
                                            imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                                            // Longer rest between wobbles; the isShake check here
                                            // is the loop's only exit.
                                            TweenNull.Add(imgTreasure.gameObject, 0.45f).Then(() =>
                                            {
                                                if (isShake)
                                                    ShakeTreasure();
                                            });
                                        });
                                    });
                                });
                            });
                        });
                    });
                });
            });
        }

        public void SetTreasureState(TreasureState state)
        {
            treasureState = state;
            // NotOpen hides the button and skips the sprite switch, though the state is still
            // stored.
            if (state == TreasureState.NotOpen)
            {
                gameObject.SetActive(false);
                return;
            }

            switch (state)
            {
                case TreasureState.GoldClose:
                    imgTreasure.sprite = spriteGoldClose;
                    break;
                case TreasureState.GoldOpen:
                    imgTreasure.sprite = spriteGoldOpen;
                    break;
                case TreasureState.SilverClose:
                    imgTreasure.sprite = spriteSilverClose;
                    break;
                case TreasureState.SilverOpen:
                    imgTreasure.sprite = spriteSilverOpen;
                    break;
                case TreasureState.BronzeClose:
                    imgTreasure.sprite = spriteBronzeClose;
                    break;
                case TreasureState.BronzeOpen:
                    imgTreasure.sprite = spriteBronzeOpen;
                    break;
            }

            gameObject.SetActive(true);
        }

        public void OpenTreasure()
        {
            isShake = false;
            // Pausing the tweens on the image halts any pending step of the wobble chain, and the
            // pose is then reset to rest so the chest is not left tilted.
            imgTreasure.gameObject.PauseTweens();
            imgTreasure.transform.localPosition = new Vector2(11, -29);
            imgTreasure.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

            // Only closed chests change; an already open or NotOpen state keeps its sprite and
            // state.
            if (treasureState == TreasureState.GoldClose)
            {
                treasureState = TreasureState.GoldOpen;
                imgTreasure.sprite = spriteGoldOpen;
            }
            else if (treasureState == TreasureState.SilverClose)
            {
                treasureState = TreasureState.SilverOpen;
                imgTreasure.sprite = spriteSilverOpen;
            }
            else if (treasureState == TreasureState.BronzeClose)
            {
                treasureState = TreasureState.BronzeOpen;
                imgTreasure.sprite = spriteBronzeOpen;
            }

            // Once opened the chest cannot be clicked again until StartShake re-enables it.
            SetEnable(false);
        }

        public void StartShake()
        {
            // The flag must be set before ShakeTreasure so the first cycle's end check keeps
            // looping.
            isShake = true;
            SetEnable(true);
            ShakeTreasure();
        }
    }
}
