// Stand-in for Voxel Busters Native Plugins (Sharing, UI): there is no share sheet here, so a shown share
// view finishes in a later frame as ShareAnswer says, closed (cancelled) unless a test sets another answer.
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public enum eShareResult { CLOSED, COMPLETED }

    public delegate void SharingCompletion(eShareResult _result);

    public interface IShareView { }

    public class ShareSheet : IShareView
    {
        public string Text { get; set; }
    }

    public class Sharing
    {
        // How the share sheet ends. Only tests set it.
        public static eShareResult ShareAnswer { get; set; } = eShareResult.CLOSED;

        public void ShowView(IShareView shareView, SharingCompletion onCompletion)
        {
            var answer = ShareAnswer;
            Host.Post(() => onCompletion?.Invoke(answer));
        }
    }

    public class UI
    {
        public void SetPopoverPointAtLastTouchPosition() { }
    }
}
