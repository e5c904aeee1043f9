namespace Elsavio.Character
{
	/// <summary>
	/// An animation of a Spine view: its name, its length and the times of the events that were
	/// asked for.
	/// </summary>
	public class AnimationInformation
	{
		public string Name { get; set; }

		public float Duration { get; set; }

		public float[] EventTimes { get; set; }

		/// <summary>
		/// The event times as an action reads them: when each of its triggers fires.
		/// </summary>
		public float[] TriggerTimes { get { return EventTimes; } }
	}
}
