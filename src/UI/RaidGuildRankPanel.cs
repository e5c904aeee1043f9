/*
 * Shows a guild's rank icon, its cooperation point progress toward the next rank, and per-rank
 * reward lists in a detail popup. An outside caller passes guild data to SetGuildRank, which picks
 * the rank sprite, selects the matching reward tab, looks up the next rank's point threshold and
 * slides both progress bars. Start wires the tab, open and overlay buttons. The first time the
 * popup is opened it fetches rewards from the web API and fills the item slots, then opens the
 * popup. Later opens only show it again. Closing fades it out and then deactivates it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UniRx;

namespace Elsavio.UI
{
    public class RaidGuildRankPanel : MonoBehaviour
    {
        [SerializeField]
        private Image imgGuildRank;

        [SerializeField]
        private Image imgDetailGuildRank;

        [SerializeField]
        private Text txtFrontCurrentGuildPoint;

        [SerializeField]
        private Text txtFrontNeedGuildPoint;

        [SerializeField]
        private Text txtCurrentGuildPoint;

        [SerializeField]
        private Text txtNeedGuildPoint;

        [SerializeField]
        private GameObject guildPointBar;

        [SerializeField]
        private GameObject detailGuildPointBar;

        /// <summary>
        /// Indexed in rank order S, A, B, C, D, E by SetGuildRank, so it needs at least six
        /// sprites.
        /// </summary>
        [SerializeField]
        private Sprite[] guildRankSpriteList;

        /// <summary>
        /// Each tab's click stream emits the int passed to SwitchTab. SwitchTab loops over
        /// rewardList.Length and indexes this array, so it must have at least as many entries as
        /// rewardList.
        /// </summary>
        [SerializeField]
        private BtnCommon[] tabList;

        [SerializeField]
        private GameObject[] rewardList;

        [SerializeField]
        private GameObject guildRankDetail;

        /// <summary>
        /// Slot objects for one rank's rewards. Index i here lines up with index i of the same
        /// rank's itemIcon and txtItem arrays. The fill loop is bounded by this array's length, so
        /// those arrays must be at least as long.
        /// </summary>
        [SerializeField]
        private GameObject[] itemRankSList;

        [SerializeField]
        private GameObject[] itemRankAList;

        [SerializeField]
        private GameObject[] itemRankBList;

        [SerializeField]
        private GameObject[] itemRankCList;

        [SerializeField]
        private GameObject[] itemRankDList;

        [SerializeField]
        private GameObject[] itemRankEList;

        [SerializeField]
        private ItemIcon[] itemIconRankSList;

        [SerializeField]
        private ItemIcon[] itemIconRankAList;

        [SerializeField]
        private ItemIcon[] itemIconRankBList;

        [SerializeField]
        private ItemIcon[] itemIconRankCList;

        [SerializeField]
        private ItemIcon[] itemIconRankDList;

        [SerializeField]
        private ItemIcon[] itemIconRankEList;

        [SerializeField]
        private Text[] txtItemRankSList;

        [SerializeField]
        private Text[] txtItemRankAList;

        [SerializeField]
        private Text[] txtItemRankBList;

        [SerializeField]
        private Text[] txtItemRankCList;

        [SerializeField]
        private Text[] txtItemRankDList;

        [SerializeField]
        private Text[] txtItemRankEList;

        [SerializeField]
        private BtnCommon btnOpenDetail;

        [SerializeField]
        private BtnCommon btnOverlay;

        /// <summary>
        /// Shown while the reward request is in flight and hidden once the response has been
        /// applied.
        /// </summary>
        [SerializeField]
        private GameObject processing = null;

        /// <summary>
        /// Points needed to reach the next-higher rank. It is 0 for rank S, which SetGuildRank
        /// treats as having no threshold and draws as a full bar.
        /// </summary>
        private ushort needCooperationPoint = 0;

        /// <summary>
        /// Set once the reward slots have been filled. Nothing resets it, so rewards are fetched at
        /// most once per component instance and later opens reuse the filled slots.
        /// </summary>
        private bool isSetReward = false;

        private void Start()
        {
            for (int i = 0, size = this.tabList.Length; i < size; i++) {
                // Method group subscription: the tab's click value is the tab index.
                this.tabList[i].OnEnableClick.Subscribe(SwitchTab);
                this.tabList[i].OnPlaySE.Subscribe(_ => {
                    SoundController.Instance.PlaySE(2001001);
                });
            }
            this.btnOpenDetail.OnEnableClick.Subscribe(_ => OpenDetail());
            this.btnOpenDetail.OnPlaySE.Subscribe(_ => {
                SoundController.Instance.PlaySE(2001001);
            });

            // Clicking the overlay behind the popup closes it. It plays a different sound id than
            // the tabs and the open button.
            this.btnOverlay.OnEnableClick.Subscribe(_ => CloseDetail());
            this.btnOverlay.OnPlaySE.Subscribe(_ => {
                SoundController.Instance.PlaySE(2001003);
            });
        }

        /// <summary>
        /// Selects tab and list index together. An index outside the range deselects every tab and
        /// hides every list.
        /// </summary>
        private void SwitchTab(int index)
        {
            for (int i = 0, size = this.rewardList.Length; i < size; i++) {
                var isSelected = index == i;
                tabList[ i ].SetSelect( isSelected );
                this.rewardList[i].SetActive(isSelected);
            }
        }

        private void SetReward()
        {
            this.processing.SetActive( true );
            // Do only runs its work when a value arrives, and nothing runs until the chain is
            // subscribed. The empty Subscribe is what starts the request.
            Elsavio.Guild.WebApiRequester.GetReward()
                .Do(res => {
                    foreach (var item in res.GuildRankRewards) {
                        // Empty defaults make the fill loop run zero times for any key other than
                        // 11 to 16, so such an entry is ignored.
                        GameObject[] itemRankList = new GameObject[0];
                        ItemIcon[] itemIconRankList = new ItemIcon[0];
                        Text[] txtItemRankList = new Text[0];
                        // Keys 11 through 16 select the S, A, B, C, D and E slot arrays in that
                        // order.
                        if (item.Key == 11) {
                            itemRankList = this.itemRankSList;
                            itemIconRankList = this.itemIconRankSList;
                            txtItemRankList = this.txtItemRankSList;
                        } else if (item.Key == 12) {
                            itemRankList = this.itemRankAList;
                            itemIconRankList = this.itemIconRankAList;
                            txtItemRankList = this.txtItemRankAList;
                        } else if (item.Key == 13) {
                            itemRankList = this.itemRankBList;
                            itemIconRankList = this.itemIconRankBList;
                            txtItemRankList = this.txtItemRankBList;
                        } else if (item.Key == 14) {
                            itemRankList = this.itemRankCList;
                            itemIconRankList = this.itemIconRankCList;
                            txtItemRankList = this.txtItemRankCList;
                        } else if (item.Key == 15) {
                            itemRankList = this.itemRankDList;
                            itemIconRankList = this.itemIconRankDList;
                            txtItemRankList = this.txtItemRankDList;
                        } else if (item.Key == 16) {
                            itemRankList = this.itemRankEList;
                            itemIconRankList = this.itemIconRankEList;
                            txtItemRankList = this.txtItemRankEList;
                        }
                        for (int i = 0, size = itemRankList.Length; i < size; i++) {
                            // Fills as many slots as there are rewards and hides the rest. With 4
                            // slots and 2 rewards, slots 0 and 1 get icon and "x" plus Num, and
                            // slots 2 and 3 are hidden. Rewards beyond the slot count are not
                            // shown.
                            if (i < item.Value.Length) {
                                itemIconRankList[ i ].SetItemIcon( item.Value[ i ] );
                                txtItemRankList[ i ].text = "x" + item.Value[ i ].Num;
                                itemRankList[i].SetActive(true);
                            } else {
                                itemRankList[i].SetActive(false);
                            }
                        }
                    }
                    this.processing.SetActive( false );
                    this.isSetReward = true;
                    // With isSetReward now true, this call takes the else branch and actually
                    // shows the popup that the first click requested.
                    this.OpenDetail();
                }).Subscribe(_ => {});
        }

        /// <summary>
        /// The first call only starts the fetch and returns. The popup appears later, from the
        /// response handler.
        /// </summary>
        private void OpenDetail()
        {
            if (!this.isSetReward) {
                this.SetReward();
            } else {
                // Activated before the tween starts, so the popup is visible while the tween runs
                // from 0f up to 1f.
                this.guildRankDetail.SetActive(true);
                TweenA.Add(this.guildRankDetail, 0.1f, 1f).From(0f);
            }
        }

        private void CloseDetail()
        {
            // Deactivation waits for the tween's Then callback, so the popup stays active and
            // visible while it fades.
            TweenA.Add(this.guildRankDetail, 0.1f, 0f).Then(() => {
                this.guildRankDetail.SetActive(false);
            });
        }

        public void SetGuildRank(Elsavio.Core.WebApi.Response.Guild.Guild guildData)
        {
            // For each rank, the threshold is the map value of the next-higher rank: A uses S's
            // value, B uses A's, and so on. A rank with no case leaves the previous threshold,
            // sprites and tab unchanged.
            switch (guildData.GuildRank) {
            case Elsavio.Core.Game.Guild.GuildRank.S:
                this.needCooperationPoint = 0;
                this.imgGuildRank.sprite = this.guildRankSpriteList[0];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[0];
                this.SwitchTab(0);
                break;
            case Elsavio.Core.Game.Guild.GuildRank.A:
                this.needCooperationPoint = Elsavio.Core.Game.Guild.Constant.GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP[Elsavio.Core.Game.Guild.GuildRank.S];
                this.imgGuildRank.sprite = this.guildRankSpriteList[1];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[1];
                this.SwitchTab(1);
                break;
            case Elsavio.Core.Game.Guild.GuildRank.B:
                this.needCooperationPoint = Elsavio.Core.Game.Guild.Constant.GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP[Elsavio.Core.Game.Guild.GuildRank.A];
                this.imgGuildRank.sprite = this.guildRankSpriteList[2];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[2];
                this.SwitchTab(2);
                break;
            case Elsavio.Core.Game.Guild.GuildRank.C:
                this.needCooperationPoint = Elsavio.Core.Game.Guild.Constant.GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP[Elsavio.Core.Game.Guild.GuildRank.B];
                this.imgGuildRank.sprite = this.guildRankSpriteList[3];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[3];
                this.SwitchTab(3);
                break;
            case Elsavio.Core.Game.Guild.GuildRank.D:
                this.needCooperationPoint = Elsavio.Core.Game.Guild.Constant.GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP[Elsavio.Core.Game.Guild.GuildRank.C];
                this.imgGuildRank.sprite = this.guildRankSpriteList[4];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[4];
                this.SwitchTab(4);
                break;
            case Elsavio.Core.Game.Guild.GuildRank.E:
                this.needCooperationPoint = Elsavio.Core.Game.Guild.Constant.GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP[Elsavio.Core.Game.Guild.GuildRank.D];
                this.imgGuildRank.sprite = this.guildRankSpriteList[5];
                this.imgDetailGuildRank.sprite = this.guildRankSpriteList[5];
                this.SwitchTab(5);
                break;
            }
            // The bar is shifted left by its unfilled share of its own width. Example: width 200,
            // 30 points of 120 needed gives 200 - 200*30/120 = 150, so x becomes -150. For rank S
            // the threshold is 0, so pos is 0 and the bar stays full.
            var barWidth = this.guildPointBar.GetComponent<RectTransform>().sizeDelta.x;
            var pos = this.needCooperationPoint > 0 ? barWidth - ( barWidth * guildData.CooperationPoint / this.needCooperationPoint ) : 0f;

            // The front panel and the detail popup each have their own text and bar, so both get
            // the same values.
            this.txtFrontCurrentGuildPoint.text = guildData.CooperationPoint.ToString();
            this.txtFrontNeedGuildPoint.text = needCooperationPoint.ToString();
            this.txtCurrentGuildPoint.text = guildData.CooperationPoint.ToString();
            this.txtNeedGuildPoint.text = needCooperationPoint.ToString();
            this.guildPointBar.transform.localPosition = new Vector3(-pos, 0f, 0f);
            this.detailGuildPointBar.transform.localPosition = new Vector3(-pos, 0f, 0f);
        }
    }
}
