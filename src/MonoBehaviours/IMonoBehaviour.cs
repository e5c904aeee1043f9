namespace Elsavio.MonoBehaviours
{
	/// <summary>
	/// A view that is a Unity MonoBehaviour of the game's.
	/// </summary>
	public interface IMonoBehaviour
	{
		void SetActive(bool active);
	}
}
