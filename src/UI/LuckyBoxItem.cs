/*
 * Shows one lucky box result. SetItem sets the name and, when an ID is given, the item icon.
 * PlayGetAnimation reveals a get stamp that shrinks from 1.5 to 1 over 0.1 seconds, then plays a
 * sound and gives the whole item a brief squash.
 */
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI {
    public class LuckyBoxItem : MonoBehaviour {
        [SerializeField]
        private Text txtItemName;
        [SerializeField]
        private ItemIcon itemIcon;
        [SerializeField]
        private GameObject getStamp;

        public void PlayGetAnimation() {
            this.getStamp.SetActive(true);
            TweenSXY.Add(this.getStamp, 0.1f, 1f)
                .From(1.5f)
                .Then(() => {
                    // The current x scale is captured so the squash can return to it: for a scale
                    // of 1, the item dips to 0.92 over 0.03 seconds, then tweens back to 1 over
                    // 0.06 seconds.
                    var scale = this.transform.localScale.x;

                    SoundController.Instance.PlaySE(2001032);
                    TweenSXY.Add(this.gameObject, 0.03f, scale - 0.08f)
                        .Then(() => {
                            TweenSXY.Add(this.gameObject, 0.06f, scale);
                        });
                });
        }

        public void SetItem(string itemName, uint? itemID = null, uint? rarity = null) {
            this.txtItemName.text = itemName;

            if (itemID.HasValue) {
                itemIcon.SetItemIconByID(itemID.Value, rarity.Value, false);
            }
        }
    }
}
