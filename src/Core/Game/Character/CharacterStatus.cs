using System.Collections.Generic;

namespace Elsavio.Core.Game.Character
{
	/// <summary>
	/// A character's status: its master record, the player's data of it, and its gears by slot.
	/// </summary>
	public class CharacterStatus
	{
		protected readonly IPersonalCharacter _personalData;

		protected readonly Elsavio.Core.WebApi.Response.Master.Character _masterData;

		protected readonly Dictionary<byte, Gear> _gearContainer = new Dictionary<byte, Gear>();

		public CharacterStatus(IPersonalCharacter personalData, Elsavio.Core.WebApi.Response.Master.Character masterData)
		{
			_personalData = personalData;
			_masterData = masterData;
		}
	}
}
