// Stand-in for Voxel Busters Native Plugins (GameServices): the service is there, but this machine has no
// account on it, so signing in fails and so does reporting or showing achievements.
using System;
using UnityEngine;
using VoxelBusters.NativePlugins.Internal;

namespace VoxelBusters.NativePlugins
{
    public delegate void ReportProgressCompletion(bool _success, string _error);

    public abstract class User
    {
        public abstract string Identifier { get; }
    }

    public abstract class LocalUser : User
    {
        public abstract bool IsAuthenticated { get; }

        public abstract void Authenticate(Action<bool, string> onCompletion);
    }

    public class GameServices
    {
        internal const string NoAccount = "No game services account on this device.";

        public LocalUser LocalUser { get; } = new DeviceLocalUser();

        public bool IsAvailable() { return true; }

        public void ReportProgressWithID(string achievementID, double progress, ReportProgressCompletion onCompletion)
        {
            Host.Post(() => onCompletion?.Invoke(false, NoAccount));
        }

        public void ShowAchievementsUI(Action<string> onCompletion)
        {
            Host.Post(() => onCompletion?.Invoke(NoAccount));
        }
    }
}

namespace VoxelBusters.NativePlugins.Internal
{
    // The device's player: never signed in.
    public class DeviceLocalUser : LocalUser
    {
        public override string Identifier { get { return null; } }

        public override bool IsAuthenticated { get { return false; } }

        public override void Authenticate(Action<bool, string> onCompletion)
        {
            Host.Post(() => onCompletion?.Invoke(false, GameServices.NoAccount));
        }
    }
}
