namespace Elsavio.UI
{
	/// <summary>
	/// Sound-effect IDs of the character get and evolution presentations. Only the common tap
	/// (2001001) is shown by the tree; the others are stand-in IDs of the system range.
	/// </summary>
	public enum EnumSEID : uint
	{
		SE_SYSTEM_BUTTON_TAPCOMMON = 2001001,
		SE_SYSTEM_WAKUIN = 2001040,
		SE_CHARACTERGET_SUMMON = 2001041,
		SE_CHARACTERGET_SHINE = 2001042,
		SE_CHARACTERGET_GETSOUL = 2001043,
		SE_ITEM_KIMARU = 2001044,
	}
}
