using System.Linq;
using Elsavio.Core.Game.Character;

namespace Elsavio.Tests
{
    // Data types of the game that carry a rule.
    public class DtoTests
    {
        [Fact]
        public void SkinFollowsTheEvolutionLevelEveryTwoLevelsOrEachLevelUpToFiveForDeca()
        {
            Assert.Equal(new byte[] { 1, 2, 3 }, new byte[] { 2, 3, 6 }.Select(level => new Skin(level, false).GetSkinLevel()));
            Assert.Equal(new byte[] { 3, 5 }, new byte[] { 3, 6 }.Select(level => new Skin(level, true).GetSkinLevel()));
        }

        [Fact]
        public void TagsFromFlagsCarryTheirActionTargetAttributes()
        {
            // Flags are read from the right: index 4 is fire (tag 5), index 11 flying (tag 12).
            var tags = new CharacterTagSet("100000010000");
            Assert.Equal(new[] { Elsavio.Core.Game.Battle.ActionTargetAttribute.Fire, Elsavio.Core.Game.Battle.ActionTargetAttribute.Flying }, tags.GetActionTargetAttributes());
        }
    }
}
