using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;
using Elsavio.Core.WebApi.Response.RaidBoss;

namespace Elsavio.UI
{
	/// <summary>
	/// The "a raid boss appeared" notice (Resources "UI/AppearRaidBossModal") with the boss's name
	/// and level; closing it destroys it.
	/// </summary>
	public class AppearRaidBossModal : MonoBehaviour
	{
		[SerializeField]
		private Canvas canvas;

		[SerializeField]
		private Text txtBossName;

		[SerializeField]
		private Text txtBossLevel;

		[SerializeField]
		private BtnCommon btnClose;

		private void Start()
		{
			btnClose.OnEnableClick.Subscribe(_ => Close()).AddTo(this);
			btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003)).AddTo(this);
		}

		/// <summary>
		/// Without a camera the canvas renders through Camera.main.
		/// </summary>
		public void OpenModal(RaidBossAtDiscovery raidBoss, Camera camera)
		{
			canvas.worldCamera = camera == null ? Camera.main : camera;
			txtBossName.text = GlobalContainer.LocalizationManager.GetText(raidBoss.TextKey + ".Name");
			txtBossLevel.text = "Lv." + raidBoss.Level;
			gameObject.SetActive(true);
			TweenA.Add(gameObject, 0.1f, 1f).From(0f);
		}

		public void Close()
		{
			TweenA.Add(gameObject, 0.1f, 0f).Then(() => Destroy(gameObject));
		}
	}
}
