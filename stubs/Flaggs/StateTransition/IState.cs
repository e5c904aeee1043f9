// Stand-in for Flaggs.StateTransition (in-house framework): IState, the marker of a state that StateTransitionManager holds.
namespace Flaggs.StateTransition
{
	public interface IState
	{
	}
}
