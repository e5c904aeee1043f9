
/*
 * Plain data holder grouping a bullet, an action and a target.
 */
namespace Elsavio.BattleScene.Actions
{
    public class BulletHitEvent
    {
        public Bullet Bullet;
        public IAction Action;
        public IActionTarget ActionTarget;
    }
}
