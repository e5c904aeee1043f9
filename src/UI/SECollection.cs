namespace Elsavio.UI
{
	/// <summary>
	/// Common system sound-effect IDs: SE001 the button tap, SE003 the close/cancel tap, SE004 and
	/// SE005 the next system sounds of the sound master.
	/// </summary>
	public static class SECollection
	{
		public const uint SE001 = 2001001;
		public const uint SE003 = 2001003;
		public const uint SE004 = 2001004;
		public const uint SE005 = 2001005;
	}
}
