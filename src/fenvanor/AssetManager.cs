/*
 * Decides which character and field resources come from asset bundles, and drives bundle loading
 * and background downloads according to the player's tutorial step. IDs packaged with the app are
 * kept in sorted lists and looked up by binary search. Download progress is stored as one integer
 * under kVersion1Key: the int value of a Step, or -1 when nothing is stored.
 * updateDownloadCompleteStatus writes it, and the checks for downloading, loading and showing
 * status read it. MigrateData turns a legacy flag into that integer, so readers called before it
 * see -1. LoadBasedOnTutorialStep sets the Step fields that downloadAssets uses later.
 */
namespace fenvanor
{
    using Elsavio;
    using Elsavio.AssetBundle;
    using Elsavio.Core.Game.AssetBundle;
    using Elsavio.Core.Game.Player;
    using Elsavio.Core.WebApi.Response.Account;
    using Elsavio.UI;
    using System;
    using System.Collections.Generic;
    using UniRx;
    using UnityEngine;

    public class AssetManager
    {
        /// <summary>
        /// These lists are searched with List.BinarySearch, which needs ascending order. The
        /// constructor adds IDs in ascending order, so a new ID must go in its sorted position or
        /// lookups can miss it.
        /// </summary>
        private List<uint> _packagedCharacters = new List<uint>();
        private List<uint> _packagedFields = new List<uint>();
        private List<uint> _tutorialCharacterSkillButton = new List<uint>();
        public ScheduledNotifier<ProgressStatus> assetBundleLoadProgress = new ScheduledNotifier<ProgressStatus>();
        public ScheduledNotifier<float> assetBundleDownloadProgress = new ScheduledNotifier<float>();
        private Step _backgroundAssetDownloadStep;
        private Step _assetLoadingStep = Step.None;
        private Subject<bool> _didCompleteDownload = new Subject<bool>();
        private bool isDownloading = false;
        /// <summary>
        /// Sizes returned by getAssetDownloadSize. The constructor fills in only Minimum and All.
        /// </summary>
        private Dictionary<Step, float> _downloadSizes = new Dictionary<Step, float>();
        private string kVersion0Key = "AssetDownload";
        private string kVersion1Key = "AssetsPrefsDataVer_1";

        public AssetManager()
        {
            _downloadSizes.Add(Step.Minimum, 17.05f);
            _downloadSizes.Add(Step.All, 99.869995f);
            _packagedCharacters.Add(0x65);
            _packagedCharacters.Add(0x66);
            _packagedCharacters.Add(0x67);
            _packagedCharacters.Add(0x69);
            _packagedCharacters.Add(0x6a);
            _packagedCharacters.Add(0x6f);
            _packagedCharacters.Add(0x191);
            _packagedCharacters.Add(0x197);
            _packagedCharacters.Add(0x198);
            _packagedCharacters.Add(0x1f9);
            _packagedCharacters.Add(0x1fa);
            _packagedCharacters.Add(0x1fb);
            _packagedCharacters.Add(0x1fc);
            _packagedCharacters.Add(0x1fd);
            _packagedCharacters.Add(0x259);
            _packagedCharacters.Add(0x25a);
            _packagedCharacters.Add(0x25b);
            _packagedCharacters.Add(0x25c);
            _packagedCharacters.Add(0x25d);
            _packagedCharacters.Add(0x25e);
            _packagedCharacters.Add(0x25f);
            _packagedCharacters.Add(0x260);
            _packagedCharacters.Add(0x261);
            _packagedCharacters.Add(0x262);
            _packagedCharacters.Add(0x263);
            _packagedCharacters.Add(0x264);
            _packagedCharacters.Add(0x265);
            _packagedCharacters.Add(0x266);
            _packagedCharacters.Add(0x267);
            _packagedCharacters.Add(0x268);
            _packagedCharacters.Add(0x269);
            _packagedCharacters.Add(0x26a);
            _packagedCharacters.Add(0x26b);
            _packagedCharacters.Add(0x26d);
            _packagedCharacters.Add(0x26e);
            _packagedCharacters.Add(0x26f);
            _packagedCharacters.Add(0x270);
            _packagedCharacters.Add(0x272);
            _packagedCharacters.Add(0x273);
            _packagedCharacters.Add(0x274);
            _packagedCharacters.Add(0x275);
            _packagedCharacters.Add(0x289);
            _packagedCharacters.Add(0x28a);
            _packagedCharacters.Add(0x28b);
            _packagedFields.Add(11);
            _packagedFields.Add(12);
            _packagedFields.Add(13);
            _packagedFields.Add(0x99);
            _packagedFields.Add(0x3ee);
            _tutorialCharacterSkillButton.Add(0xce);
            _tutorialCharacterSkillButton.Add(0x12f);
        }

