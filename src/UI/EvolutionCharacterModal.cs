/*
 * Plays a character evolution sequence in a Unity modal: a soul card reveal, a soul gauge fill, a
 * flash overlay, and then a swap from the previous character model and stats to the evolved ones.
 * OpenModal is the entry point. It looks up the soul and counts, loads the character prefab
 * asynchronously, fills the previous and new status panels from either the player repository or
 * BattleCharacterSelect, and then calls StartEvolutionAnimation. That animation is a chain of
 * nested tween callbacks leading into StartGetOverlayEffect, so each timing is relative to the
 * step before it. Fields such as prevCharacterStatus, prevCharacter, newCharacter and newStar are
 * written during setup and read later by the animation steps.
 */
namespace Elsavio.UI
{
    using UnityEngine;
    using System;
    using UniRx;
    using UnityEngine.UI;
    using Elsavio.Game;
    using Elsavio.Core.Game;
    using Elsavio.Core.Game.Player;
    using Elsavio.Character;
    using Elsavio.Localization;
    using Soul = Elsavio.Core.WebApi.Response.Master.Soul;
    using Character = Elsavio.Core.WebApi.Response.Master.Character;

    public class EvolutionCharacterModal : MonoBehaviour
    {
        [SerializeField]
        private Canvas canvas;

        [SerializeField]
        private GameObject evolutionContainer;

        [SerializeField]
        private GameObject getSoulContainer;

        [SerializeField]
        private GameObject soulBarContainer;

        [SerializeField]
        private Image imgBackground;

        [SerializeField]
        private Image imgEmblem;

        [SerializeField]
        private Text txtName;

        [SerializeField]
        private Text txtPopularName;

        [SerializeField]
        private Text txtStatus;

        [SerializeField]
        private Text txtEvolution;

        [SerializeField]
        private Text txtAlertEvolutionUp;

        [SerializeField]
        private Text txtPrevStrength;

        [SerializeField]
        private Text txtNewStrength;

        [SerializeField]
        private Text txtPrevStrengthGrowth;

        [SerializeField]
        private Text txtNewStrengthGrowth;

        [SerializeField]
        private Text txtPrevIntellect;

        [SerializeField]
        private Text txtNewIntellect;

        [SerializeField]
        private Text txtPrevIntellectGrowth;

        [SerializeField]
        private Text txtNewIntellectGrowth;

        [SerializeField]
        private Text txtPrevAgility;

        [SerializeField]
        private Text txtNewAgility;

        [SerializeField]
        private Text txtPrevAgilityGrowth;

        [SerializeField]
        private Text txtNewAgilityGrowth;

        [SerializeField]
        private GameObject characterContainer;

        [SerializeField]
        private BtnCommon btnCloseEvolutionCharacter;

        /// <summary>
        /// Emblem sprites indexed 0 to 3 by SetCommonStatus, one per emblem tag 14 to 17, so the
        /// array needs at least four entries.
        /// </summary>
        [SerializeField]
        private Sprite[] spriteEmblemList;

        CharacterVoiceHandler voiceHandler;

        [SerializeField]
        private Image imgSoul;

        [SerializeField]
        private Image imgSoulFrame;

        /// <summary>
        /// Frame sprites indexed by soul rarity minus one, so rarity 1 uses element 0 and the array
        /// must cover the highest rarity in use.
        /// </summary>
        [SerializeField]
        private Sprite[] spriteSoulFrameList;

        [SerializeField]
        private Text txtSoulNum;

        [SerializeField]
        private Text txtSoulName;

        [SerializeField]
        private GameObject soulCard;

        [SerializeField]
        private GameObject soulBar;

        [SerializeField]
        private Text txtHaveSoul;

        [SerializeField]
        private Text txtNeedSoul;

        [SerializeField]
        private GameObject soulNumWrapper;

        [SerializeField]
        private GameObject fullEvolutionText;

        [SerializeField]
        private GameObject evolutionEffect;

        [SerializeField]
        private GameObject evolutionEffect2;

        [SerializeField]
        private GameObject getOverlayEffect;

