/*
 * Plays the reveal sequence shown when the player receives a character, and keeps the soul-item
 * count in step with what is shown. OpenModal is the entry point: it reads the character and soul
 * master data into fields, then after a short delay picks one of four animation chains (summon
 * from souls, first-time summon, souls too few to evolve, or souls enough to evolve). The
 * Set*Panel methods fill text and sprites from those fields, and the Start*Animation methods chain
 * Uween tweens through Then callbacks, with TweenNull tweens used as timers. The private
 * OnEndOverlayEffect subject hands control from the card's overlay flash to the character reveal,
 * and CloseModal, reached from either close button, raises OnCloseGetCharacterModal and hides the
 * object.
 */
using System;
using Elsavio.Character;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Master;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Elsavio.Localization;
using Uween;
using DG.Tweening;


namespace Elsavio.UI
{
    /// <summary>
    /// Single modal object with three stacked containers (summon, character card, soul card) that
    /// are switched on and off as each animation chain moves from one stage to the next.
    /// </summary>
    public class GetCharacterModal : MonoBehaviour
    {
        #region Input params
        [SerializeField]
        Canvas canvas;
        [SerializeField]
        GameObject summonContainer;
        [SerializeField]
        GameObject getCharacterCardContainer;
        [SerializeField]
        GameObject getSoulContainer;
        [SerializeField]
        GameObject soulBarContainer;
        [SerializeField]
        UnityEngine.UI.Image imgBackground;
        [SerializeField]
        UnityEngine.UI.Image imgEmblem;
        [SerializeField]
        UnityEngine.UI.Text txtName;
        [SerializeField]
        UnityEngine.UI.Text txtPopularName;
        [SerializeField]
        UnityEngine.UI.Text txtStatus;
        [SerializeField]
        UnityEngine.UI.Text txtCharacterDescription;
        [SerializeField]
        UnityEngine.UI.Text txtSkillName;
        [SerializeField]
        UnityEngine.UI.Text txtSkillDescription;
        [SerializeField]
        UnityEngine.UI.Text txtSummonEvolution;
        [SerializeField]
        GameObject summonCharacterWrapper;
        [SerializeField]
        GameObject[] summonEvolutionStarList;
        [SerializeField]
        BtnCommon btnCloseGetCharacter;
        [SerializeField]
        Sprite[] spriteEmblemList;
        [SerializeField]
        GameObject summonEffect1;
        [SerializeField]
        GameObject summonEffect2;
        [SerializeField]
        GameObject summonEffect3;
        [SerializeField]
        GameObject appearEffect;
        [SerializeField]
        GameObject appearEffect2;
        [SerializeField]
        ParticleSystem characterGetParticle;
        [SerializeField]
        GameObject getCharacterCard;
        [SerializeField]
        UnityEngine.UI.Image imgGetBackground;
        [SerializeField]
        UnityEngine.UI.Image imgGetCharacter;
        [SerializeField]
        UnityEngine.UI.Text txtGetCharacterName;
        [SerializeField]
        GameObject[] getEvolutionStarList;
        [SerializeField]
        GameObject alertChangeSoul;
        [SerializeField]
        GameObject newText;
        [SerializeField]
        BtnCommon btnCloseGetSoul;
        [SerializeField]
        UnityEngine.UI.Image imgSoul;
        [SerializeField]
        UnityEngine.UI.Image imgSoulFrame;
        [SerializeField]
        Sprite[] spriteSoulFrameList;
        [SerializeField]
        UnityEngine.UI.Text txtSoulNum;
        [SerializeField]
        UnityEngine.UI.Text txtSoulName;
        [SerializeField]
        GameObject soulHeading;
        [SerializeField]
        GameObject soulCard;
        [SerializeField]
        GameObject soulBar;
        [SerializeField]
        UnityEngine.UI.Text txtHaveSoul;
        [SerializeField]
        UnityEngine.UI.Text txtNeedSoul;
        [SerializeField]
        GameObject soulNumWrapper;
        [SerializeField]
        GameObject fullEvolutionText;
        [SerializeField]
        GameObject getOverlayEffect;
        #endregion

        private Character.CharacterVoiceHandler voiceHandler = default(Character.CharacterVoiceHandler);

        /// <summary>
        /// Raised with true by CloseModal just before the object is deactivated, so listeners run
        /// while the modal is still active.
        /// </summary>
        public UniRx.Subject<bool> OnCloseGetCharacterModal = new Subject<bool>();
        /// <summary>
        /// Fired by StartGetOverlayEffect when the overlay flash starts to fade. Each summon chain
        /// subscribes to it to hide the card container and begin the character reveal.
        /// </summary>
        UniRx.Subject<bool> OnEndOverlayEffect = new Subject<bool>();

