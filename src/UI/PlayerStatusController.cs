/*
 * Drives the player status modal. It fills level, experience, VIP, account, avatar and guild texts
 * from data passed in through SetPlayerStatus and SetGuildInfo, and wires each settings button to
 * its sub-panel. Start creates one WebApiRequester and subscribes the avatar and name panels'
 * events to change requests. It shows the processing object while a request runs and updates the
 * shown avatar or names when the request returns. OpenPlayerStatus and ClosePlayerStatus toggle
 * the overlay and container with a 0.1-second alpha fade and report modal state to
 * BackButtonController. BackButtonController's close event is acted on only while isOpen is set.
 */
using System;
using Uween;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core;
using Elsavio.Core.Game.Guild;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Guild;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Player;

namespace Elsavio.UI
{
    public class PlayerStatusController : MonoBehaviour
    {
        [SerializeField] private Image imgPlayerAvatar;

        [SerializeField] private BtnCommon btnOpenPlayerStatus;
        [SerializeField] private BtnCommon btnPlayerStatusOverlay;

        [SerializeField] private BtnCommon btnClose;
        [SerializeField] private BtnCommon btnChangeAvatar;
        [SerializeField] private BtnCommon btnChangeName;
        [SerializeField] private BtnCommon btnHelp;
        [SerializeField] private BtnCommon btnPushNotification;
        [SerializeField] private BtnCommon btnSoundSetting;
        [SerializeField] private BtnCommon btnGemInformation;
        [SerializeField] private BtnCommon btnOfficialSite;
        [SerializeField] private BtnCommon btnWiki;
        [SerializeField] private BtnCommon btnGoToLoginScene;
        [SerializeField] private BtnCommon btnAgreement;
        [SerializeField] private BtnCommon btnAchievements;

        [SerializeField] private GameObject statusContainer;

        [SerializeField] private ChangeAvatarPanel changeAvatarPanel;
        [SerializeField] private ChangeNamePanel changeNamePanel;
        [SerializeField] private AlertModal ngWordAlert;
        [SerializeField] private HelpPanel helpPanel;
        [SerializeField] private PushNotificationSettingPanel pushNotificationSettingPanel;
        [SerializeField] private SoundSettingPanel soundSettingPanel;
        [SerializeField] private GemInformationPanel gemInformationPanel;
        [SerializeField] private OpenURLPanel officialSitePanel;
        [SerializeField] private OpenURLPanel wikiPanel;
        [SerializeField] private GoToLoginScenePanel goToLoginScenePanel;
        [SerializeField] private AgreementPanel agreementPanel;

        [SerializeField] private GameObject guildNameWrapper;
        [SerializeField] private GameObject guildIDWrapper;

        [SerializeField] private Text txtFacePlayerLevel;
        [SerializeField] private Text txtFacePlayerName;
        [SerializeField] private Text txtPlayerName;
        [SerializeField] private Text txtPlayerLevel;
        [SerializeField] private Text txtCurrentPlayerExp;
        [SerializeField] private Text txtNeedPlayerExp;
        [SerializeField] private Text txtCurrentPlayerVIPExp;
        [SerializeField] private Text txtNeedPlayerVIPExp;
        [SerializeField] private Text txtAccountId;
        [SerializeField] private Text txtVipLevel;
        [SerializeField] private Text txtGuildName;
        [SerializeField] private Text txtGuildID;

        [SerializeField] private GameObject processing;

        /// <summary>
        /// Created once in Start and shared by the avatar and name change requests.
        /// </summary>
        private Elsavio.Player.WebApiRequester webAPIRequester;

        /// <summary>
        /// Character ID of the avatar currently shown. It starts at 0, is set by SetPlayerStatus
        /// and by a successful avatar change, and is passed to OpenChangeAvatarPanel.
        /// </summary>
        private uint avatarID;
        private bool isOpen;

