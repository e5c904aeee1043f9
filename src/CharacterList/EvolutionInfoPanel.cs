/*
 * A modal panel that lists a skin level and rounded strength, intellect and agility growth values
 * for each row. OpenEvolutionInfoPanel activates and tweens the panel in, fills the rows and
 * reports an open modal to BackButtonController. The close button, the background and the
 * back-button OnCloseModal event all lead to CloseEvolutionInfoPanel, which tweens out and then
 * resets that state. The isOpen flag makes the shared back-button subscription act only while this
 * panel is showing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Elsavio;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response;
using Elsavio.UI;
using UniRx;

namespace Elsavio.CharacterList
{
	public class EvolutionInfoPanel : MonoBehaviour
	{
		[SerializeField]
		Text[] txtSkinLevelList;
		[SerializeField]
		Text[] txtStrengthGrowthList, txtIntellectGrowthList, txtAgilityGrowthList;

		[SerializeField]
		BtnCommon btnClose, btnBackground;

		bool isOpen;

		void Start()
		{
			btnClose.OnEnableClick.Subscribe(_ =>
				{
					CloseEvolutionInfoPanel();
				});
			btnClose.OnPlaySE.Subscribe(_ =>
				{
					SoundController.Instance.PlaySE(2001003);
				});

			btnBackground.OnEnableClick.Subscribe(_ =>
				{
					CloseEvolutionInfoPanel();
				});
			btnBackground.OnPlaySE.Subscribe(_ =>
				{
					SoundController.Instance.PlaySE(2001003);
				});

			BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
				{
					if(!isOpen) return;
					CloseEvolutionInfoPanel();
					SoundController.Instance.PlaySE(2001003);
				}).AddTo(this);
		}

		void SetEvolutionInfo(CharacterPanel.CharaData charaData)
		{
			// The loop length comes from txtSkinLevelList, so the three growth text arrays and
			// charaData's growth lists must have at least as many entries.
			for(int i = 0, j = txtSkinLevelList.Length; i < j; i++)
			{
				// Deca rows read 1, 2, 3, 4, 5 and then 5 for every later row. Other rows read 1,
				// 1, 2, 2 and then 3 from there on.
				if(charaData.tagSet.IsDeca)
				{
					if(i < 5)
					{
						txtSkinLevelList[i].text = (i+1).ToString();
					}
					else
					{
						txtSkinLevelList[i].text = "5";
					}
				}
				else
				{
					if(i < 2)
					{
						txtSkinLevelList[i].text = "1";
					}
					else if(i < 4)
					{
						txtSkinLevelList[i].text = "2";
					}
					else
					{
						txtSkinLevelList[i].text = "3";
					}
				}
				// Rounds to one decimal place: 2.345 becomes 23.45, then 23, then 2.3.
				txtStrengthGrowthList[i].text = (Mathf.Round(charaData.strengthGrowthList[i] *10f) / 10f).ToString();
				txtIntellectGrowthList[i].text = (Mathf.Round(charaData.intellectGrowthList[i] *10f) / 10f).ToString();
				txtAgilityGrowthList[i].text = (Mathf.Round(charaData.agilityGrowthList[i] *10f)/10f).ToString();
			}
		}

		void CloseEvolutionInfoPanel()
		{
			TweenA.Add(this.gameObject, 0.1f, 0f).EaseOutCubic().Then(() =>
				{
					// These flags are cleared only after the tween finishes, so isOpen stays true
					// while the panel is fading out.
					isOpen = false;
					this.gameObject.SetActive(false);
					BackButtonController.Instance.IsModalOpen(false);
				});
		}

		public void OpenEvolutionInfoPanel(CharacterPanel.CharaData charaData)
		{
			isOpen = true;
			this.gameObject.SetActive(true);
			TweenA.Add(this.gameObject, 0.1f, 1f).From(0);

			SetEvolutionInfo(charaData);
			BackButtonController.Instance.IsModalOpen(true);
		}
	}
}
