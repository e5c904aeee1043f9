/*
 * Shows a modal describing a stage that cannot be entered yet. SetStageInfo fills the title, the
 * description and a localized list of open days, then fades the panel in. The modal closes from an
 * overlay click or from BackButtonController's close event. isOpen keeps the back-button path from
 * closing a modal that is not shown, and opening and closing both report the modal state to
 * BackButtonController.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using System;
using Elsavio.Localization;

namespace Elsavio
{
	namespace UI
	{
	    public class NotOpenModal : MonoBehaviour
	    {
			[SerializeField] Text txtStageTitle;
			[SerializeField] Text txtOpenDate;
			[SerializeField] Text txtStageDescription;
			[SerializeField] BtnCommon overlay;
			bool isOpen = false;

	        void Start()
	        {
				overlay.OnEnableClick.Subscribe(_ =>
				{
					CloseModal();
				});
				overlay.OnPlaySE.Subscribe(_ =>
				{
					SoundController.Instance.PlaySE(2001003);
				});
				// Ignored unless this modal is open. The close sound is played here because this
				// path does not pass through the overlay's OnPlaySE.
				BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
				{
					if (!isOpen) 
					{
						return;
					}
					CloseModal();
					SoundController.Instance.PlaySE(2001003);
				}).AddTo(this);
			}
			
			public void SetStageInfo(StageData data)
			{
				var localizationMng = GlobalContainer.LocalizationManager;

				var txtOpenDate_str = string.Empty;
				foreach (var r in data.OpenDayOfWeeks)
				{
					var str = string.Empty;
					switch (r)
					{
						case DayOfWeek.Sunday:
							str = localizationMng.GetText("UI.Noun.Sunday");
							break;
	
						case DayOfWeek.Monday:
							str = localizationMng.GetText("UI.Noun.Monday");
							break;
							
						case DayOfWeek.Tuesday:
							str = localizationMng.GetText("UI.Noun.Tuesday");
							break;
						
						case DayOfWeek.Wednesday:
							str = localizationMng.GetText("UI.Noun.Wednesday");
							break;
	
						case DayOfWeek.Thursday:
							str = localizationMng.GetText("UI.Noun.Thursday");
							break;
	
						case DayOfWeek.Friday:
							str = localizationMng.GetText("UI.Noun.Friday");
							break;
	
						case DayOfWeek.Saturday:
							str = localizationMng.GetText("UI.Noun.Saturday");
							break;
					}
					
					// The first day gets a leading space and later days a comma separator, so day
					// names A then B give " A , B ". An empty OpenDayOfWeeks leaves the text
					// empty.
					if (txtOpenDate_str.Length > 0)
					{
						txtOpenDate_str = (txtOpenDate_str + ", " + str + " ");
					}
					else
					{
						txtOpenDate_str = (txtOpenDate_str + " " + str + " ");
					}
				}
				txtOpenDate.text = txtOpenDate_str;
				txtStageTitle.text = localizationMng.GetText(data.Title + ".Name");
				txtStageDescription.text = data.Description;
				
				OpenModal();
			}
	
			public void OpenModal()
			{
				isOpen = true;
				gameObject.SetActive(true);
				TweenA.Add(gameObject, 0.1f, 1).From(0);
				BackButtonController.Instance.IsModalOpen(true);
			}
	
			public void CloseModal()
			{
				// isOpen is cleared only after the 0.1 s fade ends, so until then the back-button
				// handler still treats the modal as open.
				TweenA.Add(gameObject, 0.1f, 0).Then(()=>{
					isOpen = false;
					gameObject.SetActive(false);
					BackButtonController.Instance.IsModalOpen(false);
				});
			}
	
			public class StageData
			{
				public string Title;
				public string Description;
				public DayOfWeek[] OpenDayOfWeeks;
			}
	    }
	}
}
