using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
    /// <summary>
    /// The RaidBoss scene's root: the own guild's rank (Guild/GetOwn) on the rank panel, whose detail
    /// shows the rank rewards. Back returns to Main.
    /// </summary>
    public class RaidBossController : MonoBehaviour
    {
        [SerializeField]
        RaidGuildRankPanel raidGuildRankPanel;

        void Start()
        {
            BackButtonController.Instance.OnBack.Subscribe(_ => {
                UILoading.Instance.LoadScene("Main");
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
            Elsavio.Guild.WebApiRequester.GetOwn().Subscribe(guildData => {
                this.raidGuildRankPanel.SetGuildRank(guildData.Guild);
                UILoading.Instance.HideLoading();
                // Assumed: the guild's tune, as its board plays.
                SoundController.Instance.PlayBGM(1001002u);
            }).AddTo(this);
        }
    }
}
