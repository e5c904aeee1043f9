// Stand-in for Voxel Busters Native Plugins (NetworkConnectivity): the network is connected, unless the setting
// ELSAVIO_OFFLINE is 1 (an offline device); Initialise reports that through NetworkConnectivityChangedEvent.
using System;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public class NetworkConnectivity
    {
        public delegate void NetworkConnectivityChanged(bool isConnected);

        public static event NetworkConnectivityChanged NetworkConnectivityChangedEvent;

        public bool IsConnected { get { return Environment.GetEnvironmentVariable("ELSAVIO_OFFLINE") != "1"; } }

        public void Initialise()
        {
            Host.Post(() => NetworkConnectivityChangedEvent?.Invoke(IsConnected));
        }
    }
}
