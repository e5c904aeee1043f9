/*
 * Debug output is discarded; only errors reach the Unity console.
 */
using UnityEngine;
using MsgPack;


namespace Elsavio {

    public class Logger {
        public void Debug(object content) {
        }

        public void Error(object content) {
            UnityEngine.Debug.LogError(content);
        }
    }

}
