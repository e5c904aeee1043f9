// Stand-in for UniRx (FrameCountType): which point of the frame a frame-counted operator ticks at.
namespace UniRx
{
    public enum FrameCountType
    {
        Update,
        FixedUpdate,
        EndOfFrame,
    }
}
