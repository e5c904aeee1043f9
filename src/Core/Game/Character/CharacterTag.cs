using Elsavio.Core.Game.Battle;

namespace Elsavio.Core.Game.Character
{
	/// <summary>
	/// One entry of the character tag master: its ID and, for element and base-attribute tags, the
	/// action target attribute it stands for.
	/// </summary>
	public class CharacterTag
	{
		public CharacterTag(int id, ActionTargetAttribute? actionTargetAttribute = null)
		{
			ID = id;
			ActionTargetAttribute = actionTargetAttribute;
		}

		public int ID { get; private set; }
		public ActionTargetAttribute? ActionTargetAttribute { get; private set; }
	}
}