        // Use this for initialization
        void Start()
        {
            webAPIRequester = new Elsavio.Player.WebApiRequester();

            // The event carries a dictionary with two keys that must both be present:
            // "PlayerCharacterID" is sent in the request, while "CharacterID" is stored in
            // avatarID and used to load the thumbnail sprite.
            changeAvatarPanel.OnChangeAvatar.Subscribe(data =>
            {
                processing.SetActive(true);
                // The Do callback runs for each value the request emits, and only once the empty
                // Subscribe below attaches an observer; without that Subscribe none of these
                // updates would happen.
                webAPIRequester.ChangeAvatar(data["PlayerCharacterID"]).Do(_ =>
                {
                    this.avatarID = data["CharacterID"];
                    imgPlayerAvatar.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(avatarID, "thumb_1");
                    // The open button gets the same sprite, so the avatar icon outside the modal
                    // matches the one inside it.
                    btnOpenPlayerStatus.GetComponent<Image>().sprite = this.imgPlayerAvatar.sprite;
                    processing.SetActive(false);
                }).Subscribe(_ =>
                {
                });
            });

            changeNamePanel.OnDecideName.Subscribe(name =>
            {
                processing.SetActive(true);
                // On any error the handler hides the processing object and returns early. Both
                // name texts stay unchanged and the name panel stays open; only the NG-word error
                // opens an alert.
                webAPIRequester.ChangeName(name).Do(res =>
                {
                    processing.SetActive(false);

                    // 変更失敗の場合だったら
                    if (res.Error != null)
                    {
                        if (res.Error.IncludingNgWordInName)
                        {
                            ngWordAlert.OnOpen(null);
                        }
                        return;
                    }
                    // The shown name comes from the submitted value, not from the response.
                    txtFacePlayerName.text = name;
                    txtPlayerName.text = name;
                    changeNamePanel.CloseChangeNamePanel();
                }).Subscribe(_ =>
                {
                });
            });

            btnOpenPlayerStatus.OnEnableClick.Subscribe(_ =>
            {
                OpenPlayerStatus();
            });

            btnOpenPlayerStatus.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnChangeAvatar.OnEnableClick.Subscribe(_ =>
            {
                changeAvatarPanel.OpenChangeAvatarPanel(avatarID);
            });

            btnChangeAvatar.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnChangeName.OnEnableClick.Subscribe(_ =>
            {
                changeNamePanel.OpenChangeNamePanel();
                // Unlike the other sub-panel buttons here, this handler itself reports a child
                // modal open to BackButtonController.
                BackButtonController.Instance.IsModalChildOpen(true);
            });

            btnChangeName.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnHelp.OnEnableClick.Subscribe(_ =>
            {
                helpPanel.OpenHelpPanel();
            });

            btnHelp.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnPushNotification.OnEnableClick.Subscribe(_ =>
            {
                pushNotificationSettingPanel.OpenPushNotificationSettingPanel();
            });

            btnPushNotification.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnSoundSetting.OnEnableClick.Subscribe(_ =>
            {
                soundSettingPanel.OpenSoundSettingPanel();
            });

            btnSoundSetting.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnGemInformation.OnEnableClick.Subscribe(_ =>
            {
                gemInformationPanel.OpenGemInformationPanel();
            });

            btnGemInformation.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnOfficialSite.OnEnableClick.Subscribe(_ =>
            {
                officialSitePanel.OpenPanel();
            });

            btnOfficialSite.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            // Checked once in Start. A null or empty wiki URL disables the button and attaches no
            // click or sound handler to it, so later config changes are not picked up.
            if (String.IsNullOrEmpty(GlobalContainer.MasterManager.ConfigMaster.GetOfficialWikiUrl()))
            {
                btnWiki.SetEnable(false);
            }
            else
            {
                btnWiki.SetEnable(true);

                btnWiki.OnEnableClick.Subscribe(_ =>
                {
                    wikiPanel.OpenPanel();
                });

                btnWiki.OnPlaySE.Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001001u);
                });
            }

            btnGoToLoginScene.OnEnableClick.Subscribe(_ =>
            {
                goToLoginScenePanel.OpenPanel();
            });

            btnGoToLoginScene.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            btnAgreement.OnEnableClick.Subscribe(_ =>
            {
                agreementPanel.OpenAgreementPanel();
            });

            btnAgreement.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            // Only the button's visibility depends on authentication, and it is checked once at
            // Start; the click and sound handlers below are subscribed either way.
            if (!fenvanor.AchievementsManager.IsAuthenticated())
            {
                btnAchievements.gameObject.SetActive(false);
            }

            btnAchievements.OnEnableClick.Subscribe(_ =>
            {
                fenvanor.AchievementsManager.ShowUI();
            });

            btnAchievements.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            // The close button and the overlay both close the status modal with the same sound.
            btnClose.OnEnableClick.Subscribe(_ =>
            {
                ClosePlayerStatus();
            });

            btnClose.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            btnPlayerStatusOverlay.OnEnableClick.Subscribe(_ =>
            {
                ClosePlayerStatus();
            });

            btnPlayerStatusOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // Listens to the top-level modal close event, whereas OpenURLPanel listens to the
            // child event. AddTo(this) ends this subscription when this component's GameObject is
            // destroyed.
            BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
            {
                // 開いていないときは処理を実行しない
                if (!isOpen) return;

                ClosePlayerStatus();
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
        }

        void OpenPlayerStatus()
        {
            // isOpen is set before the fade-in, so the back button can close the modal at once;
            // ClosePlayerStatus clears it only after its own fade ends.
            isOpen = true;
            btnPlayerStatusOverlay.gameObject.SetActive(true);
            statusContainer.gameObject.SetActive(true);
            // From(0f) first sets alpha to 0, so every opening fades in from fully transparent
            // whatever alpha was left before.
            TweenA.Add(statusContainer, 0.1f, 1f).From(0f);
            BackButtonController.Instance.IsModalOpen(true);
        }

        void ClosePlayerStatus()
        {
            TweenA.Add(statusContainer, 0.1f, 0f).Then(() =>
            {
                isOpen = false;
                statusContainer.gameObject.SetActive(false);
                btnPlayerStatusOverlay.gameObject.SetActive(false);
                BackButtonController.Instance.IsModalOpen(false);
            });
        }

        /// <summary>
        /// Copies the status into the texts and reloads the avatar sprite only when needed. Missing
        /// master rows for a level show a required experience of "0" instead of failing.
        /// </summary>
        public void SetPlayerStatus(PlayerStatus playerStatus)
        {
            var playerLevel = GlobalContainer.MasterManager.LevelMaster.GetPlayerLevelByLevel(playerStatus.Level);
            // The VIP level row is looked up by VipLevel, the same number that is shown.
            var playerVipLevel = GlobalContainer.MasterManager.LevelMaster.GetPlayerVipLevelByLevel(playerStatus.VipLevel);

            txtFacePlayerLevel.text = playerStatus.Level.ToString();
            txtFacePlayerName.text = playerStatus.Name.ToString();
            txtPlayerLevel.text = playerStatus.Level.ToString();
            txtPlayerName.text = playerStatus.Name;
            txtCurrentPlayerExp.text = playerStatus.ExpInLevel.ToString();
            txtNeedPlayerExp.text = (playerLevel == null) ? "0" : playerLevel.Exp.ToString();
            txtCurrentPlayerVIPExp.text = playerStatus.VipExpInLevel.ToString();
            txtNeedPlayerVIPExp.text = (playerVipLevel == null) ? "0" : playerVipLevel.Exp.ToString();
            txtAccountId.text = playerStatus.PlayerID.ToString();
            txtVipLevel.text = playerStatus.VipLevel.ToString();

            // アバターが変わっていたら
            if (avatarID != playerStatus.AvatarCharacterID || playerStatus.AvatarCharacterID == 0)
            {
                // アバターIDが0の場合、デフォルトのアバターに設定する
                if (playerStatus.AvatarCharacterID == 0)
                {
                    // Because avatarID becomes 101 here and never equals 0, a status with
                    // AvatarCharacterID 0 reloads the sprite on every call. Traced: stored 0 and
                    // status 0 store 101 and load; a second status of 0 loads again; stored 205
                    // and status 205 skip the load entirely.
                    this.avatarID = 101u;
                }
                else
                {
                    this.avatarID = playerStatus.AvatarCharacterID;
                }

                // The sprite is loaded by the resolved avatarID, so the 101 fallback also selects
                // its asset.
                imgPlayerAvatar.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(avatarID, "thumb_1");
                btnOpenPlayerStatus.GetComponent<Image>().sprite = this.imgPlayerAvatar.sprite;
            }
        }

        /// <summary>
        /// Both wrappers are switched on here whatever the guild data holds; nothing in this class
        /// hides them again.
        /// </summary>
        public void SetGuildInfo(Core.WebApi.Response.Guild.Guild guildData)
        {
            // 見習いギルドだったら
            if(guildData.Category == GuildCategory.Beginner)
            {
                // A Beginner-category guild shows a fixed localized label instead of
                // guildData.Name; the guild ID is shown in both cases.
                txtGuildName.text = GlobalContainer.LocalizationManager.GetText("UI.Noun.BeginnerGuildName");
            }
            // 見習いギルドではなかったら
            else
            {
                txtGuildName.text = guildData.Name;
            }
            
            txtGuildID.text = guildData.ID.ToString();

            guildNameWrapper.SetActive(true);
            guildIDWrapper.SetActive(true);
        }

    }
}
