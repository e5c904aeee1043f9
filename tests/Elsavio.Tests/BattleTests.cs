/*
 * Each tutorial test drives the game through taps and typing from the title into the battle, waits
 * with time limits for the scene or view it expects, and then checks the requests the fixture
 * server recorded against what the screens show. `_sentResult` takes the one FinishBattle request
 * apart the way a server would: it checks the hash, derives the key, decrypts and unpacks. The
 * rank theory builds a `BattleResult` directly, with no scene, and checks only `GetRank`.
 */
using System.IO;
using System.Linq;
using Elsavio.BattleScene;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Battle.CharacterDetail;
using Elsavio.Player;
using Flaggs.Security;
using MsgPack.Serialization;
using UnityEngine;
using UnityEngine.UI;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

namespace Elsavio.Tests
{
    /// <summary>
    /// The battle as the player meets it: a new player's tutorial battle after the name panel, through its
    /// waves to the result screen and back.
    /// </summary>
    public class BattleTests : JobTest
    {
        /// <summary>A new player registers and plays the tutorial battle until its result can be closed.</summary>
        void _playTutorialBattle(string fixtureSet)
        {
            // The fixture set names which recorded server answers the game gets, for example a new
            // player or a battle that is lost.
            _startTitle(fixtureSet);
            // A non-null return from a command fails the assertion, and the text it returned is
            // shown as the reason.
            Assert.Null(_commands.Tap("btnStartGame"));
            // `RunUntil` returns false if the condition is still unmet when the limit runs out, so
            // a screen that never appears fails here.
            Assert.True(Host.RunUntil(() => GameObject.Find("termsPanel/btnAgreeTerms") != null, 5f));
            Assert.Null(_commands.Tap("btnAgreeTerms"));
            Assert.True(Host.RunUntil(() => GameObject.Find("changeNamePanel/inputField") != null, 5f));
            Assert.Null(_commands.Type("inputField", "Hero"));
            Assert.Null(_commands.Tap("btnDecideName"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BattleScene", 10f));
            // The longest limit in this test, because both waves are played out before the result
            // view's close button exists.
            Assert.True(Host.RunUntil(() => GameObject.Find("ResultUIView/_transitionContainer/btnClose") != null, 40f));
        }

        /// <summary>The result the client sent, decrypted and unpacked as the server would, after its hash is checked.</summary>
        Elsavio.Core.Game.Battle.BattleResult _sentResult()
        {
            // `Single` also requires that the result was sent exactly once; no send or a resend
            // both fail.
            var request = _server.Requests.Single(r => r.Path == "api/Battle/FinishBattle");
            var hashComputer = new HashComputer();
            // The hash covers the Base64 Result text, then "0", then the player ID, and it must
            // equal the Hash field the client sent.
            Assert.Equal(hashComputer.ComputeHash(request.Field("Result") + "0" + GlobalContainer.PlayerID), request.Field("Hash"));
            // The key follows the same scheme with "battle-session-1" in place of the result: for
            // player 7 the hashed text is "battle-session-107".
            var key = hashComputer.ComputeHash("battle-session-1" + "0" + GlobalContainer.PlayerID);
            // The Result field is Base64 of the encrypted bytes; decrypting them gives the
            // MessagePack bytes of the result.
            var packed = new Cryptography(128).DecryptBinary(new MemoryStream(Convert.FromBase64String(request.Field("Result"))), key);
            return SerializationContext.Default.GetSerializer<Elsavio.Core.Game.Battle.BattleResult>().UnpackSingleObject(packed);
        }

        [Fact]
        public void NewPlayersTutorialBattlePlaysBothWavesSendsTheWinAndClosesToMain()
        {
            _playTutorialBattle("newplayer");
            var start = _server.Requests.Single(r => r.Path == "api/Battle/StartBattle");
            // The category is checked as the text the request carried, not as an enum.
            Assert.Equal("0", start.Field("Category"));

            var result = _sentResult();
            Assert.Equal(VictoryOrDefeat.Win, result.VictoryOrDefeat);
            // The battle must end on wave 2 with two enemies defeated, so the test fails if the
            // game stopped after the first wave.
            Assert.Equal(2, result.CurrentWaveNo);
            Assert.Equal(2, result.DefeatingNum);
            Assert.Equal(new uint[] { 5001, 5002, 5003 }, result.AfterBattlePlayerCharacters.Select(c => c.PlayerCharacterID));
            // The last wave has exactly one enemy, and it must be left at 0 HP.
            Assert.Equal(0u, result.CurrentWave.EnemyCharacterStates.Single().RemainingHP);
            Assert.Equal("+100", _text("_miscContainer/_goldText"));
            Assert.Equal("+20", _text("_miscContainer/_playerAddExpText"));

            Assert.Null(_commands.Tap("btnClose"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f));
        }

        [Fact]
        public void LostBattleStillSendsItsResultAndShowsNoGold()
        {
            // A lost battle goes through the same steps, because its result view also ends with a
            // close button.
            _playTutorialBattle("lostbattle");
            var result = _sentResult();
            Assert.Equal(VictoryOrDefeat.Loss, result.VictoryOrDefeat);
            // With all three of the party dead, rank 1 is the floor that the theory below reaches
            // at three deaths.
            Assert.Equal(1, result.Rank);
            Assert.All(result.AfterBattlePlayerCharacters, c => Assert.Equal(0u, c.HP));
            Assert.Equal("Defeated. Strengthen your party and try again.", _text("ResultUIView/_rankDescriptionText"));
            // `GameObject.Find` only finds active objects, so a gold text that is hidden and one
            // that was never made both pass.
            Assert.Null(GameObject.Find("_miscContainer/_goldText"));
        }

        /// <summary>
        /// The rank is 3 less the number dead, but never below 1: 0→3, 1→2, 2→1, and 3 gives 0,
        /// which is raised to 1.
        /// </summary>
        [Theory]
        [InlineData(0, 3)]
        [InlineData(1, 2)]
        [InlineData(2, 1)]
        [InlineData(3, 1)]
        public void RankIsThreeStarsLessOneForEachOwnDeathDownToOne(int deadNum, byte rank)
        {
            // Three own characters with IDs 0 to 2; the first `deadNum` of them get 0 instead of
            // 100 in the argument the theory varies, and these are the dead ones.
            var own = Enumerable.Range(0, 3).Select(i => (Elsavio.BattleScene.Character)new PlayerCharacter((uint)i, false, 101, Force.Own, 100, i < deadNum ? 0u : 100u, 1000, null, null));
            // The enemy set is empty and the outcome is a Win, so the number dead in the own party
            // is the only thing that varies.
            var result = new Elsavio.BattleScene.BattleResult(1, "s", BattleCategory.Trial, 1, new CharacterSet(own.ToArray()), new CharacterSet(new Elsavio.BattleScene.Character[0]),
                VictoryOrDefeat.Win, 0, new uint[0], 0, 0, 0, 0, new Elsavio.Core.Game.Battle.BattleResult.ActionTiming[0]);
            Assert.Equal(rank, result.GetRank());
        }
    }
}