        /// <summary>
        /// Returns true when the ID is not packaged. If nothing is stored (-1) and the request is a
        /// CharacterSkillButton, the answer comes from the tutorial list instead. Example: ID 0xce
        /// with nothing stored gives false; once any status is stored it gives true. ID 0x65 gives
        /// false in every case.
        /// </summary>
        public bool shouldLoadCharacterFromBundle(uint characterId, ResourceType type)
        {
            bool flag = _packagedCharacters.BinarySearch(characterId) < 0;
            if ((flag && (this.getDownloadCompleteStatus() == -1)) && (type == ResourceType.CharacterSkillButton))
            {
                flag = _tutorialCharacterSkillButton.BinarySearch(characterId) < 0;
            }
            return flag;
        }

        public bool shouldLoadFieldFromBundle(uint characterId)
        {
            return (_packagedFields.BinarySearch(characterId) < 0);
        }

        public void MigrateData()
        {
            migrateFromVersion1();
        }

        /// <summary>
        /// A legacy value of "A" becomes status 2 and anything else becomes -1. Deleting the old
        /// key afterwards makes this a one-time conversion.
        /// </summary>
        private void migrateFromVersion1()
        {
            if (PlayerPrefs.HasKey(kVersion0Key))
            {
                string str = PlayerPrefs.GetString(kVersion0Key);
                if (str == "A")
                {
                    updateDownloadCompleteStatus(2);
                }
                else
                {
                    updateDownloadCompleteStatus(-1);
                }
                PlayerPrefs.DeleteKey(kVersion0Key);
            }
        }

        /// <summary>
        /// Status 2 counts as fully downloaded. isDownloading stops a second chain from starting
        /// while one is running.
        /// </summary>
        public void tryDownloadAssets()
        {
            int num = getDownloadCompleteStatus();
            if (!this.isDownloading && (num != 2))
            {
                downloadAssets();
            }
        }

        /// <summary>
        /// Tutorial steps below 0x29 (41) get the Minimum size, and later steps get the All size.
        /// </summary>
        public float getAssetDownloadSize(TutorialStep step)
        {
            if (((int) step) < 0x29)
            {
                return _downloadSizes[Step.Minimum];
            }
            return _downloadSizes[Step.All];
        }

        /// <summary>
        /// Each emission from LoadAll signals DidCompleteDownload, stores the finished step and
        /// clears isDownloading. If that step was not All, the method switches to All and calls
        /// itself, so a Minimum download is followed by a full one. isDownloading is cleared only
        /// in this handler.
        /// </summary>
        private void downloadAssets()
        {
            this.isDownloading = true;
            ObservableExtensions.Subscribe<AssetBundleManager>(GlobalContainer.AssetBundleManager.LoadAll(_backgroundAssetDownloadStep, assetBundleLoadProgress, assetBundleDownloadProgress), delegate (AssetBundleManager _) {
                this._didCompleteDownload.OnNext(true);
                updateDownloadCompleteStatus((int) this._backgroundAssetDownloadStep);
                this.isDownloading = false;
                if (this._backgroundAssetDownloadStep != Step.All)
                {
                    this._backgroundAssetDownloadStep = Step.All;
                    this.downloadAssets();
                }
            });
        }

