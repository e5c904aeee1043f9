/*
 * Help sub-entry button: a BtnCommon with a title text that SetTitle sets.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
    public class HelpSubPiece : BtnCommon
    {
        [SerializeField]
        Text txtSubTitle;

        public void SetTitle(string title)
        {
            txtSubTitle.text = title;
        }
    }
}
