namespace Elsavio.BattleScene {
	/// <summary>
	/// Builds the battle's views; handed to the managers' LoadAssets.
	/// </summary>
	public interface IFactory {
	}
}
