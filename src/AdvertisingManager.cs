// Stand-in for the ad-attribution service (the SDK that the original reported installs, logins,
// game starts, stage clears and purchases to). No such service is reachable here: this class
// only writes what it is told to the log.
using UnityEngine;

namespace Elsavio {

    public class AdvertisingManager {
        private bool _initialized;

        public void Initialize() {
            _initialized = true;
            Debug.Log("[Advertising] Initialize");
        }

        public void RelatePlayerID(uint playerId) {
            Debug.Log("[Advertising] RelatePlayerID " + playerId + (_initialized ? string.Empty : " (not initialized)"));
        }

        public void TrackGameStart() {
            Debug.Log("[Advertising] TrackGameStart");
        }

        public void TrackStoryStageClear(uint stageId) {
            Debug.Log("[Advertising] TrackStoryStageClear " + stageId);
        }

        public void TrackPurchase(string productIdentifier, int price) {
            Debug.Log("[Advertising] TrackPurchase " + productIdentifier + " " + price);
        }
    }

}
