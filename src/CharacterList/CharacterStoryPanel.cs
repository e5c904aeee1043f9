/*
 * Shows one character's profile in a Unity UI panel: portrait, a frame picked by promotion level,
 * localized name and story text, and nation, gender, affiliation and branch labels chosen from the
 * character's tag set. SetCharacterStory fills the widgets from a CharaData, and
 * OpenCharacterStoryPanel shows the panel and fades it in. Closing happens from either close
 * button or from the global back-button modal close, and each path fades the panel out and then
 * deactivates it. The isOpen flag is set on open, cleared only after the fade-out ends, and gates
 * the back-button handler. BackButtonController is told whenever the modal opens or closes.
 */
namespace Elsavio.CharacterList
{
	public class CharacterStoryPanel : UnityEngine.MonoBehaviour
	{
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtCharacterName;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtNation;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtBelong;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtBranch;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtGender;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Text txtCharacterStory;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Image imgCharacter;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Image imgCharacterFrame;
		[UnityEngine.SerializeField]
		private UnityEngine.UI.Image imgEmblem;
		[UnityEngine.SerializeField]
		private UnityEngine.Sprite[] spriteCharaFrameList;
		[UnityEngine.SerializeField]
		private UnityEngine.Sprite[] spriteEmblemList;
		[UnityEngine.SerializeField]
		private UnityEngine.GameObject belongWrapper;
		[UnityEngine.SerializeField]
		private UnityEngine.GameObject branchWrapper;
		[UnityEngine.SerializeField]
		private BtnCommon btnCloseCharacterStory;
		[UnityEngine.SerializeField]
		private BtnCommon btnCloseCharacterStoryOverlay;

		/// <summary>
		/// Lets the back-button handler tell whether this panel is the one on screen, since that
		/// close stream is shared app-wide.
		/// </summary>
		private bool isOpen;

		public CharacterStoryPanel()
			: base()
		{
		}

		/// <summary>
		/// Both close buttons go to the same close routine and play the same sound effect id on
		/// their sound event.
		/// </summary>
		private void Start()
		{
			UniRx.ObservableExtensions.Subscribe<int>((IObservable<int>)this.btnCloseCharacterStory.OnEnableClick, (System.Action<int>)(_ => this.CloseCharacterStoryPanel()));
			UniRx.ObservableExtensions.Subscribe<bool>((IObservable<bool>)this.btnCloseCharacterStory.OnPlaySE, (System.Action<bool>)(_ => Elsavio.UI.SoundController.Instance.PlaySE(2001003u)));
			UniRx.ObservableExtensions.Subscribe<int>((IObservable<int>)this.btnCloseCharacterStoryOverlay.OnEnableClick, (System.Action<int>)(_ => this.CloseCharacterStoryPanel()));
			UniRx.ObservableExtensions.Subscribe<bool>((IObservable<bool>)this.btnCloseCharacterStoryOverlay.OnPlaySE, (System.Action<bool>)(_ => Elsavio.UI.SoundController.Instance.PlaySE(2001003u)));
			// The back-button subscription is bound with AddTo to this component, so it is
			// disposed when the component is destroyed.
			UniRx.DisposableExtensions.AddTo<System.IDisposable>(UniRx.ObservableExtensions.Subscribe<bool>((IObservable<bool>)Elsavio.UI.BackButtonController.Instance.OnCloseModal, (System.Action<bool>)(_ => {
				// Without this guard, a back press that closes some other modal would also run
				// this panel's fade-out and play its sound.
				if (!this.isOpen) {
					return;
				}
				this.CloseCharacterStoryPanel();
				Elsavio.UI.SoundController.Instance.PlaySE(2001003u);
			})), (UnityEngine.Component)this);
		}

