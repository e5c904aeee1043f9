namespace Elsavio.BattleScene.Actions
{
    /// <summary>
    /// A shot fired by an action, with the view that shows it.
    /// </summary>
    public class Bullet
    {
        public IBulletView View;
    }
}
