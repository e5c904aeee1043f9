/*
 * Drives one gacha result card. SetResult picks an effect type and fills the character or item
 * face, StartInitialAnimation resets state and fades the card in, and a pointer entering the card
 * flips its back over. Depending on the effect type, the flip either finishes at once or reveals a
 * middle card that waits for a click, after which EndGetEffect runs a chain of timed tweens to
 * show the final face. Progress is reported through public subjects, chiefly OnEndTurn and
 * OnEndEffect. When IsOverNeedSoul holds for the card's item, Start's subscriptions capture and
 * hide the get or evolution modal, and EndGetEffect later either reopens it or reports the result
 * as done.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Uween;
using UniRx;
using UniLinq;

using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Story;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.Item;

namespace Elsavio.UI
{
	using Random = UnityEngine.Random;
    public class GachaResultItem : MonoBehaviour
        , UnityEngine.EventSystems.IPointerClickHandler
		, UnityEngine.EventSystems.IPointerDownHandler
		, UnityEngine.EventSystems.IPointerUpHandler
		, UnityEngine.EventSystems.IPointerEnterHandler
    {
		[SerializeField]
		private Image imgCardBack;
		[SerializeField]
		private Image imgCardFront;
		[SerializeField]
		private Image itemCard;
		[SerializeField]
		private GameObject characterCard;
		[SerializeField]
		private GameObject cardMiddle;
		[SerializeField]
		private GameObject cardMiddle2;
		[SerializeField]
		private Image imgCharacter;
		[SerializeField]
		private Text txtCharacterName;
		[SerializeField]
		private GameObject[] characterEvolutionStarList;
		[SerializeField]
		private ItemIcon itemIcon;
		[SerializeField]
		private Text txtItemNum;
		[SerializeField]
		private Text txtItemCategory;
		[SerializeField]
		private Text txtItemName;
		[SerializeField]
		private Sprite spriteNormalCard;
		[SerializeField]
		private Sprite spriteHeroCard;
		[SerializeField]
		private Sprite spriteFool;
		[SerializeField]
		private Sprite spriteHermit;
		[SerializeField]
		private Sprite spriteSun;
		[SerializeField]
		private Sprite spriteWorld;
		[SerializeField]
		private Sprite spriteBlue;
		[SerializeField]
		private Sprite spriteGreen;
		[SerializeField]
		private Sprite spriteYellow1;
		[SerializeField]
		private Sprite spriteYellow2;
		[SerializeField]
		private Sprite spriteYellow3;
		[SerializeField]
		private GameObject iconTap;
		[SerializeField]
		private ParticleSystem turnParticle;
		/// <summary>
		/// Fires true when a click starts revealing the middle card.
		/// </summary>
		public Subject<bool> OnClickResultItem = new Subject<bool>();
		/// <summary>
		/// Emits this card's item info while a non-character card is pressed after EnableTouch;
		/// OnRelease fires on every pointer up, touch enabled or not.
		/// </summary>
		public Subject<CaptionItem.ItemInfo> OnTouch = new Subject<CaptionItem.ItemInfo>();
		public Subject<bool> OnRelease = new Subject<bool>();
		/// <summary>
		/// Emits false when a hidden get or evolution modal is shown again, and true when the piece
		/// result needs no modal.
		/// </summary>
		public Subject<bool> OnSetActiveResult = new Subject<bool>();
		/// <summary>
		/// Carries the character ID for character cards and 0 for item and piece cards.
		/// </summary>
		public Subject<uint> OnEndTurn = new Subject<uint>();
		/// <summary>
		/// Chooses the reveal path: SetResult sets it, Start's subscriptions can switch it to one
		/// of the two piece variants, and EndGetEffect can turn an evolution into GetItem.
		/// </summary>
		public enum EffectType
		{
			GetHighRarityCharacter,
			GetMiddleRarityCharacter,
			GetLowRarityCharacter,
			GetCharacterByPiece,
			EvolutionCharacterByPiece,
			GetItem,
			GetItemWithHitEffect,
		}
		public Subject<EffectType> OnEndEffect = new Subject<EffectType>();
		/// <summary>
		/// Reused across results and filled by SetItemInfo only for non-character cards.
		/// </summary>
		private CaptionItem.ItemInfo itemInfo = new CaptionItem.ItemInfo();
		private PossessionObject getItem;
		/// <summary>
		/// Makes OnPointerEnter flip the back only once per StartInitialAnimation.
		/// </summary>
		private bool isTurnStart = false;
		/// <summary>
		/// Set once the flip settles; OnPointerClick ignores clicks before then.
		/// </summary>
		private bool isTurnEnd = false;
		private bool canTouch = false;
		/// <summary>
		/// Keeps StartShake looping until a click clears it.
		/// </summary>
		private bool isShake = false;
        /// <summary>
        /// Set at the end of every EndGetEffect path and blocks further clicks.
        /// </summary>
        private bool isEndEffect = false;
        private EffectType effectType;
        private bool isGetCharacter = false;
        private uint getCharacterID = 0;
		/// <summary>
		/// Computed in OnPointerEnter and checked by Start's subscriptions before they claim a
		/// modal.
		/// </summary>
		private bool isOverNeedSoul = false;
		private GameObject characterGetModal = null;
		private GameObject characterEvolutionModal = null;
		/// <summary>
		/// Evolution level captured when the evolution modal appears, compared in EndGetEffect to
		/// see whether the character evolved.
		/// </summary>
		private byte prevEvolutionLevel;
		/// <summary>
		/// Both subscriptions react only when this card's item crossed the soul threshold and the
		/// modal's soul ID matches the item, so other cards ignore the modal; the modal stays
		/// hidden until the reveal ends.
		/// </summary>
		void Start ()
		{
			ItemListManager.Instance.OnGetCharacter
			.Subscribe((GetCharacterModal getModal) => {
				if (isOverNeedSoul && getModal.GetSoulID() == getItem.ID) {
					effectType = EffectType.GetCharacterByPiece;
					characterGetModal = getModal.gameObject;
					characterGetModal.SetActive(false);
				}
			})
			.AddTo(this);

			ItemListManager.Instance.OnEvolutionCharacter
			.Subscribe((EvolutionCharacterModal evolutionModal) => {
				if (isOverNeedSoul && evolutionModal.GetSoulID() == getItem.ID) {
					uint soulCharID = GlobalContainer.MasterManager.ItemMaster.GetSoul(getItem.ID).CharacterID;
					effectType = EffectType.EvolutionCharacterByPiece;
					characterEvolutionModal = evolutionModal.gameObject;
					characterEvolutionModal.SetActive(false);
					// If several statuses share the character ID, the last one's level is kept.
					foreach(Elsavio.Game.CharacterStatus chara in BattleCharacterSelect.Instance.GetCharacterStatusList().Where(chara => chara.CharacterID == soulCharID)){
						prevEvolutionLevel = chara.EvolutionLevel;
					}
				}
			})
			.AddTo(this);
		}
		/// <summary>
		/// Three timed chains. High rarity and hit items wait 0.4 s, report the turn, then hold the
		/// second middle card for 6.7 s before the final face; middle and low rarity flip the front
		/// card in, then reveal the character; everything else flips the item card in and, for
		/// piece effects, decides whether a modal is needed.
		/// </summary>
		private void EndGetEffect() {
			if (effectType == EffectType.GetHighRarityCharacter || effectType == EffectType.GetItemWithHitEffect) {
				TweenNull.Add(gameObject, 0.4f)
				.Then(() => {
					OnEndTurn.OnNext(getCharacterID);
					// The null tween on cardMiddle2 only supplies the 6.7 s delay before it is
					// swapped for the final face.
					TweenNull.Add(cardMiddle2, 6.7f)
					.Then(() => {
						if (effectType == EffectType.GetHighRarityCharacter) {
							cardMiddle2.SetActive(false);
							characterCard.SetActive(true);
						} else {
							// Rotating the middle card to -90 degrees, swapping it and rotating
							// the item card from 90 to 0 reads as one flip.
							TweenRY.Add(cardMiddle2, 0.2f, -90).Then(() => {
								cardMiddle2.SetActive(false);
								itemCard.gameObject.SetActive(true);
								TweenRY.Add(itemCard.gameObject, 0.2f, 0).From(90f);
							});
						}
						isEndEffect = true;
						OnEndEffect.OnNext(effectType);
					});
				});
			} else if (effectType == EffectType.GetMiddleRarityCharacter || effectType == EffectType.GetLowRarityCharacter) {
				imgCardFront.gameObject.SetActive(true);
				TweenRY.Add(imgCardFront.gameObject, 0.2f, 0).From(90f)
				.Then(() => {
					TweenNull.Add(gameObject, 0.4f)
					.Then(() => {
						OnEndTurn.OnNext(getCharacterID);
						TweenNull.Add(imgCardFront.gameObject, 0.9f)
						.Then(() => {
							imgCardFront.gameObject.SetActive(false);
							characterCard.SetActive(true);
							isEndEffect = true;
							OnEndEffect.OnNext(effectType);
						});
					});
				});
			} else {
				itemCard.gameObject.SetActive(true);
				TweenRY.Add(itemCard.gameObject, 0.2f, 0).From(90f)
				.Then(() => {
					TweenNull.Add(gameObject, 0.4f)
					.Then(() => {
						// Items and pieces report 0 instead of a character ID.
						OnEndTurn.OnNext(0);
						if (effectType == EffectType.GetCharacterByPiece) {
							uint soulCharID = GlobalContainer.MasterManager.ItemMaster.GetSoul(getItem.ID).CharacterID;
							// When no owned ID comes back, false is emitted and the hidden get
							// modal is shown again; otherwise true is emitted.
							uint[] playerOwnedCharIDs = BattleCharacterSelect.Instance.GetPlayerCharacterId(new uint[1]{soulCharID});
							turnParticle.gameObject.SetActive(false);
							if (playerOwnedCharIDs.Length < 1) {
								OnSetActiveResult.OnNext(false);
								characterGetModal.SetActive(true);
							} else {
								OnSetActiveResult.OnNext(true);
							}
						} else if (effectType == EffectType.EvolutionCharacterByPiece){
							uint soulCharID = GlobalContainer.MasterManager.ItemMaster.GetSoul(getItem.ID).CharacterID;
							bool isEvolution = false;
							foreach(Elsavio.Game.CharacterStatus chara in BattleCharacterSelect.Instance.GetCharacterStatusList().Where(chara => chara.CharacterID == soulCharID)){
								// A level exactly one above the captured one means the evolution
								// already happened, e.g. captured 2 and now 3; the effect becomes
								// GetItem and no modal is reopened.
								if (chara.EvolutionLevel - 1 == prevEvolutionLevel) {
									effectType = EffectType.GetItem;
									isEvolution = true;
								}
							}
							
							turnParticle.gameObject.SetActive(false);
							if (!isEvolution) {
								OnSetActiveResult.OnNext(false);
								characterEvolutionModal.SetActive(true);
							} else {
								OnSetActiveResult.OnNext(true);
							}
						}
						isEndEffect = true;
						OnEndEffect.OnNext(effectType);
					});
				});
			}
		}
		/// <summary>
		/// The master's initial evolution level drives both the skin sprite name and the stars:
		/// with level 3, stars 0 to 2 are shown and the rest hidden.
		/// </summary>
		private void SetCharacter() {
			var masterCharacter = GlobalContainer.MasterManager.CharacterMaster.Get(getItem.ID);
			var charTagSet = new CharacterTagSet(masterCharacter.TagFlags);
			var skin = new Elsavio.Core.Game.Character.Skin(masterCharacter.InitialEvolutionLevel, charTagSet.IsDeca);
			var skinLevel = skin.GetSkinLevel();
			imgCharacter.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(getItem.ID, "skillbutton_" + skinLevel);
			for(int i=0,ii=characterEvolutionStarList.Length; i<ii; i++) {
				characterEvolutionStarList[i].SetActive(i < masterCharacter.InitialEvolutionLevel);
			}
		}
		/// <summary>
		/// Jiggles the middle card through four random offsets at 0.05 s each, pauses 0.3 s and
		/// repeats while isShake stays true; X alternates between 2..5 and -6..-3, Y stays within
		/// -3..2.
		/// </summary>
		private void StartShake() {
			int posX = Random.Range(2, 6);
			int posY = Random.Range(-3, 3);
			int posXX = Random.Range(-6, -2);
			int posYY = Random.Range(-3, 3);
			int posXXX = Random.Range(2, 6);
			int posYYY = Random.Range(-3, 3);
			int posXXXX = Random.Range(-6, -2);
			int posYYYY = Random.Range(-3, 3);

			TweenXY.Add(cardMiddle, 0.05f, new Vector2(posX, posY))
			.Then (() => {
				TweenXY.Add(cardMiddle, 0.05f, new Vector2(posXX, posYY))
				.Then (() => {
					TweenXY.Add(cardMiddle, 0.05f, new Vector2(posXXX, posYYY))
					.Then (() => {
						TweenXY.Add(cardMiddle, 0.05f, new Vector2(posXXXX, posYYYY))
						.Then (() => {
							TweenNull.Add(gameObject, 0.3f)
							.Then (() => {
								if (isShake) {
									StartShake();
								}
							});
						});
					});
				});
			});
		}
		/// <summary>
		/// Name and description are localized from the item's TextKey with suffixes, and leading
		/// whitespace is trimmed from the description.
		/// </summary>
		private void SetItemInfo(PossessionObject item) {
			var loc = GlobalContainer.LocalizationManager;
			var rarity = ItemListManager.Instance.GetItemRarity(item);
			itemInfo.Name = loc.GetText(item.TextKey + ".Name");
			itemInfo.HaveNum = item.PossessingNum;
			itemInfo.ID = item.ID;
			itemInfo.Rarity = rarity;
			itemInfo.Description = loc.GetText(item.TextKey + ".Description").TrimStart();
			itemInfo.Category = item.Category;
		}

		/// <summary>
		/// Clears per-card flags and modal references so a reused card starts fresh, hides every
		/// face but the back, zeroes the back's rotation left by a previous flip, then fades alpha
		/// from 0 to 1 after delay with a cubic ease-in.
		/// </summary>
		public void StartInitialAnimation(float delay) {
			isTurnStart = false;
			isTurnEnd = false;
			canTouch = false;
            isEndEffect = false;
			isOverNeedSoul = false;
			characterGetModal = null;
			characterEvolutionModal = null;

			itemCard.gameObject.SetActive(false);
			characterCard.SetActive(false);
			cardMiddle.SetActive(false);
			cardMiddle2.SetActive(false);
			imgCardFront.gameObject.SetActive(false);

            imgCardBack.gameObject.SetActive(true);
			imgCardBack.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

			TweenA.Add(gameObject, 1f, 1f).Delay(delay).EaseInCubic().From(0f);
		}
        /// <summary>
        /// Category 8 is treated as a character: an initial evolution level above 3 gives the
        /// high-rarity effect, exactly 3 the middle one, and 2 or less the low one, each with its
        /// own front sprite; any other category is an item.
        /// </summary>
        public void SetResult(PossessionObject result, bool isNormal, bool isPossibleMiss) {
			var loc = GlobalContainer.LocalizationManager;
			getItem = result;
			if (result.Category == 8) {
				var masterCharacter = GlobalContainer.MasterManager.CharacterMaster.Get(result.ID);
				isGetCharacter = true;
                getCharacterID = result.ID;
				if (masterCharacter.InitialEvolutionLevel > 3) {
					effectType = EffectType.GetHighRarityCharacter;
					imgCardFront.sprite = spriteWorld;
				} else if (masterCharacter.InitialEvolutionLevel > 2) {
					effectType = EffectType.GetMiddleRarityCharacter;
					imgCardFront.sprite = spriteSun;
				} else {
					effectType = EffectType.GetLowRarityCharacter;
					imgCardFront.sprite = spriteHermit;
				}
				SetCharacter();
				txtCharacterName.text = loc.GetText(result.TextKey + ".Name");
			} else {
				// Range(0, 100) yields 0..99, so the hit effect has a 1 in 100 chance, and only
				// when the pull is not normal and a miss is possible.
				int convertInt = Random.Range(0, 100);
				if (!isNormal && isPossibleMiss && convertInt == 0) {
					effectType = EffectType.GetItemWithHitEffect;
				} else {
					effectType = EffectType.GetItem;
				}
				isGetCharacter = false;
                getCharacterID = 0;
				itemIcon.SetItemIcon(result);
				SetItemInfo(result);
				txtItemName.text = loc.GetText(result.TextKey + ".Name");
				// Category 4 picks yellow card art by quantity: Num 1..3 uses Yellow1, 4..6
				// Yellow2, 7 and above Yellow3, with the soul label in white.
				if (result.Category == 4) {
					if (result.Num < 4) {
						itemCard.sprite = spriteYellow1;
					} else if (result.Num > 6){
						itemCard.sprite = spriteYellow3;
					} else {
						itemCard.sprite = spriteYellow2;
					}
					txtItemCategory.text = loc.GetText("UI.Noun.Soul");
					txtItemCategory.color = Constant.TEXT_COLOR_NORMAL_WHITE;
				} else {
					txtItemCategory.color = Constant.TEXT_COLOR_NORMAL_DARK;
					if (result.Category == 1) {
						itemCard.sprite = spriteBlue;
						txtItemCategory.text = loc.GetText("UI.Noun.EquipItem");
					} else if (result.Category == 2) {
						itemCard.sprite = spriteGreen;
						txtItemCategory.text = loc.GetText("UI.Noun.Piece");
					} else {
						itemCard.sprite = spriteBlue;
						txtItemCategory.text = loc.GetText("UI.Noun.Item");
					}
				}
				// The count is shown only above 1; for example, Num 5 shows x5.
				if (result.Num > 1) {
					txtItemNum.text = "x" + result.Num;
					txtItemNum.gameObject.SetActive(true);
				} else {
					txtItemNum.gameObject.SetActive(false);
				}
			}
			// Back art depends only on isNormal, for characters and items alike.
			if (isNormal) {
				imgCardBack.sprite = spriteNormalCard;
			} else {
				imgCardBack.sprite = spriteHeroCard;
			}
        }
        public EffectType GetEffectType(){
            return effectType;
        }
        /// <summary>
        /// Clicks count only after the flip settles, before the effect ends, and never for a plain
        /// GetItem card, which finishes by itself in OnPointerEnter.
        /// </summary>
        public void OnPointerClick(UnityEngine.EventSystems.PointerEventData ped)
        {
            if (!isTurnEnd || isEndEffect || effectType == EffectType.GetItem) {
                return;
            }

			isShake = false;
			iconTap.SetActive(false);
			OnClickResultItem.OnNext(true);

			// The pointer's screen point is converted through the main camera and scaled by 4.5,
			// the same placement OnPointerEnter uses.
			turnParticle.transform.position = Camera.main.ScreenToWorldPoint(ped.position) * 4.5f;
			turnParticle.gameObject.SetActive(true);
			TweenNull.Add(turnParticle.gameObject, 2f)
			.Then (() => {
				turnParticle.gameObject.SetActive(false);
			});

			// Clears the shake offset before the middle card rotates away.
			cardMiddle.transform.localPosition = Vector3.zero;
			TweenRY.Add(cardMiddle, 0.2f, -90).Then(() => {
				cardMiddle.SetActive(false);
				// High rarity and hit cards show a second middle card first; others go straight to
				// EndGetEffect.
				if (effectType == EffectType.GetHighRarityCharacter || effectType == EffectType.GetItemWithHitEffect) {
					cardMiddle2.SetActive(true);
					TweenRY.Add(cardMiddle2, 0.2f, 0).From(90f)
					.Then(() => {
						EndGetEffect();
					});
				} else {
					EndGetEffect();
				}
			});
			SoundController.Instance.PlaySE(2001028u);
        }
		/// <summary>
		/// Ignores presses until EnableTouch, and character cards never emit; for category 4 the
		/// needed soul count is looked up again on each press before emitting.
		/// </summary>
		public void OnPointerDown(UnityEngine.EventSystems.PointerEventData ped)
		{
            if (!canTouch) {
                return;
            }
			if (!isGetCharacter) {
				if (itemInfo.Category == 4) {
					var itemSoul = GlobalContainer.MasterManager.ItemMaster.GetSoul(itemInfo.ID);
					itemInfo.NeedSoulNum = ItemListManager.Instance.GetNeedSoul(itemSoul.CharacterID);
				}
				OnTouch.OnNext(itemInfo);
			}
		}
		public void OnPointerUp(UnityEngine.EventSystems.PointerEventData ped)
		{
			OnRelease.OnNext(true);
		}
		/// <summary>
		/// Starts the reveal once. isOverNeedSoul is computed here, before the count change, and
		/// item effects add their quantity to ItemListManager's counts.
		/// </summary>
		public void OnPointerEnter(UnityEngine.EventSystems.PointerEventData ped)
		{
			if (isTurnStart) {
				return;
			}
			isTurnStart = true;
			turnParticle.transform.position = Camera.main.ScreenToWorldPoint(ped.position) * 4.5f;
			turnParticle.gameObject.SetActive(true);
			TweenNull.Add(turnParticle.gameObject, 2f)
			.Then (() => {
				turnParticle.gameObject.SetActive(false);
			});

			// Passed as ChangeItemCount's flag, true only for category 4.
			bool isEquipItem = getItem.Category == 4;
			isOverNeedSoul = ItemListManager.Instance.IsOverNeedSoul(getItem.ID, getItem.Num);

			if (effectType == EffectType.GetItem || effectType == EffectType.GetItemWithHitEffect) {
				ItemListManager.Instance.ChangeItemCount(getItem.ID, (int)getItem.Num, isEquipItem);
			}

			// Only a plain item below the threshold gets the lighter sound; every other case gets
			// the sound also played on click.
			if (effectType == EffectType.GetItem && !isOverNeedSoul) {
				SoundController.Instance.PlaySE(2001027u);
			} else {
				SoundController.Instance.PlaySE(2001028u);
			}

			TweenRY.Add(imgCardBack.gameObject, 0.2f, -90)
			.Then(() => {
				imgCardBack.gameObject.SetActive(false);
				// Items over the threshold show a still middle card awaiting a click, hit items a
				// shaking one, and plain items finish at once; character cards always get a
				// shaking middle card.
				if (effectType == EffectType.GetItem || effectType == EffectType.GetItemWithHitEffect) {
					if (isOverNeedSoul) {
						cardMiddle.SetActive(true);
						TweenRY.Add(cardMiddle, 0.2f, 0).From(90)
						.Then(() => {
							iconTap.SetActive(true);
							isTurnEnd = true;
						});
					} else if (effectType == EffectType.GetItemWithHitEffect) {
						cardMiddle.SetActive(true);
						TweenRY.Add(cardMiddle, 0.2f, 0).From(90)
						.Then(() => {
							iconTap.SetActive(true);
							isShake = true;
							isTurnEnd = true;
							StartShake();
						});
					} else {
						isTurnEnd = true;
						EndGetEffect();
					}
				} else {
					cardMiddle.SetActive(true);
					TweenRY.Add(cardMiddle, 0.2f, 0).From(90)
					.Then(() => {
						iconTap.SetActive(true);
						isShake = true;
						isTurnEnd = true;
						StartShake();
					});
				}
			});
		}
		/// <summary>
		/// Until this is called, OnPointerDown ignores presses.
		/// </summary>
		public void EnableTouch() {
			canTouch = true;
		}
    }
}
