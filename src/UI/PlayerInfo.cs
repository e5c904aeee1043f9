using UniRx;
using UnityEngine;
using System.Linq;
using Elsavio.Core.Game.GameContent;
using Elsavio.Core.Game.Player;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Repositories.Server;

namespace Elsavio.UI
{
	/// <summary>
	/// The logged-in player's status (PlayerStatus/Get), kept across scenes. Each scene that reads
	/// it holds one; the one kept from an earlier scene reloads the status when a new scene starts
	/// (isLoad is false until it arrives), and the new scene's copy is destroyed.
	/// </summary>
	public class PlayerInfo : MonoBehaviour
	{
		public static PlayerInfo Instance { get; private set; }

		public bool isLoad;

		public Subject<PlayerStatus> OnChangePlayerStatus = new Subject<PlayerStatus>();

		public Subject<uint> OnChangedGold = new Subject<uint>();

		public Subject<uint> OnChangedGem = new Subject<uint>();

		public Subject<ushort> OnChangedStamina = new Subject<ushort>();

		/// <summary>
		/// The contents a level-up opened, after UpdatePlayerExp saw the level rise.
		/// </summary>
		public Subject<GameContent[]> OnUpPlayerLevel = new Subject<GameContent[]>();

		/// <summary>
		/// The trigger ID (Core.Game.Quest.TriggerID) of a daily quest the player just made
		/// progress on.
		/// </summary>
		public Subject<uint> OnUpdateDailyQuest = new Subject<uint>();

		/// <summary>
		/// The modals any screen may open: the gem shop, the "not enough gems" message (its OK
		/// opens the gem shop) and the "BP cannot be recovered" message.
		/// </summary>
		[SerializeField]
		private GemChargeModal gemChargeModal;

		[SerializeField]
		private AlertModal notEnoughGemModal;

		[SerializeField]
		private AlertModal bpRecoverModal;

		/// <summary>
		/// The VIP table, opened from the gem shop's VIP detail button.
		/// </summary>
		[SerializeField]
		private VipTableModal vipTableModal;

		/// <summary>
		/// The player's BP: its button recovers BP up to the maximum with the BP recovery items
		/// held (assumed: the code names no other target).
		/// </summary>
		[SerializeField]
		private BtnCommon btnRecoverBP;

		[SerializeField]
		private BPRecoverByItemModal bpRecoverByItemModal;

		private PlayerStatus _playerStatus;

		private PlayerStatusRepository _playerStatusRepository = new PlayerStatusRepository();

		private void Awake()
		{
			if (Instance != null && Instance != this) {
				Instance.Load();
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
			gemChargeModal.OnOpenVipTable.Subscribe(_ => vipTableModal.Open());
			btnRecoverBP.OnEnableClick.Subscribe(_ => bpRecoverByItemModal.Open(_playerStatus.MaxBP));
			btnRecoverBP.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
			Load();
		}

		/// <summary>
		/// Fetches the status again; isLoad turns true when it has arrived.
		/// </summary>
		public void Load()
		{
			isLoad = false;
			UpdatePlayerStatus(null);
		}

		public PlayerStatus GetPlayerStatus()
		{
			return _playerStatus;
		}

		public TutorialStep GetTutorialStep()
		{
			return (TutorialStep)_playerStatus.TutorialStep;
		}

		public bool IsConfirmedTutorialFlag(TutorialFlag flag)
		{
			return (_playerStatus.TutorialFlags & (uint)flag) != 0;
		}

		public ushort PlayerLevel {
			get { return _playerStatus.Level; }
		}

		public uint HaveGem {
			get { return _playerStatus.TotalGem; }
		}

		public uint HaveGold {
			get { return _playerStatus.Gold; }
		}

		/// <summary>
		/// The stamina and BP as the server last reported them.
		/// </summary>
		public ushort CurrentStamina {
			get { return _playerStatus.LastStamina; }
		}

		public ushort CurrentBP {
			get { return _playerStatus.LastBP; }
		}

		/// <summary>
		/// Adds to (or, when negative, takes from) the gems held; the total does not go below 0.
		/// </summary>
		public void ChangeHaveGem(int num)
		{
			long gem = (long)_playerStatus.TotalGem + num;
			_playerStatus.TotalGem = gem < 0 ? 0u : (uint)gem;
			OnChangedGem.OnNext(_playerStatus.TotalGem);
			OnChangePlayerStatus.OnNext(_playerStatus);
		}

		/// <summary>
		/// Adds to (or, when negative, takes from) the gold held; the total does not go below 0.
		/// </summary>
		public void ChangeHaveGold(int num)
		{
			long gold = (long)_playerStatus.Gold + num;
			_playerStatus.Gold = gold < 0 ? 0u : (uint)gold;
			OnChangedGold.OnNext(_playerStatus.Gold);
			OnChangePlayerStatus.OnNext(_playerStatus);
		}

		/// <summary>
		/// Takes the status a response brought, or fetches it from the server when none is given.
		/// </summary>
		public void UpdatePlayerStatus(PlayerStatus playerStatus = null)
		{
			if (playerStatus != null) {
				_setPlayerStatus(playerStatus);
				return;
			}
			_playerStatusRepository.Get()
				.Do(status => _setPlayerStatus(status))
				.Subscribe(_ => { });
		}

		/// <summary>
		/// Takes the experience a battle brought. On a level-up the status is fetched again and
		/// OnUpPlayerLevel reports the contents the new level opened.
		/// </summary>
		public void UpdatePlayerExp(AddPlayerExpResult result)
		{
			if (result == null || !result.LevelUp) {
				return;
			}
			_playerStatus.Level = result.CurrentPlayerLevel;
			var contents = (result.OpenGameContentIDs ?? new uint[0]).Select(id => new GameContent(id)).ToArray();
			OnUpPlayerLevel.OnNext(contents);
			UpdatePlayerStatus(null);
		}

		public void UpdateDailyQuest(uint triggerID)
		{
			OnUpdateDailyQuest.OnNext(triggerID);
		}

		/// <summary>
		/// Opens the gem shop; a product ID opens straight into that product's confirmation.
		/// </summary>
		public void OpenGemChargeModal(uint productID)
		{
			gemChargeModal.Open(productID);
		}

		public void OpenNotEnoughGemModal()
		{
			notEnoughGemModal.OnOpen(() => gemChargeModal.Open());
		}

		public void OpenBPRecoverModal()
		{
			bpRecoverModal.OnOpen();
		}

		private void _setPlayerStatus(PlayerStatus playerStatus)
		{
			_playerStatus = playerStatus;
			isLoad = true;
			OnChangePlayerStatus.OnNext(_playerStatus);
			OnChangedGold.OnNext(_playerStatus.Gold);
			OnChangedGem.OnNext(_playerStatus.TotalGem);
			OnChangedStamina.OnNext(_playerStatus.LastStamina);
		}
	}
}
