namespace Elsavio.MonoBehaviours
{
	/// <summary>
	/// A view that can be disposed with its GameObject.
	/// </summary>
	public interface IView : System.IDisposable, IMonoBehaviour
	{
	}
}
