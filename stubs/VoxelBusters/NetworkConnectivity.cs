// Stand-in for Voxel Busters Native Plugins (NetworkConnectivity): the network is connected; Initialise
// reports that through NetworkConnectivityChangedEvent.
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public class NetworkConnectivity
    {
        public delegate void NetworkConnectivityChanged(bool isConnected);

        public static event NetworkConnectivityChanged NetworkConnectivityChangedEvent;

        public bool IsConnected { get { return true; } }

        public void Initialise()
        {
            Host.Post(() => NetworkConnectivityChangedEvent?.Invoke(IsConnected));
        }
    }
}
