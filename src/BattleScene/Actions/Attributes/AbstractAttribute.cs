namespace Elsavio.BattleScene.Actions.Attributes
{
	/// <summary>
	/// An attribute (buff, debuff or state) a character has, from its master record; coefficient
	/// is the level-driven param it was given with.
	/// </summary>
	public abstract class AbstractAttribute
	{
		protected readonly Elsavio.Core.WebApi.Response.Master.Attribute _data;

		protected readonly float _coefficient;

		protected AbstractAttribute(Elsavio.Core.WebApi.Response.Master.Attribute data, float coefficient)
		{
			_data = data;
			_coefficient = coefficient;
		}

		public uint ID { get { return _data.ID; } }
	}
}
