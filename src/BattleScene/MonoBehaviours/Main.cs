/*
 * Start reads the battle that Transition stored, clears the scene container, and registers the
 * factory and a new SceneManager fed from Transition. It gives that manager the field, timer and
 * training score views. It then wires the leave-scene requests and the result opening before it
 * runs Initialize and LoadDatas. A start error ends the chain at the error panel; otherwise the
 * character manager is registered, assets load, loading hides and Prepare runs. OnDestroy disposes
 * the manager.
 */
using System;
using System.Linq;
using Elsavio.BattleScene.Bridge;
using Elsavio.Core.Game.Battle;
using Elsavio.UI;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// The battle scene's entry: builds the battle's root from Transition, plays it, and shows its
	/// result; closing the result (or a loss button) leaves for the scene the battle was opened
	/// from (the tutorial goes on to Main). A start refused by the server shows the initial error
	/// panel, whose OK leaves too.
	/// </summary>
	public class Main : MonoBehaviour
	{
		[SerializeField]
		private Factory _factory;

		[SerializeField]
		private FieldView _fieldView;

		[SerializeField]
		private TimeUIView _timeUIView;

		[SerializeField]
		private TrainingScoreUIView _trainingScoreUIView;

		[SerializeField]
		private InitialErrorPanel _initialErrorPanel;

		[SerializeField]
		private ResultUIView _resultUIView;

		private SceneManager _sceneManager;

		private string _backScene;

		private void Start()
		{
			var previousScene = UILoading.Instance.GetPreviousHistory();
			// The tutorial always returns to "Main", as does any battle with an empty history; any
			// other battle returns to the previous scene.
			_backScene = Transition.BattleCategory == BattleCategory.Tutorial || string.IsNullOrEmpty(previousScene) ? "Main" : previousScene;

			// A fresh container, so that this battle gets none of the previous one's parts.
			SceneContainer.Clear();
			SceneContainer.Register(() => _factory);
			// A mercenary ID of 0 stands for no mercenary and is passed as null.
			_sceneManager = new SceneManager(
				GlobalContainer.PlayerID,
				Transition.BattleType,
				Transition.BattleCategory,
				Transition.ID,
				Transition.PlayerCharacterIDs,
				Transition.MercenaryID != 0 ? (uint?)Transition.MercenaryID : null,
				Transition.PaymentNum
			);
			SceneContainer.Register(() => _sceneManager);
			_sceneManager.FieldView = _fieldView;
			_sceneManager.TimerUIView = _timeUIView;
			_sceneManager.TrainingScoreUIView = _trainingScoreUIView;

			_initialErrorPanel.GetOnTransitSceneObservable().Subscribe(_loadScene).AddTo(this);
			_resultUIView.GetClickCloseObservable().Subscribe(_ => _loadScene(_backScene)).AddTo(this);
			_resultUIView.GetOnTransitToSceneObservable().Subscribe(_loadScene).AddTo(this);
			// Each result the manager sends opens the result screen; the empty Subscribe only
			// keeps the chain alive until this object is destroyed.
			_sceneManager.GetOnSendResultObservable().SelectMany(result => _openResult(result)).Subscribe().AddTo(this);

			_sceneManager.Initialize();
			_sceneManager.LoadDatas()
				.SelectMany(manager =>
				{
					// StartResponse is read only after LoadDatas has emitted.
					var initialError = _sceneManager.StartResponse.InitialError;
					if (initialError != null)
					{
						_initialErrorPanel.SetType(initialError.Value);
						_initialErrorPanel.SetActive(true);
						UILoading.Instance.HideLoading();
						// Returning Empty ends the chain here, so LoadAssets and Prepare never
						// run; the panel's OK leaves the scene through the subscription above.
						return Observable.Empty<IManager>();
					}
					SceneContainer.Register(() => _sceneManager.CharacterManager);
					return manager.LoadAssets(_factory);
				})
				.Subscribe(manager =>
				{
					// Loading hides and Prepare runs once for each manager that LoadAssets emits.
					UILoading.Instance.HideLoading();
					manager.Prepare();
				})
				.AddTo(this);
		}

		private void OnDestroy()
		{
			// This is null if Start threw before the manager was built.
			if (_sceneManager != null)
			{
				_sceneManager.Dispose();
			}
		}

		/// <summary>
		/// The result screen gets the result's data, then opens.
		/// </summary>
		private IObservable<IManager> _openResult(BattleResult result)
		{
			var victoryOrDefeat = result.GetVictoryOrDefeat();
			_resultUIView.SetRank(result.GetRank());
			_resultUIView.SetPlayerExp(result.GetPlayerExp());
			_resultUIView.SetGold(result.GetGold());
			_resultUIView.SetAddPlayerExpResult(result.GetAddPlayerExpResult());
			_resultUIView.SetRewards(result.GetDisplayRewards());
			// Missing exp results count as none, so every lookup below finds no match.
			var characterExpResults = result.GetAddCharacterExpResults() ?? new Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[0];
			var ownCharacters = result.GetOwnPlayerCharacters().ToArray();
			_resultUIView.SetOwnCharacterThumbnails(ownCharacters.Select(c =>
			{
				// Without a matching exp result, the level falls back to the status level, or to 0
				// when there is no status.
				var expResult = characterExpResults.FirstOrDefault(r => r.PlayerCharacterID == c.PlayerCharacterID);
				return new CharacterThumbnail
				{
					CharacterID = c.CharacterID,
					Level = expResult != null ? expResult.CurrentLevel : (c.Status != null ? c.Status.Level : (ushort)0),
					EvolutionLevel = c.EvolutionLevel,
					PromotionLevel = c.PromotionLevel,
					IsDead = c.IsDead,
					SkinLevel = c.SkinLevel,
				};
			}));
			for (var i = 0; i < ownCharacters.Length; i++)
			{
				var expResult = characterExpResults.FirstOrDefault(r => r.PlayerCharacterID == ownCharacters[i].PlayerCharacterID);
				if (expResult != null)
				{
					// Slots count from 1, and the level gain is current minus previous, e.g. 12 to
					// 14 gives 2.
					_resultUIView.SetOwnCharacterProgress((byte)(i + 1), expResult.PreviousExpRatio, expResult.CurrentExpRatio, (ushort)(expResult.CurrentLevel - expResult.PreviousLevel));
				}
			}
			if (_sceneManager.BattleCategory == BattleCategory.Training)
			{
				var isLoopBattle = _sceneManager.StartResponse.LoopBattle;
				// A loop training battle shows its defeat count and any other shows total damage,
				// so exactly one argument is non-null.
				_resultUIView.SetTrainingResult(isLoopBattle ? (ushort?)result.GetDefeatingNum() : null, isLoopBattle ? null : (uint?)result.GetTotalDamage());
			}
			if (victoryOrDefeat == VictoryOrDefeat.Loss)
			{
				_resultUIView.SetActiveLossTransitionSceneButton(result.GetPlayerLevel(), result.GetTutorialStep());
			}
			// Once the view's assets load and it opens, this emits the scene manager.
			return _resultUIView.LoadAssets()
				.SelectMany(_ => _resultUIView.Open())
				.Select(_ => (IManager)_sceneManager);
		}

		private void _loadScene(string sceneName)
		{
			UILoading.Instance.LoadScene(sceneName);
		}
	}
}
