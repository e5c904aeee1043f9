// Stand-in for Voxel Busters Native Plugins (Sharing, UI): there is no share sheet here, so a shown share
// view finishes as closed (cancelled) in a later frame.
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
        public void ShowView(IShareView shareView, SharingCompletion onCompletion)
        {
            Host.Post(() => onCompletion?.Invoke(eShareResult.CLOSED));
        }
    }

    public class UI
    {
        public void SetPopoverPointAtLastTouchPosition() { }
    }
}