        public IObservable<bool> DidCompleteDownload
        {
            get
            {
                return Observable.AsObservable<bool>(_didCompleteDownload);
            }
            set
            {
            }
        }

        public IObservable<bool> LoadBasedOnTutorialStep(LoginResponse response, IProgress<Type> loadProgress = null, IProgress<ProgressStatus> masterLoadProgress = null, IProgress<ProgressStatus> assetBundleLoadProgress = null, IProgress<float> downloadProgress = null)
        {
            // Steps 32 to 40 load the Minimum set now and queue All for the background. Steps 41
            // and above load All up front and leave _backgroundAssetDownloadStep as it was. A null
            // PlayerStatus or a step below 32 queues Minimum in the background and leaves
            // _assetLoadingStep unchanged, which is None on a new instance.
            if ((response.PlayerStatus != null) && ((response.PlayerStatus.TutorialStep >= 0x20) && (response.PlayerStatus.TutorialStep < 0x29)))
            {
                _backgroundAssetDownloadStep = Step.All;
                _assetLoadingStep = Step.Minimum;
            }
            else if ((response.PlayerStatus != null) && (response.PlayerStatus.TutorialStep >= 0x29))
            {
                _assetLoadingStep = Step.All;
            }
            else
            {
                _backgroundAssetDownloadStep = Step.Minimum;
            }
            return Observable.Do<bool>(GlobalContainer.LoadAll(_assetLoadingStep, loadProgress, masterLoadProgress, assetBundleLoadProgress, downloadProgress), delegate (bool _) {
                // Stores the foreground step once the load emits, so tryDownloadAssets and
                // isAssetDownloadNeeded see it as done.
                updateDownloadCompleteStatus((int) this._assetLoadingStep);
            });
        }

        public Step AssetLoadingStep
        {
            get
            {
                return _assetLoadingStep;
            }
            set
            {
            }
        }

        /// <summary>
        /// From step 41, a download is needed until the status reaches 2. From step 32, it is
        /// needed only while nothing is stored (-1). Before step 32, it is never needed. Example:
        /// step 35 with status 0 returns false.
        /// </summary>
        public bool isAssetDownloadNeeded()
        {
            int num = getDownloadCompleteStatus();
            TutorialStep tutorialStep = PlayerInfo.Instance.GetTutorialStep();
            if (((int) tutorialStep) >= 0x29)
            {
                if (num < 2)
                {
                    return true;
                }
                return false;
            }
            if (((int) tutorialStep) >= 0x20)
            {
                if (num >= 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        private void updateDownloadCompleteStatus(int step)
        {
            PlayerPrefs.SetInt(kVersion1Key, step);
        }

        private int getDownloadCompleteStatus()
        {
            int num = -1;
            if (PlayerPrefs.HasKey(kVersion1Key))
            {
                num = PlayerPrefs.GetInt(kVersion1Key);
            }
            return num;
        }

        public bool shouldShowDownloadStatus(LoginResponse response)
        {
            Step minimum = Step.None;
            if ((response.PlayerStatus != null) && ((response.PlayerStatus.TutorialStep >= 0x20) && (response.PlayerStatus.TutorialStep < 0x29)))
            {
                minimum = Step.Minimum;
            }
            else if ((response.PlayerStatus != null) && (response.PlayerStatus.TutorialStep >= 0x29))
            {
                minimum = Step.All;
            }
            // Uses the same 32 and 41 boundaries as LoadBasedOnTutorialStep. The -1 returned by an
            // empty store is below any non-negative Step value, so a new install shows status
            // whenever the required Step is non-negative.
            return (this.getDownloadCompleteStatus() < ((int) minimum));
        }
    }
}
