/*
 * Attribute subclass with no behaviour of its own; its constructor only hands master data and
 * coefficient to the base.
 */
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions.Attributes
{
    public class Untarget : AbstractAttribute
    {
        public Untarget(Core.WebApi.Response.Master.Attribute data, float coefficient) : base(data, coefficient) { }
    }
}