        [SerializeField]
        private Image imgHaveBackground;

        [SerializeField]
        private Text txtPrevEvolution;

        [SerializeField]
        private GameObject effectStarContainer;

        /// <summary>
        /// Star objects indexed by evolution level in SetPrevStatus; for a previous level L,
        /// entries 0 through L are touched, so the array needs at least L + 1 elements.
        /// </summary>
        [SerializeField]
        private GameObject[] effectStarList;

        [SerializeField]
        private GameObject effectMoveStar;

        [SerializeField]
        private Sprite spriteStarOff;

        /// <summary>
        /// Emits true from CloseModal before the modal hides itself, so subscribers run while this
        /// object is still active.
        /// </summary>
        public Subject<bool> OnCloseEvolutionCharacterModal = new Subject<bool>();
        /// <summary>
        /// Status before evolution, stored by SetPrevStatus and read by SetSoulBar to decide
        /// whether the next level is the last one.
        /// </summary>
        private CharacterStatus prevCharacterStatus;
        private uint characterID;
        private uint soulID;
        private uint haveSoulNum;
        private uint needSoulNum;
        /// <summary>
        /// Souls gained in this event, passed to OpenModal; zero hides the count label and leaves
        /// the gauge formula at its full offset.
        /// </summary>
        private int getSoulNum;
        /// <summary>
        /// Full width of the soul bar, read once in Start and used as the scale for the gauge
        /// offset.
        /// </summary>
        private float soulBarWidth;
        private GameObject prevCharacter;
        private GameObject newCharacter;
        /// <summary>
        /// The first inactive star above the previous level, chosen in SetPrevStatus and used as
        /// the flight target of effectMoveStar.
        /// </summary>
        private GameObject newStar;
        /// <summary>
        /// Held so that CloseModal or a later OpenModal can stop SetNewStatus from receiving
        /// further OnReloadStatus values.
        /// </summary>
        private IDisposable reloadStatusSubscription;
        /// <summary>
        /// Uniform scale applied to the spawned character models, also used to scale the vertical
        /// offsets from UI_CHARACTER_POSITION_MAP.
        /// </summary>
        int characterSize = 40;

        void Start()
        {
            // Reads the bar width from its RectTransform before anything moves the bar, because
            // SetSoulBar only changes its position.
            soulBarWidth = soulBar.GetComponent<RectTransform>().sizeDelta.x;
            btnCloseEvolutionCharacter.OnEnableClick.Subscribe(_ =>
            {
                CloseModal();
            });
            // The close button sound is played from this separate OnPlaySE stream, apart from the
            // click handler that closes the modal.
            btnCloseEvolutionCharacter.OnPlaySE.Subscribe(_ =>
            {
                GlobalContainer.SoundManager.Play(2001001, string.Empty)
                    .Subscribe(__ =>
                    {
                    });
            });
        }

        void SetSoulPanel()
        {
            // The soul master supplies the rarity and the text key; the sprite is loaded by the
            // same soul ID from the item asset bundle.
            Soul master = GlobalContainer.MasterManager.ItemMaster.GetSoul(soulID);
            imgSoul.sprite = GlobalContainer.AssetBundleManager.LoadFromItemAssetBundle<Sprite>(soulID);
            imgSoulFrame.sprite = spriteSoulFrameList[master.Rarity - 1];
            txtSoulName.text = GlobalContainer.LocalizationManager.GetText(master.TextKey + ".Name");
            // A count of zero hides the label entirely rather than showing "x0"; for example, 3
            // shows "x3".
            if (getSoulNum == 0)
            {
                txtSoulNum.gameObject.SetActive(false);
            }
            else
            {
                txtSoulNum.text = "x" + getSoulNum;
            }
        }