		/// <summary>
		/// Only fills the widgets and does not show the panel; OpenCharacterStoryPanel does that.
		/// Each tag group is a first-match chain, so a character carrying two tags of one group
		/// shows only the earlier one.
		/// </summary>
		public void SetCharacterStory(CharacterPanel.CharaData charaData)
		{
			Elsavio.Localization.LocalizationManager localizationManager = GlobalContainer.LocalizationManager;
			// The thumbnail is loaded by name from the character's own asset bundle; for example
			// skinLv 2 loads "thumb_2".
			this.imgCharacter.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<UnityEngine.Sprite>(charaData.characterID, string.Format("thumb_{0}", charaData.skinLv));
			// promotionLv 3 picks element 2; a promotionLv of 0, or one above the array length,
			// throws an index exception.
			this.imgCharacterFrame.sprite = this.spriteCharaFrameList[charaData.promotionLv - 1];
			// Name and story keys are the character's textkey with ".Name" or ".Description"
			// added.
			this.txtCharacterName.text = localizationManager.GetText(charaData.textkey + ".Name");
			this.txtCharacterStory.text = localizationManager.GetText(charaData.textkey + ".Description");
			// Both wrappers are re-enabled here because an earlier character may have hidden them,
			// and the chains below hide them again when needed.
			this.belongWrapper.SetActive(true);
			this.branchWrapper.SetActive(true);
			// Nation tags 14 to 17 each pair an emblem with a text. If none match, both the emblem
			// and the nation text keep whatever the previous character set.
			if (charaData.tagSet.HasTag(14)) {
				this.imgEmblem.sprite = this.spriteEmblemList[0];
				this.txtNation.text = localizationManager.GetText("Character.Nation.Kingdom");
			}
			else if (charaData.tagSet.HasTag(15)) {
				this.imgEmblem.sprite = this.spriteEmblemList[1];
				this.txtNation.text = localizationManager.GetText("Character.Nation.Empire");
			}
			else if (charaData.tagSet.HasTag(16)) {
				this.imgEmblem.sprite = this.spriteEmblemList[2];
				this.txtNation.text = localizationManager.GetText("Character.Nation.Underground");
			}
			else if (charaData.tagSet.HasTag(17)) {
				this.imgEmblem.sprite = this.spriteEmblemList[3];
				this.txtNation.text = localizationManager.GetText("Character.Nation.AncientDragon");
			}
			// Gender is always written: tag 1 is checked first, then tag 2, and anything else gets
			// the Other text.
			if (charaData.tagSet.HasTag(1)) {
				this.txtGender.text = localizationManager.GetText("Character.Gender.Male");
			}
			else if (charaData.tagSet.HasTag(2)) {
				this.txtGender.text = localizationManager.GetText("Character.Gender.Female");
			}
			else {
				this.txtGender.text = localizationManager.GetText("Character.Gender.Other");
			}
			// Affiliation tags 20 to 37 are tested in ascending order. When none match, only the
			// wrapper is hidden and txtBelong keeps its old text.
			if (charaData.tagSet.HasTag(20)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.KingdomRoyal");
			}
			else if (charaData.tagSet.HasTag(21)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.KingdomMusket");
			}
			else if (charaData.tagSet.HasTag(22)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.KingdomKnight");
			}
			else if (charaData.tagSet.HasTag(23)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.KingdomNoble");
			}
			else if (charaData.tagSet.HasTag(24)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Forest");
			}
			else if (charaData.tagSet.HasTag(25)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Eastern");
			}
			else if (charaData.tagSet.HasTag(26)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.EmpireShield");
			}
			else if (charaData.tagSet.HasTag(27)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.EmpireLizard");
			}
			else if (charaData.tagSet.HasTag(28)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.EmpireBeast");
			}
			else if (charaData.tagSet.HasTag(29)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.EmpireUndead");
			}
			else if (charaData.tagSet.HasTag(30)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.EmpireDarkElf");
			}
			else if (charaData.tagSet.HasTag(31)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Pirate");
			}
			else if (charaData.tagSet.HasTag(32)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.FiveStar");
			}
			else if (charaData.tagSet.HasTag(33)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.ColoColo");
			}
			else if (charaData.tagSet.HasTag(34)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.GuardianEden");
			}
			else if (charaData.tagSet.HasTag(35)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Mouse");
			}
			else if (charaData.tagSet.HasTag(36)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Ancestor");
			}
			else if (charaData.tagSet.HasTag(37)) {
				this.txtBelong.text = localizationManager.GetText("Character.Belong.Spy");
			}
			else {
				this.belongWrapper.SetActive(false);
			}
			// Branch tags 38 to 52 follow the same pattern; when none match, the wrapper is hidden
			// instead.
			if (charaData.tagSet.HasTag(38)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Ax");
			}
			else if (charaData.tagSet.HasTag(39)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Sword");
			}
			else if (charaData.tagSet.HasTag(40)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Shooter");
			}
			else if (charaData.tagSet.HasTag(41)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Healer");
			}
			else if (charaData.tagSet.HasTag(42)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Shield");
			}
			else if (charaData.tagSet.HasTag(43)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Witch");
			}
			else if (charaData.tagSet.HasTag(44)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Assassin");
			}
			else if (charaData.tagSet.HasTag(45)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Summoner");
			}
			else if (charaData.tagSet.HasTag(46)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Spear");
			}
			else if (charaData.tagSet.HasTag(47)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Cannon");
			}
			else if (charaData.tagSet.HasTag(48)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Wizard");
			}
			else if (charaData.tagSet.HasTag(49)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.HamMachine");
			}
			else if (charaData.tagSet.HasTag(50)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Whip");
			}
			else if (charaData.tagSet.HasTag(51)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Animal");
			}
			else if (charaData.tagSet.HasTag(52)) {
				this.txtBranch.text = localizationManager.GetText("Character.Branch.Shaman");
			}
			else {
				this.branchWrapper.SetActive(false);
			}
		}

		/// <summary>
		/// Fades alpha to 0 over 0.1 seconds with a cubic ease-out. isOpen stays true until the
		/// tween's completion callback runs, so the panel counts as open throughout the fade.
		/// </summary>
		private void CloseCharacterStoryPanel()
		{
			FluentSyntax.Then<TweenA>(Cubic.EaseOutCubic<TweenA>(TweenA.Add(this.gameObject, 0.1f, 0f)), (Uween.Callback)(() => {
				this.isOpen = false;
				// Deactivation waits for the callback; doing it earlier would cut the fade short.
				this.gameObject.SetActive(false);
				Elsavio.UI.BackButtonController.Instance.IsModalOpen(false);
			}));
		}

		/// <summary>
		/// The opposite of the close routine: state changes happen at once rather than after the
		/// tween.
		/// </summary>
		public void OpenCharacterStoryPanel()
		{
			this.isOpen = true;
			// The object must be active before the alpha tween starts from 0 and goes to 1 over
			// 0.1 seconds.
			this.gameObject.SetActive(true);
			((TweenVec1)TweenA.Add(this.gameObject, 0.1f, 1f)).From(0f);
			Elsavio.UI.BackButtonController.Instance.IsModalOpen(true);
		}
	}
}
