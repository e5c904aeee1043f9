/*
 * Read-only view of an action's tags: lookups by index or by tag, the full tag list, and the
 * target attributes they give.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Character;

namespace Elsavio.Core.Game.Action
{
	public interface IActionTagSet
	{
		bool IsDeca { get; }
		bool HasTag(int index);
		bool HasTag(CharacterTag tag);
		List<CharacterTag> GetTags();
		IEnumerable<ActionTargetAttribute> GetActionTargetAttributes();
	}
}