        void SetSoulBar()
        {
            // Offset of the gained portion: width minus width times the still-needed share. For
            // example, width 200, need 10, got 3 gives 200 - 200 * 7 / 10 = 60. The subtraction
            // mixes uint and int, so it is done in long and does not wrap below zero.
            float gauge = soulBarWidth - ((soulBarWidth * (needSoulNum - getSoulNum)) / needSoulNum);
            // When the evolution reaches level 6 or above, the counts are replaced by the
            // full-evolution text, the bar is centred, and no fill sound or tween runs. The gauge
            // computed above is unused on this path.
            if (prevCharacterStatus.EvolutionLevel + 1 >= 6)
            {
                fullEvolutionText.SetActive(true);
                soulNumWrapper.SetActive(false);
                soulBar.transform.localPosition = Vector3.zero;
                return;
            }
            txtHaveSoul.text = haveSoulNum.ToString();
            txtNeedSoul.text = needSoulNum.ToString();
            // The bar starts shifted left by the gauge offset and is then tweened to x 0 over half
            // a second, while the looping fill sound plays.
            soulBar.transform.localPosition = new Vector3(-gauge, 0, 0);
            GlobalContainer.SoundManager.Play(2001025, string.Empty)
                .Subscribe(_ =>
                {
                });
            TweenX.Add(soulBar, .5f, 0)
            .Then(() =>
            {
                // The fill sound is stopped explicitly when the tween ends, because its playback
                // is not tied to the tween.
                GlobalContainer.SoundManager.Stop(2001025, string.Empty);
            });
        }

