using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// A stage button on an episode map: tappable once its stage is open, with a mark once it is
	/// cleared.
	/// </summary>
	public class BtnStage : BtnCommon
	{
		[SerializeField]
		private GameObject clearMark;

		public void SetButtonState(bool isClear, StoryStageInfo.StageData data)
		{
			SetEnable(data.IsOpen);
			if (clearMark != null) {
				clearMark.SetActive(isClear);
			}
		}
	}
}
