using UnityEngine;
using Elsavio.Core.Game.Character;

namespace Elsavio.CharacterList
{
	/// <summary>
	/// The CharacterList scene's panel of one character; its sub-panels (story, promotion and
	/// evolution info) are given the character's data as a CharaData.
	/// </summary>
	public class CharacterPanel : MonoBehaviour
	{
		public class CharaData
		{
			public uint characterID;
			public string textkey;
			public CharacterTagSet tagSet;
			public int promotionLv;
			public int skinLv;
			public uint score;
			/// <summary>
			/// Status growth per evolution step.
			/// </summary>
			public float[] strengthGrowthList;
			public float[] intellectGrowthList;
			public float[] agilityGrowthList;
		}
	}
}
