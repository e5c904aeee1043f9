// Stand-in for UnityEngine.Input: keys the host presses (the Android back key is KeyCode.Escape). A pressed key
// reads as down during exactly one frame: the next Host.Frame (its Updates, coroutines and LateUpdates). A tap is the
// left mouse button (a touch) pressed and released during the next frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Menu = 319, Mouse0 = 323, Mouse1 = 324 }

    public static class Input
    {
        static readonly Dictionary<KeyCode, int> _downFrame = new Dictionary<KeyCode, int>();

        /// <summary>Host side (not a Unity API): the key reads as down during the next frame only.</summary>
        public static void PressForOneFrame(KeyCode key) => Host.Post(() => _downFrame[key] = Time.frameCount);

        /// <summary>Host side (not a Unity API): a tap; mouse button 0 reads as pressed and released during the next frame.</summary>
        public static void TapForOneFrame() => Host.Post(() => _downFrame[KeyCode.Mouse0] = Time.frameCount);

        public static bool GetKeyDown(KeyCode key) => _downFrame.TryGetValue(key, out var f) && f == Time.frameCount;
        public static bool GetKeyUp(KeyCode key) => false;
        public static bool GetKey(KeyCode key) => GetKeyDown(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && GetKeyDown(KeyCode.Mouse0);
        public static bool GetMouseButtonUp(int button) => button == 0 && GetKeyDown(KeyCode.Mouse0);
        public static bool GetMouseButton(int button) => false;
        public static Vector3 mousePosition => Vector3.zero;
        public static int touchCount => 0;
        public static bool anyKeyDown => _downFrame.Values.Any(f => f == Time.frameCount);
    }
}
