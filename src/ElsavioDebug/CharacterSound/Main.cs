/*
 * A Unity debug screen for checking which sounds a character plays during each of its animations.
 * LoadCharacter builds the character and its action views from a numeric ID and fills the
 * animation dropdown. LoadTimeline turns the master data's sounds for the chosen animation, suffix
 * and group into editable rows held in _timelineList. PlayAnimation copies those rows, in sorted
 * order, back onto the character as its sound list before playing. StopAnimation toggles a pause.
 * A per-frame subscription set up in Awake shows the elapsed play time, driven by the _timeCount
 * fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;

using Elsavio;
using Elsavio.BattleScene;
using Elsavio.BattleScene.Actions;
using Elsavio.BattleScene.Bridge;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.Character;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Grid;
using Elsavio.Random;
using Elsavio.Sound;

namespace ElsavioDebug.CharacterSound
{
	public class Main : MonoBehaviour
	{
		[SerializeField]
		private RectTransform _loginPanel;
		[SerializeField]
		private RectTransform _loadingPanel;
		[SerializeField]
		private GameObject _characterStage;
		[SerializeField]
		private InputField _characterInputField;
		[SerializeField]
		private Dropdown _skinDropDown;
		[SerializeField]
		private RectTransform _timelinePanel;
		[SerializeField]
		private Dropdown _timelineDropDown;
		[SerializeField]
		private InputField _timelineInputField;
		[SerializeField]
		private GameObject _timelineSoundPanelPrefab;
		[SerializeField]
		private Text _timelineSoundText;
		[SerializeField]
		private Button _timelineSoundButton;
		[SerializeField]
		private RectTransform _playPanel;
		[SerializeField]
		private Text _playTimeText;

		/// <summary>
		/// Set only when the factory emits a view in LoadCharacter; most methods return early while
		/// it is null, but ZoomIn and ZoomOut expect it to be loaded.
		/// </summary>
		private Elsavio.Character.CharacterView _characterView;
		/// <summary>
		/// Null until BuildActionViews emits, so every use outside that callback checks for null
		/// first.
		/// </summary>
		private List<IActionView> _actionViews;
		private Elsavio.Core.WebApi.Response.Master.Character _characterMasterData;

		private string _timelineAnimationName;
		private CharacterAnimation _timelineAnimation;
		private string _timelineSuffix;
		private byte _timelineGroup;
		/// <summary>
		/// One row object per timed sound; after _layoutTimeline it is in display order, and
		/// PlayAnimation reads it in that order.
		/// </summary>
		private List<GameObject> _timelineList = new List<GameObject>();

		/// <summary>
		/// _isStart is true from PlayAnimation until the animation's observable emits; _isStop is
		/// true while playback is paused.
		/// </summary>
		private bool _isStart;
		private bool _isStop;
		/// <summary>
		/// Time.time when counting began, shifted back on resume; 0 means no count is running and
		/// the on-screen time stays frozen.
		/// </summary>
		private float _timeCountValueStart;
		/// <summary>
		/// Seconds already elapsed when the count was last stopped, used to resume from the same
		/// reading.
		/// </summary>
		private float _timeCountValueDiff;

		/// <summary>
		/// The running colour fade on the play panel, kept so that a new action flash can kill the
		/// previous fade first.
		/// </summary>
		private Tweener _triggerTweener;
		private Color _triggerColorUsual = new Color(1.0f, 1.0f, 1.0f, 0.5f);
		private Color _triggerColorFlash = new Color(1.0f, 0.0f, 0.0f, 0.5f);

		private void Awake()
		{
			// The SceneManager factory reads its arguments from Transition, so scene values come
			// from whatever Transition holds when the factory runs.
			GlobalContainer.SetFactory<IRandomGenerator>(() =>
			{
				return new RandomGenerator();
			});

			SceneContainer.Register(() => {
				return new SceneManager(
					GlobalContainer.PlayerID,
					Transition.BattleType,
					Transition.BattleCategory,
					Transition.ID,
					Transition.PlayerCharacterIDs,
					null,
					Transition.PaymentNum
				);
			});

			_timelinePanel.gameObject.SetActive(false);
			_playPanel.gameObject.SetActive(false);

			// Starts the per-frame time display once; it shows something only after
			// _timeCountStart sets a start time.
			_timeCountSet();
		}

		public void Login()
		{
			_loginPanel.gameObject.SetActive(false);

			// The loading panel is hidden only after this login emits; before that it stays over
			// the screen.
			var forciblyLogin = GlobalContainer.WebApiRequester.LoginForUnityEditor();

			forciblyLogin.Subscribe(_ =>
			{
				_loadingPanel.gameObject.SetActive(false);
			});
		}

		public void LoginWithCacheClear()
		{
			// Clears Unity's cache before the same login, so assets are fetched again.
			Caching.CleanCache();
			Login();
		}

		public void LoadCharacter()
		{
			// Only an empty field is rejected; the text must otherwise parse as an unsigned
			// integer.
			if (string.IsNullOrEmpty(_characterInputField.text))
			{
				return;
			}

			var characterID = uint.Parse(_characterInputField.text);

			// Destroys the previous character and action views so that only one set sits under
			// _characterStage.
			if (_characterView != null)
			{
				Destroy(_characterView.gameObject);
				_characterView = null;
			}
			if (_actionViews != null)
			{
				_actionViews.ForEach(actionView =>
				{
					Destroy(((ActionView)actionView).gameObject);
				});
				_actionViews = null;
			}

			// Runs after the old views are destroyed, so their assets can be released before the
			// new build.
			Resources.UnloadUnusedAssets();
			Elsavio.BattleScene.MonoBehaviours.Factory factory = new Elsavio.BattleScene.MonoBehaviours.Factory();

			// The character and its action views are built by two separate observables, so either
			// may arrive first.
			factory.BuildCharacterView(characterID).Subscribe(characterView =>
			{
				_characterView = (Elsavio.Character.CharacterView)characterView;
				_characterMasterData = GlobalContainer.MasterManager.CharacterMaster.Get(characterID);
				_characterView.transform.parent = _characterStage.transform;

				// Sound requests from the character's animation go to the global SoundManager, and
				// cancel requests cancel them; Subscribe() with no handler just starts the
				// playback.
				_characterView.GetOnPlaySoundObservable().Subscribe(soundID =>
				{
					GlobalContainer.SoundManager.Play(soundID, string.Empty).Subscribe();
				});
				_characterView.GetOnCancelSoundObservable().Subscribe(soundID =>
				{
					GlobalContainer.SoundManager.Cancel(soundID, string.Empty);
				});

				List<string> items = new List<string>();
				// The dropdown lists the animation names that match the action regex, followed by
				// the fixed entries damage, dead and win.
				items.AddRange(_characterView.GetAnimationNames().Where(name =>
				{
					return Constant.ACTION_ANIMATION_NAME_REGEX.IsMatch(name);
				}));
				items.Add("damage");
				items.Add("dead");
				items.Add("win");
				_timelineDropDown.ClearOptions();
				_timelineDropDown.AddOptions(items);

				_setPosition(_characterView.transform, 0, 0);

				// Only x and y are scaled, to 0.4; z keeps the prefab's value.
				var localScale = _characterView.transform.localScale;
				localScale.x = 0.4f;
				localScale.y = 0.4f;
				_characterView.transform.localScale = localScale;

				// Both calls need _characterView, which is only set inside this callback, so they
				// run here rather than after the build call.
				ChangeSkin();

				LoadTimeline();

				var imageTrigger = _playPanel.GetComponent<Image>();

				// Each executed action flashes the play panel red and fades it back to translucent
				// white over 0.5 s; AddTo disposes this subscription together with the character
				// view.
				_characterView.GetOnExecuteActionObservable().Subscribe(_ =>
				{
					if (_triggerTweener != null)
					{
						// Kills a fade still running so that two tweens never drive the colour at
						// once.
						_triggerTweener.Kill();
						_triggerTweener = null;
					}
					imageTrigger.color = _triggerColorFlash;
					_triggerTweener = imageTrigger.DOColor(_triggerColorUsual, 0.5f);
				}).AddTo(_characterView);

				_characterView.SetActive(true);
			}, e =>
			{
				Debug.Log("no character");
			});
			factory.BuildActionViews(characterID).Subscribe(actionViews =>
			{
				_actionViews = actionViews;
				_actionViews.ForEach(actionView =>
				{
					((ActionView)actionView).transform.parent = _characterStage.transform;
				});
			}, e =>
			{
				Debug.Log("no Action");
			});

			// The panels are shown at once, before either build has emitted.
			_timelinePanel.gameObject.SetActive(true);
			_playPanel.gameObject.SetActive(true);
		}

		public void ZoomIn()
		{
			// Scales x and y by 1.2 per press; ZoomOut divides by the same factor, so equal
			// numbers of presses cancel out.
			var localScale = _characterView.transform.localScale;
			localScale.x = localScale.x * 1.2f;
			localScale.y = localScale.y * 1.2f;
			_characterView.transform.localScale = localScale;
		}

		public void ZoomOut()
		{
			var localScale = _characterView.transform.localScale;
			localScale.x = localScale.x / 1.2f;
			localScale.y = localScale.y / 1.2f;
			_characterView.transform.localScale = localScale;
		}

		public void ChangeSkin()
		{
			if (_characterView == null)
			{
				return;
			}

			// The skin is taken from the dropdown's caption, which is the visible selected option.
			_characterView.SetSkinName(_skinDropDown.captionText.text);
		}

		public void LoadTimeline()
		{
			if (_characterView == null)
			{
				return;
			}

			_timelineAnimationName = _timelineDropDown.captionText.text;

			// Every map entry is tested without a break, so the last entry whose text begins the
			// name wins; if none matches, the previous animation and suffix are kept.
			foreach (var nameMap in Constant.ANIMATION_NAME_MAP)
			{
				if (_timelineAnimationName.IndexOf(nameMap.Value) == 0)
				{
					_timelineAnimation = nameMap.Key;
					// The suffix skips the matched text plus one separator character: a name
					// "a_skill1_wait" matched by a value "a_skill1" gives "wait", and a name equal
					// to the value gives an empty suffix.
					_timelineSuffix = (_timelineAnimationName.Length <= (nameMap.Value.Length + 1)) ? string.Empty : _timelineAnimationName.Substring(nameMap.Value.Length + 1);
				}
			}

			// Rows are destroyed immediately rather than at the end of the frame, so the new rows
			// are not laid out beside old ones.
			foreach (var timelinePanel in _timelineList)
			{
				DestroyImmediate(timelinePanel);
			}
			_timelineList.Clear();

			// An empty group field means group 1; any other text must parse as a byte.
			_timelineGroup = !string.IsNullOrEmpty(_timelineInputField.text) ? byte.Parse(_timelineInputField.text) : (byte)1;

			// Builds a row only for master sounds whose animation, suffix and group all match the
			// current selection.
			for (var i = 0; i < _characterMasterData.AnimationSounds.Length; ++i)
			{
				var animationSound = _characterMasterData.AnimationSounds[i];

				if (animationSound.Animation != _timelineAnimation)
				{
					continue;
				}
				if (animationSound.AnimationNameSuffix != _timelineSuffix)
				{
					continue;
				}
				if (animationSound.Group != _timelineGroup)
				{
					continue;
				}

				var timeline = (GameObject)Instantiate(_timelineSoundPanelPrefab);
				timeline.transform.SetParent(_timelinePanel.transform);
				_timelineList.Add(timeline);

				var timelineObj = timeline.GetComponent<TimelineSound>();
				timelineObj.Time = animationSound.Time;
				timelineObj.SoundID = animationSound.SoundID;
				// Each row's delete button removes it through _deleteTimeline, which also re-lays
				// out the rest.
				timelineObj.GetOnDeleteObservable().Subscribe(_deleteTimeline);
			}

			_timelineSoundText.text = string.Format("{0} Group:{1}", _timelineAnimationName, _timelineGroup);

			_layoutTimeline();
		}

		/// <summary>
		/// Adds a blank row with time 0 and sound ID 0 for the user to fill in; sorting places it
		/// at the top.
		/// </summary>
		public void AddTimeline()
		{
			var timeline = (GameObject)Instantiate(_timelineSoundPanelPrefab);
			timeline.transform.SetParent(_timelinePanel.transform);
			_timelineList.Add(timeline);

			var timelineObj = timeline.GetComponent<TimelineSound>();
			timelineObj.Time = 0;
			timelineObj.SoundID = 0;
			timelineObj.GetOnDeleteObservable().Subscribe(_deleteTimeline);

			_layoutTimeline();
		}

		private void _deleteTimeline(GameObject timeline)
		{
			_timelineList.Remove(timeline);

			DestroyImmediate(timeline);

			_layoutTimeline();
		}

		private void _layoutTimeline()
		{
			// Rows are ordered by time, and rows with the same time are ordered by sound ID.
			_timelineList.Sort((GameObject timeline1, GameObject timeline2) =>
			{
				var obj1 = timeline1.GetComponent<TimelineSound>();
				var obj2 = timeline2.GetComponent<TimelineSound>();
				if (obj1.Time > obj2.Time)
				{
					return 1;
				}
				if (obj1.Time < obj2.Time)
				{
					return -1;
				}
				if (obj1.SoundID > obj2.SoundID)
				{
					return 1;
				}
				if (obj1.SoundID < obj2.SoundID)
				{
					return -1;
				}
				return 0;
			});

			// Rows are placed 40 units apart, starting 90 units down: with 3 rows they sit at -90,
			// -130 and -170, the add button at -210, and the panel is 130 + 120 = 250 tall.
			var i = 0;
			foreach (var timeline in _timelineList)
			{
				var rectTransform = timeline.GetComponent<RectTransform>();
				var pos = rectTransform.anchoredPosition;
				pos.x = -10.0f;
				pos.y = -(90 + (40 * i));
				rectTransform.anchoredPosition = pos;
				++i;
			}

			var rectTransformBtn = _timelineSoundButton.GetComponent<RectTransform>();
			var posBtn = rectTransformBtn.anchoredPosition;
			posBtn.x = -10.0f;
			posBtn.y = -(90 + (40 * i));
			rectTransformBtn.anchoredPosition = posBtn;

			var size = _timelinePanel.sizeDelta;
			size.y = (130 + (40 * i));
			_timelinePanel.sizeDelta = size;
		}

		public void PlayAnimation()
		{
			if (_characterView == null)
			{
				return;
			}

			// A changed dropdown selection reloads the rows from master data and drops any edits;
			// otherwise the edited rows are only re-sorted.
			if (_timelineAnimationName != _timelineDropDown.captionText.text)
			{
				LoadTimeline();
			}
			else
			{
				_layoutTimeline();
			}

			int i = 0;
			// Each row becomes a CharacterAnimationSound for the current animation, suffix and
			// group; the character then uses this array in place of the master data's sounds.
			var timelines = new CharacterAnimationSound[_timelineList.Count];
			foreach (var timeline in _timelineList)
			{
				var timelineObj = timeline.GetComponent<TimelineSound>();
				var data = new CharacterAnimationSound();
				data.CharacterID = _characterMasterData.ID;
				data.Animation = _timelineAnimation;
				data.AnimationNameSuffix = _timelineSuffix;
				data.Group = _timelineGroup;
				data.Time = timelineObj.Time;
				data.SoundID = timelineObj.SoundID;
				timelines[i++] = data;
			}

			// Only the animation named a_skill1_wait is played looping.
			var isLoop = false;
			isLoop = isLoop || (_timelineAnimationName == "a_skill1_wait");

			_characterView.SetAnimationSounds(timelines);
			// When the play observable emits, the time count stops and _isStart clears, which
			// makes StopAnimation do nothing until the next play.
			_characterView.PlayAnimation(_timelineAnimation, isLoop, _timelineSuffix).Subscribe(_ =>
			{
				_timeCountStop();
				_isStart = false;
			});
			_timeCountStart();
			_isStart = true;
			_isStop = false;

			if (_actionViews != null)
			{
				try
				{
					Vector2 pos = new Vector2(0.0f, 0.0f);
					var dir = Direction.Left;

					// Each action view appears with the effect name for the current action
					// animation.
					_actionViews.ForEach(actionView =>
					{
						switch (_timelineAnimation)
						{
							case CharacterAnimation.Action0:
								actionView.Appear(pos, dir, "attack", 0);
								break;
							case CharacterAnimation.Action1:
								actionView.Appear(pos, dir, "a_skill1", 0);
								break;
							case CharacterAnimation.Action2:
								actionView.Appear(pos, dir, "p_skill1", 0);
								break;
							case CharacterAnimation.Action3:
								actionView.Appear(pos, dir, "p_skill2", 0);
								break;
							case CharacterAnimation.Action4:
								actionView.Appear(pos, dir, "p_skill3", 0);
								break;
							default:
								// Any other animation lands in the catch below, which hides every
								// action view instead.
								throw new System.ArgumentException();
						}
						actionView.SetVisible(true);
						// The effect is offset 1000 pixels times the character's x scale; at scale
						// 0.4 this is 400. It then takes the character's scale.
						_setPosition(((ActionView)actionView).transform, 1000 * _characterView.transform.localScale.x, 0);
						((ActionView)actionView).transform.localScale = _characterView.transform.localScale;
					});
				}
				catch (System.ArgumentException)
				{
					_actionViews.ForEach(actionView =>
					{
						actionView.SetVisible(false);
					});
				}
			}

			((Elsavio.BattleScene.MonoBehaviours.CharacterView)_characterView).PauseOff();
			// Action views are resumed together with the character, so pressing Play while paused
			// starts unpaused.
			if (_actionViews != null)
			{
				_actionViews.ForEach(actionView =>
				{
					actionView.PauseOff();
				});
			}
		}

		public void StopAnimation()
		{
			// Does nothing unless an animation is running.
			if (!_isStart)
			{
				return;
			}

			// The first press pauses the views and freezes the time count; the next press resumes
			// both and continues the count.
			if (!_isStop)
			{
				((Elsavio.BattleScene.MonoBehaviours.CharacterView)_characterView).PauseOn();
				if (_actionViews != null)
				{
					_actionViews.ForEach(actionView =>
					{
						actionView.PauseOn();
					});
				}
				_timeCountStop();
				_isStop = true;
			}
			else
			{
				((Elsavio.BattleScene.MonoBehaviours.CharacterView)_characterView).PauseOff();
				if (_actionViews != null)
				{
					_actionViews.ForEach(actionView =>
					{
						actionView.PauseOff();
					});
				}
				_timeCountRestart();
				_isStop = false;
			}
		}

		private void _setPosition(Transform transform, float x, float y)
		{
			// l is the vertical span in local units, and m is the horizontal span scaled by the
			// aspect ratio with integer division: at 1920×1080, m = 19200 / 1080 = 17.
			int l = 10;
			int m = l * Screen.width / Screen.height;

			// The target point lies 50 pixels beyond the play panel's size, plus the offset, and
			// is then clamped to the screen.
			float anchoredRight = _playPanel.sizeDelta.x + 50.0f + x;
			float anchoredTop = _playPanel.sizeDelta.y + 50.0f + y;

			anchoredRight = (anchoredRight > Screen.width) ? Screen.width : (anchoredRight < 0) ? 0 : anchoredRight;
			anchoredTop = (anchoredTop > Screen.height) ? Screen.height : (anchoredTop < 0) ? 0 : anchoredTop;

			var pos = transform.localPosition;
			// Maps pixels to local units around the screen centre: with a panel width of 300 and x
			// = 0, anchoredRight is 350 and pos.x = (960 − 350) / 1920 × 17 ≈ 5.4.
			pos.x = (Screen.width * 0.5f - anchoredRight) / Screen.width * m;
			pos.y = -((Screen.height * 0.5f - anchoredTop) / Screen.height) * l;
			transform.localPosition = pos;
		}

		private void _timeCountSet()
		{
			// Updates the text every frame while a count runs, writing it only when the
			// two-decimal value changes.
			Observable.EveryUpdate().Subscribe(_ =>
			{
				if (_timeCountValueStart > 0.0f)
				{
					float now = Time.time;
					float sa = now - _timeCountValueStart;

					string s = sa.ToString("F2");
					if (_playTimeText.text != s) {
						_playTimeText.text = s;
					}
				}
			});
		}

		private void _timeCountStart()
		{
			_timeCountValueDiff = 0.0f;
			_timeCountValueStart = Time.time;
		}

		private void _timeCountStop()
		{
			// Saves the elapsed time and zeroes the start time, which freezes the display at its
			// last value.
			_timeCountValueDiff = Time.time - _timeCountValueStart;
			_timeCountValueStart = 0.0f;
		}

		private void _timeCountRestart()
		{
			// Moves the start time back by the saved elapsed time: a count paused at 2.5 s and
			// resumed at Time.time 20 gets start 17.5, so the display continues from 2.50.
			_timeCountValueStart = Time.time - _timeCountValueDiff;
		}
	}
}
