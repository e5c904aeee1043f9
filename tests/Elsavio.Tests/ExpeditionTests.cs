using System.Linq;
using Elsavio.Player;
using Elsavio.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// The expedition as the player opens it from the home hub (a level 20 player, fixture set guild): its stages and
    /// treasures from the server's answer, a treasure's reward and a stage's battle.
    /// </summary>
    public class ExpeditionTests : JobTest
    {
        [Fact]
        public void AShakingTreasureOpensAndItsRewardIsAskedAndShownAndTheNextStageStartsItsBattle()
        {
            _startTitle("guild");
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnExpedition")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("MyPageController/btnExpedition"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Expedition", 10f));
            Assert.True(_shown("ExpeditionController/btnTreasureList[0]", 10f));
            // The cleared first stage and the next show; the later ones are hidden.
            Assert.NotNull(GameObject.Find("btnStageList[1]"));
            Assert.Null(GameObject.Find("btnStageList[2]"));

            var gold = PlayerInfo.Instance.HaveGold;
            Assert.Null(_commands.Tap("btnTreasureList[0]"));
            Assert.True(Host.RunUntil(() => GameObject.Find("ExpeditionController/getRewardModal") != null, 5f));
            Assert.Equal("301", _server.Requests.Single(r => r.Path == "api/Expedition/ReceiveReward").Field("StageID"));
            Assert.Equal("Small Potion", _text("getRewardModal/rewardItemList[0]/txtRewardNameList[0]"));
            Assert.Equal(gold + 1500, PlayerInfo.Instance.HaveGold);
            Assert.False(GameObject.Find("btnTreasureList[0]").GetComponent<BtnCommon>().isEnable);

            // The next stage's party starts it, then its battle.
            Assert.Null(_commands.Tap("getRewardModal/btnClose"));
            Assert.Null(_commands.Tap("btnStageList[1]"));
            Assert.True(_shown("characterPiece(Clone)"));
            Assert.Null(_commands.Tap("characterPiece(Clone)#1"));
            Assert.Null(_commands.Tap("btnStartBattle"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BattleScene", 10f));
            Assert.Equal("302", _server.Requests.Single(r => r.Path == "api/Expedition/Start").Field("StageID"));
        }
    }
}
