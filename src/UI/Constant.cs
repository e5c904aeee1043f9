using System.Collections.Generic;
using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// Constants shared by the screens: text colours, the Unix epoch for server times, the lucky
	/// box's daily items and the characters' vertical offsets in UI portraits.
	/// </summary>
	public static class Constant
	{
		public static readonly Color TEXT_COLOR_NORMAL_WHITE = new Color(1f, 1f, 1f);
		public static readonly Color TEXT_COLOR_NORMAL_DARK = new Color(0.2f, 0.2f, 0.2f);
		public static readonly Color TEXT_COLOR_POSITIVE = new Color(0f, 0.6f, 0.2f);
		public static readonly Color TEXT_COLOR_POSITIVE_LIGHT = new Color(0.4f, 1f, 0.4f);
		public static readonly Color TEXT_COLOR_NEGATIVE = new Color(0.8f, 0f, 0f);
		public static readonly Color TEXT_COLOR_NEGATIVE_LIGHT = new Color(1f, 0.4f, 0.4f);
		public static readonly Color TEXT_COLOR_ATTENTION = new Color(1f, 0.8f, 0f);

		/// <summary>
		/// Server times are seconds since this moment (UTC).
		/// </summary>
		public static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// The lucky box's daily drug (an ItemMaster drug ID) and the counts of it and of the mini
		/// BP recovery item it gives each day.
		/// </summary>
		public const uint DAILY_DRUG_ID = 20000001;
		public const uint DAILY_DRUG_NUM = 1;
		public const uint DAILY_MISC_NUM = 1;

		/// <summary>
		/// Vertical offset of a character's UI portrait, by character ID, in units of 1/35 of the
		/// portrait's size; only negative offsets are applied. Characters not listed are not moved.
		/// </summary>
		public static readonly Dictionary<uint, float> UI_CHARACTER_POSITION_MAP = new Dictionary<uint, float>();
	}
}