        /// <summary>
        /// Built in OpenModal from the master TagFlags. It is read by SetStatus for the magic
        /// attribute and emblem, and by OpenModal for the IsDeca soul amounts.
        /// </summary>
        private Core.Game.Character.CharacterTagSet tagFlags;
        private uint characterID;
        /// <summary>
        /// Skin step computed by Skin in OpenModal. It selects the skeleton skin "step"+value and
        /// the card sprite "skillbutton_"+value.
        /// </summary>
        private byte skinLevel;
        private uint soulID;
        /// <summary>
        /// Soul count shown as the bar's start. On the summon-from-souls path it is recomputed
        /// backwards from the amount spent.
        /// </summary>
        private uint haveSoulNum;
        /// <summary>
        /// Soul total for the next step. UInt32.MaxValue is treated by SetSoulBar as fully evolved.
        /// </summary>
        private uint needSoulNum;
        /// <summary>
        /// Souls granted by this opening. It starts as OpenModal's getNum, but the owned-character
        /// path replaces it from a fixed table.
        /// </summary>
        private int getSoulNum;
        /// <summary>
        /// Full width of the soul bar, captured once in Start. SetSoulBar slides the bar left by a
        /// share of this width.
        /// </summary>
        private float soulBarWidth;
        private GameObject summonCharacter;
        /// <summary>
        /// Used both as the skeleton's uniform scale and as the factor for the vertical offset from
        /// UI_CHARACTER_POSITION_MAP.
        /// </summary>
        private int summonCharacterSize = 40;
        private SkeletonAnimation skeletonAnimation;

