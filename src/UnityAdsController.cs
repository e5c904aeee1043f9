/*
 * Plays rewarded Unity Ads videos and grants coins or stamina when a video finishes. One
 * persistent instance initializes the SDK at start. showAds stores the reward name and plays the
 * ad if ready. Its callback calls GiveRewards only on Finished. The coin amount depends on the
 * level last passed to SetPlayerStatus. New totals go to the server, and PlayerInfo is updated
 * from each response.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections.Generic;
using Elsavio.UI;
using fenvanor;
using fenvanor.flat;
using UniRx;
using Elsavio.Player;

public class UnityAdsController : MonoBehaviour {
	[SerializeField]
	private bool enableTestMode;

	/* Game ID used to initialize the Ads SDK */
	[SerializeField]
	private string iosGameId = "YOUR_IOS_GAME_ID";
	[SerializeField]
	private string androidGameId = "YOUR_ANDROID_GAME_ID";

	[SerializeField]
	private string zoneId;

	[SerializeField]
	private string rewardQty;
	public static UnityAdsController Instance;
	string reward_item;
	[SerializeField]
	private Dictionary<uint, uint> _levelToCoinGrantTable = new Dictionary<uint, uint>()
	{
		{ 10, 15000 },
		{ 20, 30000 },
		{ 30, 60000 },
		{ 40, 100000 },
		{ 50, 200000 },
		{ 59, 300000 },
	};
	
	private ushort kStaminaReward = 40;
	private ushort _playerLevel = 0;
	
	void Awake() {
		// The first instance becomes the shared one and survives scene loads; any later copy
		// removes itself before reaching DontDestroyOnLoad.
		if (Instance == null) {
			Instance = this;
		} else {
			DestroyImmediate(this);
			return;
		}
		
		DontDestroyOnLoad(this);
	}

	// Use this for initialization
	void Start () {
		var gameId = androidGameId;

		if (string.IsNullOrEmpty(gameId)) {
			Debug.LogError("Failed to initialize Unity Ads. Game ID is null or empty.");
		} else if (!Advertisement.isSupported) {
			Debug.LogWarning("Unable to initialize Unity Ads. Platform not supported.");
		} else if (Advertisement.isInitialized) {
			Debug.Log("Unity Ads is already initialized.");
		} else {
			Debug.Log(string.Format("Initialize Unity Ads using Game ID {0} with Test Mode {1}.",
			                        gameId, enableTestMode ? "enabled" : "disabled"));
			Advertisement.Initialize(gameId, enableTestMode);
		}

	}

	
	public bool isAdReady(){
		return Advertisement.IsReady(zoneId);

	}
	public void showAds(string rewards){
		reward_item = rewards;
		// An empty zone is passed to the SDK as null. If the zone isn't ready nothing shows, no
		// callback fires, and nothing is granted.
		if (string.IsNullOrEmpty(zoneId)) {
			zoneId = null;
		}

		ShowOptions options = new ShowOptions();
		options.resultCallback = HandleShowResult;

		if (Advertisement.IsReady(zoneId)) {
			                Advertisement.Show(zoneId, options);
			}

	}
	
	public ushort GetWTEStaminaRewardValue()
	{
		return kStaminaReward;
	}
	
	public uint GetWTECoinRewardValue()
	{
		uint ret = 300000;
		// Takes the first key above the level, in table order. Level 0 (before SetPlayerStatus)
		// gives 15000, level 25 gives 60000, and level 59 or higher keeps the 300000 default.
		foreach (var pair in _levelToCoinGrantTable)
		{
			if (_playerLevel < pair.Key)
			{
				ret = pair.Value;
				break;
			}
		}
		return ret;
	}
	
	public void SetPlayerStatus(Elsavio.Core.WebApi.Response.PlayerStatus status)
	{
		_playerLevel = status.Level;
	}

	void HandleShowResult (ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("Video completed. User rewarded " + rewardQty + " credits.");
			GiveRewards();
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}
	
	
	private void GiveRewards()
	{

		Debug.Log(GetWTECoinRewardValue());
		ServiceManager.Instance.Analytics.logWatchToEarnSeen(reward_item);
		// The reward kind is picked by substring match on the name passed to showAds.
		if(reward_item.Contains("WatchToEarnCoins")){
			int amount = (int)GetWTECoinRewardValue();
			int gold = (int)PlayerInfo.Instance.HaveGold;
			gold += amount;
			// The server receives the new total, clamped to 0..99999999. For example, 99990000 +
			// 15000 is sent as 99999999, while PlayerInfo still adds the full amount.
			if(gold > 99999999) gold = 99999999;
			if(gold < 0){
				gold = 0;
			}
			
			// Subscribe starts the request; the Do callbacks run only when a response arrives.
			WebApiRequester.ChangeGold((uint)gold).Do(response => {
				gold = (int)response.PlayerStatus.Gold;
				PlayerInfo.Instance.ChangeHaveGold(amount);
				
			}).Subscribe();
		}
		else if(reward_item.Contains("WatchToEarnStamina")){
			ushort staminaReward = kStaminaReward;
			var _staminaHandler = new Elsavio.Core.Game.Player.StaminaHandler();
			WebApiRequester.ChangeStamina(staminaReward).Do(response => {	
				// Current stamina is recomputed from the returned level, last stamina and its
				// update time at the present Unix time, then published.
				int stamina = _staminaHandler.CurrentValue(response.PlayerStatus.Level,response.PlayerStatus.LastStamina,response.PlayerStatus.LastStaminaUpdatedAt,Elsavio.GlobalContainer.TimeHandler.UnixTime);
				
				PlayerInfo.Instance.UpdatePlayerStatus(null);
				PlayerInfo.Instance.OnChangedStamina.OnNext((ushort)stamina);
			}).Subscribe();
			
			// The sound plays at once, without waiting for the server.
			SoundController.Instance.PlaySE(2001001);
		}
		
		
	}
}
