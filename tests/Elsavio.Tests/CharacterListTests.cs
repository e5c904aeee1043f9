using System.IO;
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Elsavio.Tests
{
    /// <summary>
    /// The character list as the player reaches it: from the home menu's character button, a character picked from the
    /// list, its growth calls and panels.
    /// </summary>
    public class CharacterListTests : JobTest
    {
        /// <summary>From the title to Main, then the character button, then the N-th character of the list.</summary>
        void _pick(int n)
        {
            _startTitle(null);
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main"
                && GameObject.Find("UILoading/_loadingScreen") == null, 20f));
            Assert.Null(_commands.Tap("btnCharacterList"));
            Assert.True(Host.RunUntil(() => GameObject.Find("characterPiece(Clone)") != null, 10f));
            Assert.Null(_commands.Tap("characterPiece(Clone)#" + n));
        }

        static bool _enabled(string path) => GameObject.Find(path).GetComponent<BtnCommon>().isEnable;

        [Fact]
        public void PromotingThePickedCharacterSendsItsIdAndPlaysTheEffect()
        {
            _pick(2);
            Assert.Equal("Mira", _text("CharacterPanel/txtCharacterName"));
            Assert.Null(_commands.Tap("btnPromotionUp"));
            Assert.True(Host.RunUntil(() => GameObject.Find("promotionInfoPanel/promotionUpParticle") != null, 10f));
            Assert.Equal("5002", _server.Requests.Single(r => r.Path == "api/Character/UpPromotionLevel").Field("PlayerCharacterID"));
            Assert.Equal("2", _text("CharacterPanel/txtPromotionLevel"));
            Assert.Equal(new[] { "80\r", "61\r" }, new[] { "txtOldScore", "txtNewScore" }.Select(t => _text("promotionInfoPanel/" + t)));
            // The new rank's gears are not equipped yet, so the next promotion waits for them.
            Assert.False(_enabled("CharacterPanel/btnPromotionUp"));
        }

        [Fact]
        public void EvolutionInfoShowsTheSkinStepsAndTheGrowthOfEachEvolutionStep()
        {
            _pick(1);
            // A skill at the character's level can't go up; promotion waits for the empty sixth gear slot.
            Assert.False(_enabled("btnActionLevelUpList[3]"));
            Assert.True(_enabled("btnActionLevelUpList[0]"));
            Assert.False(_enabled("CharacterPanel/btnPromotionUp"));
            Assert.Null(_commands.Tap("btnEvolutionInfo"));
            Assert.True(Host.RunUntil(() => GameObject.Find("evolutionInfoPanel/btnClose") != null, 5f));
            var rows = Enumerable.Range(0, 6);
            Assert.Equal(new[] { "1", "1", "2", "2", "3", "3" }, rows.Select(i => _text("txtSkinLevelList[" + i + "]")));
            // Strength growth 1.2 times the coefficients of every evolution step reached, to one decimal.
            Assert.Equal(new[] { "1.2", "1.7", "2.3", "2.8", "3.3", "3.6" }, rows.Select(i => _text("txtStrengthGrowthList[" + i + "]")));
        }

        [Fact]
        public void EnchantOfAGearAboveLevelZeroCostsOnlyTheGoldOfTheAddedExp()
        {
            _pick(1);
            // The second gear has 120 Exp: enchant level 1, 20 of its 200.
            Assert.Null(_commands.Tap("btnGearList[1]"));
            Assert.True(_shown("enchantItemPref(Clone)/btnEnchantItem", 5f));
            Assert.Equal("20", _text("gearEnchantPanel/txtCurrentExp"));
            Assert.Equal("0\r", _text("gearEnchantPanel/txtCost"));
            Assert.Null(_commands.Tap("btnEnchantItem#1"));
            // A 50 Exp material, a quarter of level 2's 200 Exp for 1000 gold.
            Assert.Equal("250\r", _text("gearEnchantPanel/txtCost"));
        }

        [Theory]
        [InlineData(1, "Kingdom", "Male", "Sword")]
        [InlineData(2, "Kingdom", "Female", "Healer")]
        public void StoryPanelNamesTheNationGenderAndBranchOfTheCharactersTags(int n, string nation, string gender, string branch)
        {
            _pick(n);
            Assert.Null(_commands.Tap("btnCharacterStory"));
            Assert.True(Host.RunUntil(() => GameObject.Find("characterStoryPanel/btnCloseCharacterStory") != null, 5f));
            Assert.Equal(nation, _text("characterStoryPanel/txtNation"));
            Assert.Equal(gender, _text("characterStoryPanel/txtGender"));
            Assert.Equal(branch, _text("characterStoryPanel/txtBranch"));
            // No affiliation tag: the row is hidden rather than left blank.
            Assert.Null(GameObject.Find("characterStoryPanel/belongWrapper"));
        }
    }
}
