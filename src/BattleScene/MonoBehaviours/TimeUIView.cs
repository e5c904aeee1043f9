/*
 * Displays a whole-second time value on the Text component of the same GameObject as MM:SS, and in
 * training battles turns it red at ten seconds or less.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.BattleScene.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class TimeUIView : UIView, ITimerUIView
    {
        private Text _textUI;

        public TimeUIView() : base() { }

        private void Awake()
        {
            base.Awake();
            _textUI = GetComponent<Text>();
        }

        public void UpdateTime(int time, bool isTrainingBattle)
        {
            _textUI.text = time.ToString();
            
            if (isTrainingBattle)
            {
              // Outside training battles the colour is never touched, so it keeps whatever it last
              // had.
              _textUI.color = time <= 10 ? Color.red : Color.white;
            }
            
            // For example, 75 gives "01:15"; 6000 or more gives three minute digits.
            _textUI.text = string.Format("{0:00}:{1:00}", time / 60, time % 60);
        }
    }
}
