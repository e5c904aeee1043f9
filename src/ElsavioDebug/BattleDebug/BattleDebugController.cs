/*
 * Sets up a debug battle from eight numeric input fields. Awake logs in first and only then fills
 * the fields from PlayerPrefs. The public TransitToDebugBattle parses the fields, saves them back
 * under the same keys so the next run starts with them, and posts them to the battle debug
 * endpoint. Only after that response arrives does it change scenes.
 */
using System;
using Elsavio;
using Elsavio.Core.WebApi.Response.Debug;
using Elsavio.UI;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace ElsavioDebug.BattleDebug
{
	public class BattleDebugController : MonoBehaviour
	{
		/// <summary>
		/// Request body for the session endpoint. Each property's width matches the Parse call used
		/// to fill it in _setDebugBattleSessionResponse.
		/// </summary>
		class SetDebugBattleSessionRequest
		{
			public uint OwnPartyID {
				get;
				set;
			}

			public ushort OwnLevel {
				get;
				set;
			}

			public byte OwnPromotionLevel {
				get;
				set;
			}

			public byte OwnEvolutionLevel {
				get;
				set;
			}

			public uint EnemyPartyID {
				get;
				set;
			}

			public ushort EnemyLevel {
				get;
				set;
			}

			public byte EnemyPromotionLevel {
				get;
				set;
			}

			public byte EnemyEvolutionLevel {
				get;
				set;
			}
		}

		[SerializeField]
		private Image _loadingImage;
		[SerializeField]
		private InputField _ownPartyIdInputField;
		[SerializeField]
		private InputField _ownLevelInputField;
		[SerializeField]
		private InputField _ownPromotionLevelInputField;
		[SerializeField]
		private InputField _ownEvolutionLevelInputField;
		[SerializeField]
		private InputField _enemyPartyIdInputField;
		[SerializeField]
		private InputField _enemyLevelInputField;
		[SerializeField]
		private InputField _enemyPromotionLevelInputField;
		[SerializeField]
		private InputField _enemyEvolutionLevelInputField;

		private void Awake()
		{
			// The local loading image is shown only when no UILoading instance exists, so two
			// loading indicators never overlap.
			bool flag = UILoading.Instance == null;
			_loadingImage.gameObject.SetActive(flag);
			GlobalContainer.WebApiRequester.LoginForUnityEditor().Subscribe(
				delegate(bool _) {
					// The fields are filled only after login emits, so their text stays unset
					// until then.
					_initializeInputFields();
					_loadingImage.gameObject.SetActive(false);
					if (UILoading.Instance != null) {
						UILoading.Instance.HideLoading();
					}
				}
			);
		}

		private void _initializeInputFields()
		{
			// The keys here must match the SetInt keys in _setDebugBattleSessionResponse. Party
			// IDs default to 101 and every other field defaults to 1 when no value is stored.
			_ownPartyIdInputField.text = PlayerPrefs.GetInt("ButtleDebug_OwnPartyID", 101).ToString();
			_ownLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_OwnLevel", 1).ToString();
			_ownPromotionLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_OwnPromotionLevel", 1).ToString();
			_ownEvolutionLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_OwnEvolutionLevel", 1).ToString();
			_enemyPartyIdInputField.text = PlayerPrefs.GetInt("ButtleDebug_EnemyPartyID", 101).ToString();
			_enemyLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_EnemyLevel", 1).ToString();
			_enemyPromotionLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_EnemyPromotionLevel", 1).ToString();
			_enemyEvolutionLevelInputField.text = PlayerPrefs.GetInt("ButtleDebug_EnemyEvolutionLevel", 1).ToString();
		}

		public void TransitToDebugBattle()
		{
			// The result is discarded. Subscribing is what drives the Do and Select steps in
			// _transitToDebugBattle.
			this._transitToDebugBattle().Subscribe(delegate (bool _) {});
		}

		private IObservable<bool> _transitToDebugBattle()
		{
			return this._setDebugBattleSessionResponse()
				.Do(delegate (SetDebugBattleSessionResponse _) {
					// The transition runs only once the server has answered, so the session is set
					// before the battle scene loads.
					Elsavio.BattleScene.Bridge.Transition.TransitToDebugBattle();
				})
				.Select(delegate (SetDebugBattleSessionResponse _) { return true; });
		}

		private IObservable<SetDebugBattleSessionResponse> _setDebugBattleSessionResponse()
		{
			// Any text that is not numeric or is out of range makes Parse throw here, so nothing
			// is saved or posted. For example, "300" in a promotion field overflows byte, whose
			// maximum is 255.
			BattleDebugController.SetDebugBattleSessionRequest request = new BattleDebugController.SetDebugBattleSessionRequest {
				OwnPartyID = uint.Parse(this._ownPartyIdInputField.text),
				OwnLevel = ushort.Parse(this._ownLevelInputField.text),
				OwnPromotionLevel = byte.Parse(this._ownPromotionLevelInputField.text),
				OwnEvolutionLevel = byte.Parse(this._ownEvolutionLevelInputField.text),
				EnemyPartyID = uint.Parse(this._enemyPartyIdInputField.text),
				EnemyLevel = ushort.Parse(this._enemyLevelInputField.text),
				EnemyPromotionLevel = byte.Parse(this._enemyPromotionLevelInputField.text),
				EnemyEvolutionLevel = byte.Parse(this._enemyEvolutionLevelInputField.text)
			};
			// The values are saved before posting, so they are remembered even if the request then
			// fails.
			PlayerPrefs.SetInt("ButtleDebug_OwnPartyID", (int)request.OwnPartyID);
			PlayerPrefs.SetInt("ButtleDebug_OwnLevel", (int)request.OwnLevel);
			PlayerPrefs.SetInt("ButtleDebug_OwnPromotionLevel", (int)request.OwnPromotionLevel);
			PlayerPrefs.SetInt("ButtleDebug_OwnEvolutionLevel", (int)request.OwnEvolutionLevel);
			PlayerPrefs.SetInt("ButtleDebug_EnemyPartyID", (int)request.EnemyPartyID);
			PlayerPrefs.SetInt("ButtleDebug_EnemyLevel", (int)request.EnemyLevel);
			PlayerPrefs.SetInt("ButtleDebug_EnemyPromotionLevel", (int)request.EnemyPromotionLevel);
			PlayerPrefs.SetInt("ButtleDebug_EnemyEvolutionLevel", (int)request.EnemyEvolutionLevel);
			return GlobalContainer.WebApiRequester.Post<BattleDebugController.SetDebugBattleSessionRequest, SetDebugBattleSessionResponse>("/BattleDebug/SetDebugBattleSession", request);
		}
	}
}