        /// <summary>
        /// Builds the "position / type / attribute" line and picks the emblem. Each chain has a
        /// catch-all last branch, so any position other than FRONT or MIDDLE shows Back, and any
        /// type other than STRENGTH or INTELLECT shows Agility.
        /// </summary>
        void SetCommonStatus(CharacterStatus characterStatus)
        {
            var localizeManager = GlobalContainer.LocalizationManager;
            var position = string.Empty;
            var type = string.Empty;
            var attribute = string.Empty;
            if (characterStatus.Position == CharacterPosition.FRONT)
            {
                position = localizeManager.GetText("Character.Position.Front");
            }
            else if (characterStatus.Position == CharacterPosition.MIDDLE)
            {
                position = localizeManager.GetText("Character.Position.Central");
            }
            else
            {
                position = localizeManager.GetText("Character.Position.Back");
            }

            if (characterStatus.CharacterType == CharacterType.STRENGTH)
            {
                type = localizeManager.GetText("Character.Type.Strength");
            }
            else if (characterStatus.CharacterType == CharacterType.INTELLECT)
            {
                type = localizeManager.GetText("Character.Type.Intellect");
            }
            else
            {
                type = localizeManager.GetText("Character.Type.Agility");
            }

            // Tags 4 to 10 are tested in order and the first match wins, so a status carrying both
            // tag 4 and tag 5 shows Fire. A status with none of them shows None.
            if (characterStatus.TagSet.HasTag(4))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Fire");
            }
            else if (characterStatus.TagSet.HasTag(5))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Water");
            }
            else if (characterStatus.TagSet.HasTag(6))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Thunder");
            }
            else if (characterStatus.TagSet.HasTag(7))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Earth");
            }
            else if (characterStatus.TagSet.HasTag(8))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Wind");
            }
            else if (characterStatus.TagSet.HasTag(9))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Light");
            }
            else if (characterStatus.TagSet.HasTag(10))
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.Darkness");
            }
            else
            {
                attribute = localizeManager.GetText("Character.MagicAttribute.None");
            }

            // The emblem has no fallback branch, so a status with none of tags 14 to 17 keeps
            // whatever sprite imgEmblem already had.
            if (characterStatus.TagSet.HasTag(14))
            {
                imgEmblem.sprite = spriteEmblemList[0];
            }
            else if (characterStatus.TagSet.HasTag(15))
            {
                imgEmblem.sprite = spriteEmblemList[1];
            }
            else if (characterStatus.TagSet.HasTag(16))
            {
                imgEmblem.sprite = spriteEmblemList[2];
            }
            else if (characterStatus.TagSet.HasTag(17))
            {
                imgEmblem.sprite = spriteEmblemList[3];
            }

            txtStatus.text = position + " / " + type + " / " + attribute;
        }

        /// <summary>
        /// Requires prevCharacter to be instantiated already, which OpenModal does before calling
        /// this. It also stores the status for SetSoulBar, so it must run before the animation
        /// reaches the soul bar.
        /// </summary>
        void SetPrevStatus(CharacterStatus characterStatus)
        {
            // Background index: levels below 3 share background 1, and higher levels use their own
            // number. For example, level 2 loads bg_evolution_level1 and level 4 loads
            // bg_evolution_level4. The skin itself comes from SkinLevel, not from this value.
            int skinLevel = characterStatus.EvolutionLevel < 3 ? 1 : characterStatus.EvolutionLevel;
            var sa = prevCharacter.GetComponent<SkeletonAnimation>();
            this.prevCharacterStatus = characterStatus;
            sa.skeleton.SetSkin("step" + characterStatus.SkinLevel);
            sa.skeleton.SetSlotsToSetupPose();
            sa.state.SetAnimation(0, "idle", true);
            prevCharacter.transform.SetParent(characterContainer.transform);
            // The negative X scale mirrors the model horizontally while keeping its size at
            // characterSize.
            prevCharacter.transform.localScale = new Vector3(-characterSize, characterSize, characterSize);
            prevCharacter.transform.localPosition = Vector3.zero;
            // Only negative entries in the position map are applied, scaled from a base of 35 to
            // characterSize. For example, an entry of -70 with size 40 gives y = -70 * 40 / 35 =
            // -80. Positive or missing entries leave the model at the origin.
            if (Constant.UI_CHARACTER_POSITION_MAP.ContainsKey(characterStatus.CharacterID) && Constant.UI_CHARACTER_POSITION_MAP[characterStatus.CharacterID] < 0)
            {
                prevCharacter.transform.localPosition = new Vector3(0, Constant.UI_CHARACTER_POSITION_MAP[characterStatus.CharacterID] * characterSize / 35, 0);
            }
            // The same sorting order is given to both the previous and the new model, so they draw
            // at the same depth in the container.
            prevCharacter.GetComponent<MeshRenderer>().sortingOrder = 352;
            txtPrevEvolution.text = GlobalContainer.LocalizationManager.GetText("Character.Evolution.Level" + characterStatus.EvolutionLevel);
            // Lights stars 0 through L-1 for previous level L. On the last pass it also shows star
            // L with the off sprite and records it as newStar, where the moving star later lands.
            // For example, level 3 lights stars 0, 1 and 2 and targets star 3.
            for (int i = 0, length = characterStatus.EvolutionLevel; i < length; i++)
            {
                effectStarList[i].SetActive(true);
                if (i == length - 1)
                {
                    newStar = effectStarList[i + 1];
                    effectStarList[i + 1].SetActive(true);
                    effectStarList[i + 1].GetComponent<Image>().sprite = spriteStarOff;
                }
            }
            imgHaveBackground.sprite = Resources.Load<Sprite>("Sprite/BackGround/bg_evolution_level" + skinLevel);
            imgHaveBackground.gameObject.SetActive(true);
            txtPrevStrength.text = Mathf.Round(characterStatus.Strength).ToString();
            txtPrevIntellect.text = Mathf.Round(characterStatus.Intellect).ToString();
            txtPrevAgility.text = Mathf.Round(characterStatus.Agility).ToString();
            // Growth values are rounded to one decimal by scaling up, rounding, and scaling back;
            // for example, 1.26 becomes 12.6, then 13, then 1.3.
            txtPrevStrengthGrowth.text = (Mathf.Round(characterStatus.StrengthGrowth * 10) / 10).ToString();
            txtPrevIntellectGrowth.text = (Mathf.Round(characterStatus.IntellectGrowth * 10) / 10).ToString();
            txtPrevAgilityGrowth.text = (Mathf.Round(characterStatus.AgilityGrowth * 10) / 10).ToString();
        }

        /// <summary>
        /// Loads a second copy of the character prefab for the evolved model and fills the new-side
        /// texts. The model is created asynchronously and kept hidden until StartGetOverlayEffect
        /// swaps it in.
        /// </summary>
        void SetNewStatus(CharacterStatus newStatus, Character characterData)
        {
            var localizeManager = GlobalContainer.LocalizationManager;
            int skinLevel = newStatus.EvolutionLevel < 3 ? 1 : newStatus.EvolutionLevel;
            GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterData.ID, "UICharacter")
                .Do(c =>
                {
                    newCharacter = Instantiate(c);
                    var sa = newCharacter.GetComponent<SkeletonAnimation>();
                    sa.skeleton.SetSkin("step" + newStatus.SkinLevel);
                    sa.skeleton.SetSlotsToSetupPose();
                    newCharacter.transform.SetParent(characterContainer.transform);
                    newCharacter.transform.localScale = new Vector3(-characterSize, characterSize, characterSize);
                    newCharacter.transform.localPosition = Vector3.zero;
                    if (Constant.UI_CHARACTER_POSITION_MAP.ContainsKey(characterData.ID) && Constant.UI_CHARACTER_POSITION_MAP[characterData.ID] < 0)
                    {
                        newCharacter.transform.localPosition =
                            new Vector3(0, Constant.UI_CHARACTER_POSITION_MAP[characterData.ID] * characterSize / 35, 0);

                    }
                    newCharacter.GetComponent<MeshRenderer>().sortingOrder = 352;
                    // Kept inactive so that only prevCharacter is visible until the swap.
                    newCharacter.SetActive(false);
                })
                .Subscribe(_ =>
                {
                });
            // Chooses the hint shown under the new level. Level 6 shows the maximum-level text;
            // levels 2, 3 and 4 point to the next skin change; for level 3 the IsDeca tag picks
            // between the level 4 and level 5 texts. Any other level, such as 5, hides the label.
            if (newStatus.EvolutionLevel == 6)
            {
                txtAlertEvolutionUp.text = localizeManager.GetText("UI.Alert.MaxEvolutionLevel");
            }
            else if (newStatus.EvolutionLevel == 2)
            {
                txtAlertEvolutionUp.text = localizeManager.GetText("UI.Alert.ChangeSkinAtEvolutionLevel3");
            }
            else if (newStatus.EvolutionLevel == 3)
            {
                if (newStatus.TagSet.IsDeca)
                {
                    txtAlertEvolutionUp.text = localizeManager.GetText("UI.Alert.ChangeSkinAtEvolutionLevel4");
                }
                else
                {
                    txtAlertEvolutionUp.text = localizeManager.GetText("UI.Alert.ChangeSkinAtEvolutionLevel5");
                }
            }
            else if (newStatus.EvolutionLevel == 4)
            {
                txtAlertEvolutionUp.text = localizeManager.GetText("UI.Alert.ChangeSkinAtEvolutionLevel5");
            }
            else
            {
                txtAlertEvolutionUp.gameObject.SetActive(false);
            }

            txtName.text = localizeManager.GetText(characterData.TextKey + ".Name");
            // The title key combines the character's text key with the new level, for example
            // TextKey + ".Title.4" at level 4.
            txtPopularName.text = localizeManager.GetText(characterData.TextKey + ".Title." + newStatus.EvolutionLevel);
            txtEvolution.text = localizeManager.GetText("Character.Evolution.Level" + newStatus.EvolutionLevel);
            txtNewStrength.text = Mathf.Round(newStatus.Strength).ToString();
            txtNewIntellect.text = Mathf.Round(newStatus.Intellect).ToString();
            txtNewAgility.text = Mathf.Round(newStatus.Agility).ToString();
            txtNewStrengthGrowth.text = (Mathf.Round(newStatus.StrengthGrowth * 10) / 10).ToString();
            txtNewIntellectGrowth.text = (Mathf.Round(newStatus.IntellectGrowth * 10) / 10).ToString();
            txtNewAgilityGrowth.text = (Mathf.Round(newStatus.AgilityGrowth * 10) / 10).ToString();
            // The evolved background uses the same level-to-image rule as SetPrevStatus but goes
            // on imgBackground instead of imgHaveBackground.
            imgBackground.sprite = Resources.Load<Sprite>("Sprite/BackGround/bg_evolution_level" + skinLevel);
        }

        /// <summary>
        /// Runs the second half of the sequence: a flash overlay fades in over 0.6 s, the view
        /// switches from the soul panels to the evolution panel while the flash is opaque, and the
        /// flash fades out over 0.4 s. Everything after is timed from that switch.
        /// </summary>
        void StartGetOverlayEffect()
        {
            getOverlayEffect.SetActive(true);
            TweenA.Add(getOverlayEffect, .6f, 1)
            .From(0)
            .Then(() =>
            {
                TweenA.Add(getOverlayEffect, .4f, 0)
                .EaseInCubic()
                .Then(() =>
                {
                    getOverlayEffect.SetActive(false);
                });
                getSoulContainer.SetActive(false);
                soulBarContainer.SetActive(false);
                evolutionContainer.SetActive(true);
                // The close button stays disabled from this switch until the 2.5 s timer near the
                // end re-enables it, so the modal cannot be closed mid-sequence.
                btnCloseEvolutionCharacter.SetEnable(false);
                TweenNull.Add(evolutionContainer, .7f)
                .Then(() =>
                {
                    effectMoveStar.SetActive(true);
                    GlobalContainer.SoundManager.Play(2001026, string.Empty)
                        .Subscribe(_ =>
                        {
                        });
                    // Three 0.3 s tweens run together, moving, straightening and shrinking the
                    // star onto newStar's local position. Only the scale tween's completion
                    // triggers the container shake.
                    TweenXY.Add(effectMoveStar, .3f, newStar.transform.localPosition)
                    .EaseInCubic();
                    TweenRZ.Add(effectMoveStar, .3f, 0)
                    .EaseInOutCubic();
                    TweenSXY.Add(effectMoveStar, .3f, 1)
                    .EaseInCubic()
                    .Then(() =>
                    {
                        ShakeEffectStar();
                    });
                    // This 1 s wait starts together with the star flight, so the evolution effect
                    // begins about 1.7 s after the panel switch.
                    TweenNull.Add(evolutionContainer, 1f)
                    .Then(() =>
                    {
                        evolutionEffect.SetActive(true);
                        GlobalContainer.SoundManager.Play(2001012, string.Empty)
                            .Subscribe(_ =>
                            {
                            });
                        TweenSXY.Add(evolutionEffect, .8f, 1.2f)
                        .Then(() =>
                        {
                            // This swap depends on newCharacter having been created by the
                            // asynchronous load in SetNewStatus by this point.
                            prevCharacter.SetActive(false);
                            newCharacter.SetActive(true);
                            evolutionEffect2.SetActive(true);
                            // The container pulses to 1.08 after 0.95 s and then settles back to 1
                            // with an overshooting ease.
                            TweenSXY.Add(characterContainer, .15f, 1.08f)
                            .Delay(.95f)
                            .Then(() =>
                            {
                                TweenSXY.Add(characterContainer, .15f, 1)
                                    .EaseOutBackWith(3);
                            });
                            // The old level text grows to 1.4, holds for 0.4 s, and is then
                            // replaced by the new text. The new text starts at the same 1.4 scale
                            // and shrinks to 1, so the change reads as one motion.
                            TweenSXY.Add(txtPrevEvolution.gameObject, .2f, 1.4f)
                            .Delay(1.1f)
                            .Then(() =>
                            {
                                TweenNull.Add(txtPrevEvolution.gameObject, .4f)
                                .Then(() =>
                                {
                                    txtPrevEvolution.gameObject.SetActive(false);
                                    txtEvolution.gameObject.SetActive(true);
                                    txtEvolution.transform.localScale = new Vector2(1.4f, 1.4f);
                                    TweenSXY.Add(txtEvolution.gameObject, .2f, 1)
                                    .EaseOutBackWith(3)
                                    .Delay(.4f);
                                });
                            });
                            TweenA.Add(evolutionEffect, 1.5f, 0)
                            .EaseInCubic()
                            .Delay(.4f)
                            .Then(() =>
                            {
                                evolutionEffect.SetActive(false);
                                // The first-evolution tutorial is spawned only while its flag is
                                // unconfirmed; this check runs once the evolution effect has faded
                                // out.
                                if (PlayerInfo.Instance.IsConfirmedTutorialFlag(TutorialFlag.FirstEvolutionLevelUp) == false)
                                {
                                    var tutorialController = Instantiate(Resources.Load<TutorialController>("Tutorial/TutorialCanvas"));
                                    tutorialController.StartFlagTutorial(TutorialFlag.FirstEvolutionLevelUp);
                                }
                            });
                        });
                        // This 2.5 s timer starts alongside the evolution effect, re-enabling
                        // close about 4.2 s after the panel switch (0.7 + 1 + 2.5).
                        TweenNull.Add(evolutionContainer, 2.5f)
                        .Then(() =>
                        {
                            btnCloseEvolutionCharacter.SetEnable(true);
                        });
                    });
                });
            });
        }

        /// <summary>
        /// First half of the sequence. The soul card starts at 1.8 scale, spins from 270 to 360
        /// degrees in 0.4 s, shrinks to 1 in 0.3 s, and bounces to 1.05 and back. The gauge fills
        /// 0.5 s after landing, and the overlay starts 1.3 s later, about 2.5 s after the start.
        /// </summary>
        void StartEvolutionAnimation()
        {
            getSoulContainer.SetActive(true);
            soulCard.transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
            // The reveal sound is delayed 0.1 s and runs independently of the spin tween chain
            // below.
            TweenNull.Add(this.gameObject, .1f)
            .Then(() =>
            {
                GlobalContainer.SoundManager.Play(2001007, string.Empty)
                    .Subscribe(_ =>
                    {
                    });
            });
            TweenRY.Add(soulCard, .4f, 360)
            .From(270)
            .Then(() =>
            {
                TweenSXY.Add(soulCard, .3f, 1)
                .EaseInQuart()
                .Then(() =>
                {
                    TweenSXY.Add(soulCard, .08f, 1.05f)
                    .Then(() =>
                    {
                        TweenSXY.Add(soulCard, .1f, 1f);
                    });
                    TweenNull.Add(this.gameObject, .5f)
                    .Then(() =>
                    {
                        soulBarContainer.SetActive(true);
                        SetSoulBar();
                        TweenNull.Add(this.gameObject, 1.3f)
                        .Then(() =>
                        {
                            StartGetOverlayEffect();
                            GlobalContainer.SoundManager.Play(2001022, string.Empty)
                                .Subscribe(_ =>
                                {
                                });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Four 0.03 s scale steps (0.98, 1.01, 0.99, then 1) give a short jolt of about 0.12 s
        /// when the star lands, and leave the container at its normal scale.
        /// </summary>
        void ShakeEffectStar()
        {
            TweenSXY.Add(evolutionContainer, .03f, Vector2.one * 0.98f)
            .Then(() =>
            {
                TweenSXY.Add(evolutionContainer, .03f, Vector2.one * 1.01f)
                .Then(() =>
                {
                    TweenSXY.Add(evolutionContainer, .03f, Vector2.one * 0.99f)
                    .Then(() =>
                    {
                        TweenSXY.Add(evolutionContainer, .03f, Vector2.one);
                    });
                });
            });
        }

        void CloseModal()
        {
            // Subscribers are notified before the subscription is disposed and the object is
            // deactivated.
            OnCloseEvolutionCharacterModal.OnNext(true);
            // Disposing here stops later OnReloadStatus values from calling SetNewStatus on a
            // closed modal.
            if (reloadStatusSubscription != null)
            {
                reloadStatusSubscription.Dispose();
                reloadStatusSubscription = null;
            }
            gameObject.SetActive(false);
            // Character assets are unloaded only in the Gacha scene; in any other scene the loaded
            // character stays in memory.
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Gacha")
            {
                GlobalContainer.AssetBundleManager.UnloadCharacter(characterID, true);
            }
        }

        /// <summary>
        /// Returns the soul resolved by the most recent OpenModal call, or the default value before
        /// any call.
        /// </summary>
        public uint GetSoulID()
        {
            return soulID;
        }

        /// <summary>
        /// Entry point. cID selects the character, getNum is the number of souls gained, isFake
        /// forces the repository path even when a battle selection exists, and camera falls back to
        /// Camera.main. Counts are read immediately, while the model load and status setup run
        /// after a 0.05 s tween delay.
        /// </summary>
        public void OpenModal(uint cID, int getNum = 0, bool isFake = false, Camera camera = null)
        {
            var characterSoulMaster = GlobalContainer.MasterManager.ItemMaster.GetSoulByCharacterID(cID);
            var characterData = GlobalContainer.MasterManager.CharacterMaster.Get(cID);
            this.characterID = cID;
            this.soulID = characterSoulMaster.ID;
            canvas.worldCamera = camera == null ? Camera.main : camera;
            haveSoulNum = ItemListManager.Instance.GetItemCount(soulID);
            needSoulNum = ItemListManager.Instance.GetNeedSoul(characterID);
            this.getSoulNum = getNum;
            TweenNull.Add(gameObject, .05f)
            .Then(() =>
            {
                GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(cID, "UICharacter")
                    .Do(c =>
                    {
                        prevCharacter = Instantiate(c);
                        SetSoulPanel();
                        // With no battle selection, or when faked, both statuses come from the
                        // stored player character. Otherwise the current selection status is the
                        // previous side, and the reloaded status becomes the new side.
                        if (BattleCharacterSelect.Instance == null || isFake)
                        {
                            GlobalContainer.RepositoryManager.PlayerCharacterRepository.GetAll()
                                .Do(list =>
                                {
                                    for (int i = 0, length = list.Length; i < length; i++)
                                    {
                                        if (list[i].CharacterID == characterID)
                                        {
                                            var playerCharacter = list[i];
                                            var characterStatus = new CharacterStatus(list[i], characterData);
                                            // The stored character is treated as already evolved:
                                            // its status fills the new side, then its level is
                                            // reduced by one (not below 1) to build the previous
                                            // side. For example, stored level 4 shows 3 to 4, and
                                            // stored level 1 shows 1 on both sides.
                                            SetNewStatus(characterStatus, characterData);
                                            playerCharacter.EvolutionLevel -= 1;
                                            if (playerCharacter.EvolutionLevel < 1)
                                            {
                                                playerCharacter.EvolutionLevel = 1;
                                            }
                                            var status = new CharacterStatus(playerCharacter, characterData);
                                            SetCommonStatus(status);
                                            SetPrevStatus(status);
                                            break;
                                        }
                                    }
                                    // The animation starts after the loop even if no stored
                                    // character matched characterID.
                                    StartEvolutionAnimation();
                                })
                                .Subscribe(_ =>
                                {
                                });
                        }
                        else
                        {
                            var characterStatusList = BattleCharacterSelect.Instance.GetCharacterStatusList();
                            foreach (var characterStatus in characterStatusList)
                            {
                                if (characterStatus.CharacterID == characterID)
                                {
                                    SetCommonStatus(characterStatus);
                                    SetPrevStatus(characterStatus);
                                    break;
                                }
                            }
                            // Any subscription from an earlier opening is disposed first, so a
                            // reopened modal does not feed SetNewStatus twice.
                            if (reloadStatusSubscription != null)
                            {
                                reloadStatusSubscription.Dispose();
                            }
                            // Subscribing before ReloadCharacter is called means any status pushed
                            // during that call reaches SetNewStatus. AddTo ties the subscription
                            // to this component's lifetime as well.
                            reloadStatusSubscription = BattleCharacterSelect.Instance.OnReloadStatus.Subscribe(newStatus =>
                            {
                                SetNewStatus(newStatus, characterData);
                            })
                                .AddTo(this);
                            BattleCharacterSelect.Instance.ReloadCharacter(characterID, null);
                            StartEvolutionAnimation();
                        }
                    })
                    .Subscribe(_ => { });
            });
        }
    }
}
