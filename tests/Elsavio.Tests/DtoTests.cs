using Elsavio.Core.Game.Character;

namespace Elsavio.Tests
{
    // Data types of the game that carry a rule.
    public class DtoTests
    {
        [Theory]
        [InlineData(1, 1)]
        [InlineData(2, 1)]
        [InlineData(3, 2)]
        [InlineData(4, 2)]
        [InlineData(5, 3)]
        [InlineData(6, 3)]
        public void SkinOfAnOrdinaryCharacterChangesEveryTwoEvolutionLevels(int evolutionLevel, int skinLevel)
        {
            Assert.Equal((byte)skinLevel, new Skin((byte)evolutionLevel, false).GetSkinLevel());
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(3, 3)]
        [InlineData(5, 5)]
        [InlineData(6, 5)]
        public void SkinOfADecaCharacterFollowsItsEvolutionLevelUpToFive(int evolutionLevel, int skinLevel)
        {
            Assert.Equal((byte)skinLevel, new Skin((byte)evolutionLevel, true).GetSkinLevel());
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