        void Start()
        {
            // The width is taken from sizeDelta before any tween moves the bar, so it reflects the
            // layout size set in the scene.
            soulBarWidth = soulBar.GetComponent<RectTransform>().sizeDelta.x;
            // Both close buttons end in the same CloseModal. Each also plays the common tap sound
            // when the button reports a sound event.
            btnCloseGetCharacter
            .OnEnableClick
            .Subscribe(_ =>
            {
                this.CloseModal();
            });
            btnCloseGetCharacter
            .OnPlaySE
            .Subscribe(_ =>
            {
                GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_SYSTEM_BUTTON_TAPCOMMON, "")
                .Subscribe(__ =>
                {
                    
                });
            });
            btnCloseGetSoul
            .OnEnableClick
            .Subscribe(_ =>
            {
                this.CloseModal();
            });
            btnCloseGetSoul
            .OnPlaySE
            .Subscribe(_ =>
            {
                GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_SYSTEM_BUTTON_TAPCOMMON, "")
                .Subscribe(__ =>
                {
                    
                });
            });
        }

        /// <summary>
        /// Fills the character card shown during the summon and soul-conversion chains. It reads
        /// the shared skinLevel field, so OpenModal must set that field first.
        /// </summary>
        private void SetGetCardPanel(Core.WebApi.Response.Master.Character characterData)
        {
            // This local hides the field. Evolution levels 1 and 2 use background level 1, and
            // level 3 or higher uses its own number, for example 4 gives "bg_evolution_level4".
            // The sprite on the next line still reads this.skinLevel.
            var skinLevel = characterData.InitialEvolutionLevel < 3 ? 1 : characterData.InitialEvolutionLevel;
            this.imgGetCharacter.sprite =
                GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(characterData.ID, "skillbutton_" + this.skinLevel);
            this.imgGetBackground.sprite = Resources.Load<Sprite>("Sprite/BackGround/bg_evolution_level" + skinLevel);
            this.txtGetCharacterName.text = GlobalContainer.LocalizationManager
                .GetText(characterData.TextKey + ".Name");

            // Turns on one star per initial evolution level, from index 0. The star array must
            // hold at least InitialEvolutionLevel entries.
            for (var i = 0; i < characterData.InitialEvolutionLevel; i++)
            {
                getEvolutionStarList[i].SetActive(true);
            }
        }

        /// <summary>
        /// Fills the soul card from the soul item master, using soulID and getSoulNum as OpenModal
        /// left them.
        /// </summary>
        private void SetSoulPanel()
        {
            var soulData = GlobalContainer
                .MasterManager
                .ItemMaster
                .GetSoul(this.soulID);
            this.imgSoul.sprite =
                GlobalContainer.AssetBundleManager.LoadFromItemAssetBundle<Sprite>(this.soulID);
            // Rarity counts from 1, so rarity 1 uses frame sprite 0 and rarity 3 uses sprite 2.
            this.imgSoulFrame.sprite = spriteSoulFrameList[soulData.Rarity - 1];
            this.txtSoulNum.text =  "x" + this.getSoulNum;
            this.txtSoulName.text = GlobalContainer.LocalizationManager
                .GetText(soulData.TextKey + ".Name");
        }

        /// <summary>
        /// Prepares the revealed character: it picks the skin, dims it to a dark silhouette for
        /// StartSummonCharacterAnimation to brighten later, places it in the wrapper, and fills the
        /// status texts.
        /// </summary>
        private void SetSummonPanel(Core.WebApi.Response.Master.Character characterData)
        {
            this.skeletonAnimation = summonCharacter.GetComponent<SkeletonAnimation>();
            // SetSlotsToSetupPose follows the skin change so the slots show the attachments of the
            // new skin.
            skeletonAnimation.skeleton.SetSkin("step" + this.skinLevel);
            skeletonAnimation.skeleton.SetSlotsToSetupPose();
            skeletonAnimation.skeleton.SetColor(new Color(0.2f, 0.2f, 0.2f));
            summonCharacter.transform.SetParent(summonCharacterWrapper.transform);
            // The negative x scale mirrors the character horizontally while keeping its size at 40
            // on every axis.
            summonCharacter.transform.localScale =
                new Vector3(-summonCharacterSize, summonCharacterSize, summonCharacterSize);
            summonCharacter.transform.localPosition = Vector3.zero;
            // Only negative map entries move the character. They move it down by the entry scaled
            // by 40/35, so an entry of -7 gives a y of -8. Zero, positive or missing entries leave
            // it at the wrapper's origin.
            if (Constant.UI_CHARACTER_POSITION_MAP.ContainsKey(characterData.ID))
            {
                if (Constant.UI_CHARACTER_POSITION_MAP[characterData.ID] < 0)
                {
                    summonCharacter.transform.localPosition = new Vector3(0f, Constant.UI_CHARACTER_POSITION_MAP[characterData.ID] * summonCharacterSize / 35f,
                        0f);
                }
            }
            // A fixed sorting order places the mesh against the other renderers in the modal's
            // canvas.
            summonCharacter.GetComponent<MeshRenderer>().sortingOrder = 302;
            // Switching the particle object off and on runs Unity's enable handling again, which
            // restarts a particle system set to play on awake.
            characterGetParticle.gameObject.SetActive(false);
            characterGetParticle.gameObject.SetActive(true);
            this.SetStatus(characterData);
        }

        /// <summary>
        /// Positions the soul bar for the current count, then slides it to the count after this
        /// gain. Example with width 200, have 10, gain 20 and need 50: current = 200 - 200*10/50 =
        /// 160 and next = 200 - 200*30/50 = 80, so the bar moves from x -160 to x -80.
        /// </summary>
        private void SetSoulBar()
        {
            var currentRate = this.soulBarWidth - this.soulBarWidth*this.haveSoulNum/this.needSoulNum;
            var nextRate = this.soulBarWidth - this.soulBarWidth*(this.haveSoulNum + this.getSoulNum)/this.needSoulNum;
            // A count at or above the need gives a negative offset. It is clamped to 0 so the bar
            // stops at fully shown instead of running past its frame.
            if (currentRate < 0)
            {
                currentRate = 0;
            }
            if (nextRate < 0)
            {
                nextRate = 0;
            }

            // A need of UInt32.MaxValue marks the last evolution. The bar is shown full with the
            // full-evolution text and no numbers, and no sound or tween plays.
            if (this.needSoulNum == UInt32.MaxValue)
            {
                this.fullEvolutionText.SetActive(true);
                this.soulNumWrapper.SetActive(false);
                this.soulBar.transform.localPosition = UnityEngine.Vector3.zero;
            }
            else
            {
                // The label shows the count after the gain, while the bar begins at the count
                // before it and catches up through the tween below.
                this.txtHaveSoul.text = (this.haveSoulNum + this.getSoulNum).ToString();
                this.txtNeedSoul.text = this.needSoulNum.ToString();
                this.soulBar.transform.localPosition = new Vector3(-currentRate, 0f, 0f);
                // The fill sound starts 0.2s in, which is when the delayed bar tween begins. The
                // sound is stopped when that 0.5s tween ends.
                TweenNull.Add(soulBarContainer,0.2f)
                    .Then(() =>
                    {
                        GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_SYSTEM_WAKUIN, "")
                            .Subscribe(_ =>
                            {

                            });
                    });

                TweenX.Add(soulBar, 0.5f, -nextRate)
                    .Delay(0.2f)
                    .Then(() =>
                    {
                        GlobalContainer.SoundManager.Stop((uint)EnumSEID.SE_SYSTEM_WAKUIN, "");
                    });
            }
        }

        /// <summary>
        /// Fills the summon panel's name, title, evolution label, stars, status line, emblem,
        /// background and first skill. Each text comes from the localization key built from the
        /// master TextKey.
        /// </summary>
        private void SetStatus(Core.WebApi.Response.Master.Character characterData)
        {
            var localizationManager = GlobalContainer.LocalizationManager;
            var skillData = GlobalContainer.MasterManager.CharacterMaster.GetAction(characterData.ActionID1);
            // Same level-to-background rule as SetGetCardPanel: levels below 3 share background 1.
            var skinLevel = characterData.InitialEvolutionLevel < 3 ? 1 : characterData.InitialEvolutionLevel;
            var position = "";
            var type = "";
            var attribute = "";
            this.txtName.text = localizationManager.GetText(characterData.TextKey + ".Name");
            this.txtPopularName.text = localizationManager.GetText(characterData.TextKey + ".Title." +
                                                                   characterData.InitialEvolutionLevel);
            this.txtSummonEvolution.text =
                localizationManager.GetText("Character.Evolution.Level" + characterData.InitialEvolutionLevel);
            // The summon panel has its own star array, which must hold at least
            // InitialEvolutionLevel entries.
            for (var i = 0; i < characterData.InitialEvolutionLevel; i++)
            {
                summonEvolutionStarList[i].SetActive(true);
            }

            // Position 1 is front and 2 is central. Any other value, including 0, falls through to
            // back.
            if (characterData.Position == 1)
            {
                position = localizationManager.GetText("Character.Position.Front");
            }
            else if (characterData.Position == 2)
            {
                position = localizationManager.GetText("Character.Position.Central");
            }
            else
            {
                position = localizationManager.GetText("Character.Position.Back");
            }

            // StatusType 1 is strength and 2 is intellect. Every other value shows agility.
            if (characterData.StatusType == 1)
            {
                type = localizationManager.GetText("Character.Type.Strength");
                
            }
            else if (characterData.StatusType == 2)
            {
                type = localizationManager.GetText("Character.Type.Intellect");
            }
            else
            {
                type = localizationManager.GetText("Character.Type.Agility");
            }

            // The first matching tag wins in the order fire, water, electric, earth, wind, light,
            // dark. A character with no magic tag shows the None text. The electric tag maps to
            // the Thunder key and dark maps to Darkness.
            if (this.tagFlags.HasTag(TagType.MagicFire))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Fire");
            }
            else if (this.tagFlags.HasTag(TagType.MagicWater))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Water");
            }
            else if (this.tagFlags.HasTag(TagType.MagicElectric))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Thunder");
            }
            else if (this.tagFlags.HasTag(TagType.MagicEarth))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Earth");
            }
            else if (this.tagFlags.HasTag(TagType.MagicWind))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Wind");
            }
            else if (this.tagFlags.HasTag(TagType.MagicLight))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Light");
            }
            else if (this.tagFlags.HasTag(TagType.MagicDark))
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.Darkness");
            }
            else
            {
                attribute = localizationManager.GetText("Character.MagicAttribute.None");
            }

            // The emblem takes the first theme tag found, in the order fantasy, sword, action,
            // retro. With none of them the emblem keeps whatever sprite it already had.
            if (this.tagFlags.HasTag(TagType.ThemeFantasy))
            {
                this.imgEmblem.sprite = this.spriteEmblemList[0];
            }
            else if (this.tagFlags.HasTag(TagType.ThemeSword))
            {
                this.imgEmblem.sprite = this.spriteEmblemList[1];
            }
            else if (this.tagFlags.HasTag(TagType.ThemeAction))
            {
                this.imgEmblem.sprite = this.spriteEmblemList[2];
            }
            else if (this.tagFlags.HasTag(TagType.ThemeRetro))
            {
                this.imgEmblem.sprite = this.spriteEmblemList[3];
            }

            this.imgBackground.sprite = Resources.Load<Sprite>("Sprite/BackGround/bg_evolution_level" + skinLevel);
            // Status line joins the three parts with " / ", for example "Front / Strength / Fire".
            this.txtStatus.text = position + " / " +  type + " / " + attribute;
            this.txtCharacterDescription.text = localizationManager.GetText(characterData.TextKey + ".Description");
            this.txtSkillName.text = localizationManager.GetText(skillData.TextKey + ".Name");
            this.txtSkillDescription.text = localizationManager.GetText(skillData.TextKey + ".Description");
        }

        /// <summary>
        /// Grows the overlay to 16 times its size over 1.2s, then fades it over 0.5s and hides it.
        /// </summary>
        private void StartGetOverlayEffect()
        {
            this.getOverlayEffect.SetActive(true);
            this.getOverlayEffect.TweenSXY(1.2f, Vector2.one * 16f)
            .Then(() =>
            {
                this.getOverlayEffect.TweenA(0.5f, 0f)
                .Then(() =>
                    {
                        this.getOverlayEffect.SetActive(false);
                    });
                // The end signal is sent when the fade starts, not when it finishes, so the
                // character reveal begins while the overlay is still fading out.
                OnEndOverlayEffect.OnNext(true);
            });

        }

        /// <summary>
        /// Reveals the summoned character: three effect objects burst and vanish during the first
        /// 1.7s, then the silhouette turns full colour and the background brightens. The close
        /// button stays disabled until 2.5s.
        /// </summary>
        private void StartSummonCharacterAnimation()
        {
            // Darkens the background to match the silhouette color set in SetSummonPanel. Both
            // return to white at the 1.7s mark.
            this.imgBackground.color = new Color(0.2f, 0.2f, 0.2f);
            this.summonContainer.SetActive(true);
            this.btnCloseGetCharacter.SetEnable(false);
            // Effect 1 stretches vertically to 0.3 over 1.4s, snaps back to 1 over 0.2s, and fades
            // out from 1.5s.
            this.summonEffect1.TweenSY(1.4f, 0.3f)
            .Then(() =>
            {
                this.summonEffect1.TweenSY(0.2f, 1.0f);
            });
            this.summonEffect1.TweenA(0.1f, 0f)
                .Delay(1.5f)
                .Then(() =>
                {
                    this.summonEffect1.SetActive(false);
                });
            // Effects 2 and 3 grow from 0 after their delays. Their fades start at 1.7s, the same
            // moment the character appears.
            this.summonEffect2.TweenSXY(0.3f, 3f)
                .From(0f)
                .Delay(1.6f);
            this.summonEffect2.TweenA(0.2f, 0f)
            .Delay(1.7f)
            .Then(() =>
            {
                this.summonEffect2.SetActive(false);
            });
            this.summonEffect3.TweenSXY(0.1f, 2f)
                .From(0f)
                .Delay(1.3f)
                .Then(() =>
                {
                    this.summonEffect3.TweenSXY(0.5f, 4f);
                });
            this.summonEffect3.TweenA(0.2f, 0f)
            .Delay(1.7f)
            .Then(() =>
            {
                this.summonEffect3.SetActive(false);
            });
            // TweenNull animates nothing and serves as a 1.7s timer for the reveal.
            this.summonContainer.TweenNull(1.7f)
            .Then(() =>
            {
                // Full white removes the dark tint set in SetSummonPanel, so the character appears
                // in its own colors.
                this.skeletonAnimation.skeleton.SetColor(new Color(1f, 1f, 1f));
                this.appearEffect.SetActive(true);
                this.appearEffect2.SetActive(true);
                this.imgBackground.gameObject.TweenC(0.3f, new Vector3(1f, 1f, 1f));
                // Waits another 0.8s so the close button cannot be pressed until the reveal
                // effects have played.
                this.summonContainer.TweenNull(0.8f)
                .Then(() =>
                {
                    this.btnCloseGetCharacter.SetEnable(true);
                });
            });

            GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_CHARACTERGET_SUMMON, "")
            .Subscribe(_ =>
            {
                
            });
        }

        /// <summary>
        /// First-time summon: the character card zooms in, pops the "new" label, then spins away
        /// into the overlay flash, and the overlay's end signal starts the character reveal.
        /// </summary>
        private void StartSummonAnimation()
        {
            this.getCharacterCardContainer.SetActive(true);
            // The card fades in over 0.2s while it shrinks from 10 times size to 1 over 0.5s. The
            // ease-in makes it land hard at the end.
            this.getCharacterCard.TweenA(0.2f, 1f)
                .From(0f);
            this.getCharacterCard.TweenSXY(0.5f, 1f)
                .From(10f)
                .Ease(Quartic.EaseInQuart)
                .Then(() =>
                {
                    this.newText.SetActive(true);
                    // Pop effect: a quick overshoot to 1.2, then settle at 1. The card does the
                    // same from 1.05 back to 1.
                    this.newText.TweenSXY(0.06f, 1.2f)
                        .Ease(Sine.EaseOutSine)
                        .Then(() =>
                        {
                            this.newText.TweenSXY(0.1f, 1.0f)
                                .Ease(Sine.EaseInSine);
                        });
                    this.getCharacterCard.TweenSXY(0.08f, 1.05f)
                        .Then(() =>
                        {
                            this.getCharacterCard.TweenSXY(0.1f, 1f);
                        });
                });
            // At 2s the card spins two full turns on Z while growing to 1.8. The overlay flash
            // starts 0.3s into that spin.
            this.getCharacterCard.TweenNull(2f)
            .Then(() =>
            {
                this.newText.SetActive(false);
                this.getCharacterCard.TweenRZ(0.5f, 720f)
                    .Ease(Cubic.EaseOutCubic);
                this.getCharacterCard.TweenSXY(0.5f, 1.8f)
                    .Ease(Cubic.EaseOutCubic);
                this.gameObject.TweenNull(0.3f)
                    .Then(() =>
                    {
                        this.StartGetOverlayEffect();
                    });
                GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_CHARACTERGET_SHINE, "")
                .Subscribe(_ =>
                {
                    
                });
            });

            // A new subscription is added on each call. When the flash reports its end, the card
            // container is hidden and the silhouette reveal begins.
            this.OnEndOverlayEffect
                .Subscribe(_ =>
                {
                    this.getCharacterCardContainer.SetActive(false);
                    this.StartSummonCharacterAnimation();
                });
        }

        /// <summary>
        /// Summon from souls: the soul card flips in and fills the bar, then flips out to the
        /// character card, which then runs the same pop, spin and overlay sequence as
        /// StartSummonAnimation.
        /// </summary>
        private void StartSummonFromSoulAnimation()
        {
            this.getSoulContainer.SetActive(true);
            // The card starts at 1.8 times size and turned 270° on Y, edge-on to the camera.
            // Turning to 360° faces it forward while it shrinks to 1.
            this.soulCard.transform.localScale = Vector3.one * 1.8f;

            this.gameObject.TweenNull(0.1f)
                .Then(()=>
                {
                    GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_ITEM_KIMARU, "")
                    .Subscribe(_ =>
                    {
                        
                    });
                });

            this.soulCard.TweenRY(0.4f, 360f)
                .From(270f)
                .Then(() =>
                {
                    this.soulCard.TweenSXY(0.3f, 1f)
                        .Ease(Quartic.EaseInQuart)
                        .Then(() =>
                        {
                            // The bar appears and starts filling as the card lands. It stays
                            // visible for 1.2s.
                            this.soulBarContainer.SetActive(true);
                            this.SetSoulBar();
                            this.soulCard.TweenSXY(0.08f, 1.05f)
                                .Then(()=>
                                {
                                    this.soulCard.TweenSXY(0.1f, 1f);
                                });

                            this.soulCard.TweenNull(1.2f)
                                .Then(() =>
                                {
                                    this.soulBarContainer.SetActive(false);
                                    // Turning to 90° leaves the card edge-on again. At that point
                                    // the containers swap, so the character card can flip in from
                                    // the same edge-on angle.
                                    this.soulCard.TweenRY(0.4f, 90f)
                                        .Ease(Cubic.EaseOutCubic);
                                    this.soulCard.TweenSXY(0.4f, 1.8f)
                                        .Ease(Cubic.EaseOutCubic)
                                        .Then(() =>
                                        {
                                            this.getSoulContainer.SetActive(false);
                                            this.getCharacterCardContainer.SetActive(true);
                                            this.getCharacterCard.transform.localScale = Vector3.one * 1.8f;
                                            GlobalContainer.SoundManager.Play(2001024u, "")
                                            .Subscribe(_ =>
                                            {
                                                
                                            });
                                            this.getCharacterCard.TweenRY(0.4f, 360f)
                                                .From(270f)
                                                .Then(() =>
                                                {
                                                    this.getCharacterCard.TweenSXY(0.3f, 1f)
                                                        .Ease(Quartic.EaseInQuart)
                                                        .Then(() =>
                                                        {
                                                            this.newText.SetActive(true);
                                                            this.newText.TweenSXY(0.06f, 1.2f)
                                                                .Ease(Sine.EaseOutSine)
                                                                .Then(() =>
                                                                {
                                                                    this.newText.TweenSXY(0.1f, 1.0f)
                                                                        .Ease(Sine.EaseInSine);
                                                                });
                                                            this.getCharacterCard.TweenSXY(0.08f, 1.05f)
                                                                .Then(() =>
                                                                {
                                                                    this.getCharacterCard.TweenSXY(0.1f, 1f);
                                                                });
                                                        });
                                                });
                                            // This 2s timer starts when the character card begins
                                            // flipping in, so the spin begins 2s after the swap.
                                            this.getCharacterCard.TweenNull(2f)
                                                .Then(() =>
                                                {
                                                    this.newText.SetActive(false);
                                                    this.getCharacterCard.TweenRZ(0.5f, 720f)
                                                        .Ease(Cubic.EaseOutCubic);
                                                    this.getCharacterCard.TweenSXY(0.5f, 1.8f)
                                                        .Ease(Cubic.EaseOutCubic);
                                                    this.gameObject.TweenNull(0.3f)
                                                        .Then(() =>
                                                        {
                                                            this.StartGetOverlayEffect();
                                                        });
                                                    GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_CHARACTERGET_SHINE, "")
                                                    .Subscribe(_ =>
                                                    {
                                                        
                                                    });
                                                });
                                        });
                                });
                        });
                });
            
            // As in StartSummonAnimation, the overlay's end signal hides the card and hands over
            // to the character reveal.
            this.OnEndOverlayEffect
                .Subscribe(_ =>
                {
                    this.getCharacterCardContainer.SetActive(false);
                    this.StartSummonCharacterAnimation();
                });
        }

        /// <summary>
        /// Owned character without enough souls to evolve: the character card drops in with the
        /// conversion alert, flips out, and the soul card flips in with the filling bar and the
        /// soul close button.
        /// </summary>
        private void StartChangeSoulAnimation()
        {
            // The soul count is added to the item list before any animation runs, so the gain is
            // stored even if the modal closes early.
            ItemListManager.Instance.ChangeItemCount(this.soulID, this.getSoulNum, true);
            this.getCharacterCardContainer.SetActive(true);
            GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_CHARACTERGET_GETSOUL, "")
            .Subscribe(_ =>
            {
                
            });
            this.getCharacterCard.TweenA(0.2f, 1f)
                .From(0f);
            this.getCharacterCard.TweenSXY(0.4f, 1f)
                .From(10f)
                .Ease(Quartic.EaseInQuart)
                .Then(() =>
                {
                    this.getCharacterCard.TweenSXY(0.08f, 1.05f)
                        .Then(() =>
                        {
                            this.getCharacterCard.TweenSXY(0.1f, 1f);
                        });
                    // The conversion alert pops in 0.3s after the card has landed.
                    this.getCharacterCard.TweenNull(.3f)
                        .Then(() =>
                        {
                            this.alertChangeSoul.SetActive(true);
                            this.alertChangeSoul.TweenSXY(0.06f, 1.2f)
                                .Ease(Sine.EaseOutSine)
                                .Then(() =>
                                {
                                    this.alertChangeSoul.TweenSXY(0.1f, 1.0f)
                                        .Ease(Sine.EaseInSine);
                                });
                        });
                });
            // At 2.1s the alert hides and the card turns edge-on. The soul card takes over at that
            // angle.
            this.getCharacterCardContainer.TweenNull(2.1f)
            .Then(() =>
            {
                this.alertChangeSoul.SetActive(false);
                this.getCharacterCard.TweenRY(0.4f, 90f)
                    .Ease(Cubic.EaseOutCubic);
                this.getCharacterCard.TweenSXY(0.4f, 1.8f)
                    .Ease(Cubic.EaseOutCubic)
                .Then(() =>
                {
                    this.getSoulContainer.SetActive(true);
                    this.getCharacterCardContainer.SetActive(false);
                    this.soulCard.transform.localScale = Vector3.one * 1.8f;
                    this.soulCard.TweenRY(0.4f, 360f)
                        .From(270f)
                        .Then(() =>
                        {
                            this.soulCard.TweenSXY(0.3f, 1f)
                                .Ease(Quartic.EaseInQuart)
                                .Then(() =>
                                {
                                    this.soulCard.TweenSXY(0.08f, 1.05f)
                                        .Then(()=>
                                        {
                                            this.soulCard.TweenSXY(0.1f, 1f);
                                        });
                                    // The bar starts filling as the soul card lands. The close
                                    // button appears 0.7s later, and it is the only way out of
                                    // this chain.
                                    this.soulBarContainer.SetActive(true);
                                    this.SetSoulBar();
                                    this.getSoulContainer.TweenNull(0.7f)
                                        .Then(() =>
                                        {
                                            this.btnCloseGetSoul.gameObject.SetActive(true);
                                        });

                                });
                        });

                    GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_ITEM_KIMARU, "")
                        .Subscribe(_ =>
                        {
                            
                        });
                });
            });
        }

        /// <summary>
        /// Owned character with enough souls to evolve: same card entrance and alert as
        /// StartChangeSoulAnimation, but no soul card follows.
        /// </summary>
        private void StartEvolutionAnimation()
        {
            this.getCharacterCardContainer.SetActive(true);
            GlobalContainer.SoundManager.Play((uint)EnumSEID.SE_CHARACTERGET_GETSOUL, "")
            .Subscribe(_ =>
            {
                
            });
            this.getCharacterCard.TweenA(0.2f, 1f)
                .From(0f);
            this.getCharacterCard.TweenSXY(0.4f, 1f)
                .From(10f)
                .Ease(Quartic.EaseInQuart)
                .Then(() =>
                {
                    this.getCharacterCard.TweenSXY(0.08f, 1.05f)
                        .Then(()=>
                        {
                            this.getCharacterCard.TweenSXY(0.1f, 1f);
                        });
                    this.getCharacterCard.TweenNull(.3f)
                        .Then(() =>
                        {
                            this.alertChangeSoul.SetActive(true);
                            this.alertChangeSoul.TweenSXY(0.06f, 1.2f)
                                .Ease(Sine.EaseOutSine)
                                .Then(() =>
                                {
                                    this.alertChangeSoul.TweenSXY(0.1f, 1.0f)
                                        .Ease(Sine.EaseInSine);
                                });
                        });
                });
            this.getCharacterCardContainer.TweenNull(2.1f)
            .Then(() =>
            {
                this.alertChangeSoul.SetActive(false);
                this.getCharacterCard.TweenRY(0.4f, 90f)
                    .Ease(Cubic.EaseOutCubic);
                this.getCharacterCard.TweenSXY(0.4f, 1.8f)
                    .Ease(Cubic.EaseOutCubic)
                .Then(() =>
                {
                    // Here the souls are added only after the card has flipped away, unlike
                    // StartChangeSoulAnimation, which adds them at its start.
                    ItemListManager.Instance.ChangeItemCount(this.soulID, this.getSoulNum, true);
                    // The object hides itself 2.05s later without going through CloseModal. On
                    // this path OnCloseGetCharacterModal is not raised and no asset bundle is
                    // unloaded here.
                    this.gameObject.TweenNull(2.05f)
                        .Then(() =>
                        {
                            this.gameObject.SetActive(false);
                        });
                });
            });
        }

        /// <summary>
        /// Notifies listeners, hides the modal, and in the Gacha scene unloads the character's
        /// asset bundle. Other scenes keep the bundle loaded.
        /// </summary>
        private void CloseModal()
        {
            this.OnCloseGetCharacterModal.OnNext(true);
            this.gameObject.SetActive(false);

            if (SceneManager.GetActiveScene().name == "Gacha")
            {
                GlobalContainer.AssetBundleManager.UnloadCharacter(this.characterID, true);
            }
        }

        public uint GetSoulID()
        {
            return this.soulID;
        }

        /// <summary>
        /// Entry point. isGetCharacter false selects the summon-from-souls chain. isFake forces the
        /// summon chain and skips marking the character as new. getNum sets the soul gain only on
        /// the two summon paths. A null camera falls back to Camera.main.
        /// </summary>
        public void OpenModal(uint cID, bool isGetCharacter = true, int getNum = 1, bool isFake = false, Camera camera = null)
        {
            var characterData = GlobalContainer.MasterManager.CharacterMaster.Get(cID);
            // With no BattleCharacterSelect instance the array is empty, so the character counts
            // as not owned and goes down the summon path, which then has no list to mark the new
            // character in.
            var playerCharacterId = BattleCharacterSelect.Instance == null ? new uint[0] : BattleCharacterSelect.Instance.GetPlayerCharacterId(new uint[]{cID});
            // These fields must be set before the delayed callback below, because every Set*Panel
            // and animation method reads them rather than taking parameters.
            this.characterID = cID;
            this.tagFlags = new Core.Game.Character.CharacterTagSet(characterData.TagFlags);

            this.skinLevel = new Skin(characterData.InitialEvolutionLevel, this.tagFlags.IsDeca).GetSkinLevel();
            canvas.worldCamera = camera == null ? Camera.main : camera;
            // The soul item is the one tied to this character. The need and have counts are read
            // from the item list as they are before this opening.
            this.soulID = GlobalContainer.MasterManager.ItemMaster.GetSoulByCharacterID(this.characterID).ID;
            this.needSoulNum = ItemListManager.Instance.GetNeedSoul(this.characterID);
            this.haveSoulNum = ItemListManager.Instance.GetItemCount(this.soulID);
            this.getSoulNum = getNum;

            // The 0.05s wait defers path selection and all panel setup to a later frame.
            this.gameObject.TweenNull(0.05f)
                .Then(() =>
                {
                    // Summon-from-souls path. The need becomes the sum of the soul costs of
                    // evolution levels 1 to InitialEvolutionLevel, and a level with no evolution
                    // entry adds 0.
                    if (!isGetCharacter)
                    {
                        this.needSoulNum = 0;
                        for (var i=1; i <= characterData.InitialEvolutionLevel; i++)
                        {
                            var evolutionType = GlobalContainer.MasterManager.CharacterMaster
                                .GetCharacterEvolutionType(characterData.EvolutionType, (byte)i);
                            this.needSoulNum += (uint)(evolutionType != null ? evolutionType.Soul : 0);
                        }
                        // Rebuilds the count as it was before this gain. Example: have 40 and gain
                        // 10 gives 30. With have 5, gain 10 and need 30, the result is 5 + 30 - 10
                        // = 25, and the bar then shows 35 of 30, clamped to full.
                        if (this.haveSoulNum < this.getSoulNum)
                        {
                            this.haveSoulNum = this.haveSoulNum + this.needSoulNum - (uint)this.getSoulNum;
                        }
                        else
                        {
                            this.haveSoulNum = this.haveSoulNum - (uint)this.getSoulNum;
                        }

                        // The prefab load runs only because the chain is subscribed. The Do
                        // callback then builds the character and every panel before any animation
                        // starts.
                        GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterData.ID, "UICharacter")
                            .Do(c =>
                            {
                                this.summonCharacter = Instantiate(c);
                                this.SetSoulPanel();
                                this.SetGetCardPanel(characterData);
                                this.SetSummonPanel(characterData);

                                // Marks the character as new in the selection list only for a real
                                // grant, and only when a selection instance exists.
                                if (!isFake && BattleCharacterSelect.Instance != null)
                                {
                                    BattleCharacterSelect.Instance.SetNewCharacter(this.characterID);
                                }

                                this.StartSummonFromSoulAnimation();
                            })
                            .Subscribe(_ => {   });
                    }
                    else if (playerCharacterId.Length < 1 || isFake)
                    {
                        // Reached when the character is not yet owned or the call is fake. It
                        // loads the UI character prefab and plays the first-time summon.
                        GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterData.ID, "UICharacter")
                            .Do(c =>
                            {
                                this.summonCharacter = Instantiate(c);
                                this.SetGetCardPanel(characterData);
                                this.SetSummonPanel(characterData);

                                if (!isFake && BattleCharacterSelect.Instance != null)
                                {
                                    BattleCharacterSelect.Instance.SetNewCharacter(this.characterID);
                                }

                                this.StartSummonAnimation();
                                GlobalContainer.SoundManager.Play(2001024u, "")
                                    .Subscribe(_ =>
                                    {

                                    });
                            })
                            .Subscribe(_ => {   });
                    }
                    else
                    {
                        // Owned character: it is converted to souls. The fixed amount below
                        // replaces getNum.
                        this.SetGetCardPanel(characterData);

                        // Deca characters give 70, 120 or 200 for levels 1 to 3. Others give 7, 20
                        // or 50. Any other level, including Deca at level 4, gives 100.
                        if (this.tagFlags.IsDeca && characterData.InitialEvolutionLevel == 1)
                        {
                            this.getSoulNum = 70;
                        }
                        else if (this.tagFlags.IsDeca && characterData.InitialEvolutionLevel == 2)
                        {
                            this.getSoulNum = 120;
                        }
                        else if (this.tagFlags.IsDeca && characterData.InitialEvolutionLevel == 3)
                        {
                            this.getSoulNum = 200;
                        }
                        else if(characterData.InitialEvolutionLevel == 1)
                        {
                            this.getSoulNum = 7;
                        }
                        else if(characterData.InitialEvolutionLevel == 2)
                        {
                            this.getSoulNum = 20;
                        }
                        else if(characterData.InitialEvolutionLevel == 3)
                        {
                            this.getSoulNum = 50;
                        }
                        else
                        {
                            this.getSoulNum = 100;
                        }

                        // Compares the total after the gain with the need. Example: have 10, gain
                        // 20 (level 2), need 50 gives 30 < 50, so the conversion animation plays.
                        // With need 30 the total reaches it, so the evolution animation plays.
                        if (this.haveSoulNum + this.getSoulNum < this.needSoulNum)
                        {
                            this.SetSoulPanel();
                            this.StartChangeSoulAnimation();
                        }
                        else
                        {
                            this.StartEvolutionAnimation();
                        }
                    }
                });
        }
    }
}
