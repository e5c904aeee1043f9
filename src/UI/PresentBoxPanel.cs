/*
 * Fills one list row from a present and sets its inherited id to the present ID, which the
 * controller matches against openID and the details' presentBoxID.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace Elsavio.UI
{
	public class PresentBoxPanel : BtnCommon
	{

		[SerializeField]
		private ItemIcon itemIcon;

		[SerializeField]
		private Text txtTitle;

		[SerializeField]
		private Text txtDescription;

		[SerializeField]
		private Text txtNum;

		[SerializeField]
		private Text txtDate; 

		public void SetPanel (Elsavio.Core.WebApi.Response.PresentBox.PresentBox presentData, int index)
		{

			var localizationManager = GlobalContainer.LocalizationManager;
			// The icon and count come from the first possession object only, so a present needs at
			// least one.
			Elsavio.Core.WebApi.Response.Possession.PossessionObject obj = presentData.PossessionObjects [0];

			// CreatedAt is seconds after Constant.UNIX_EPOCH, shown in local time as month/day
			// without padding, e.g. 3/7.
			DateTime datetime = Constant.UNIX_EPOCH.AddSeconds (presentData.CreatedAt).ToLocalTime ();

			id = (int)presentData.ID;
			itemIcon.SetItemIcon (obj);
			txtTitle.text = localizationManager.GetText (presentData.TitleTextID, presentData.TitleTextParams);
			txtDescription.text = localizationManager.GetText (presentData.BodyTextID, presentData.BodyTextParams);
			txtNum.text = "x" + obj.Num.ToString ();
			txtDate.text = datetime.Month + "/" + datetime.Day;

		}

	}
}
