/*
 * Fills one history row. It formats the record's creation time, given in seconds from
 * Constant.UNIX_EPOCH, as local "MM/dd HH:mm" and shows the opponent's name and avatar thumbnail.
 * It then shows either a win block with the rank gain or a loss block with the rank drop, both
 * measured against an optional earlier record. Each of the image and the rank and time texts is
 * set only when the field is assigned.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.WebApi.Response.Arena;

namespace Elsavio.UI
{
    public class ArenaHistoryPiece : MonoBehaviour
    {
        [SerializeField] Image imgPlayer;
        [SerializeField] Text txtPlayerName;
        [SerializeField] Text txtTime;
        [SerializeField] Text txtWinRank;
        [SerializeField] Text txtLoseRank;
        [SerializeField] Text txtUpValue;
        [SerializeField] Text txtDownValue;
        [SerializeField] GameObject winWrapper;
        [SerializeField] GameObject loseWrapper;

        public void SetHistory(PlayerArenaHistory data, PlayerArenaHistory prevData = null)
        {
            DateTime dt = Constant.UNIX_EPOCH.AddSeconds(data.CreatedAt).ToLocalTime(); ;
            // Parts under 10 get a leading zero, so 5 March at 9:07 reads "03/05 09:07".
            string month = (dt.Month >= 10) ? dt.Month.ToString() : "0" + dt.Month;
            string day = (dt.Day >= 10) ? dt.Day.ToString() : "0" + dt.Day;
            string hour = (dt.Hour >= 10) ? dt.Hour.ToString() : "0" + dt.Hour;
            string minute = (dt.Minute >= 10) ? dt.Minute.ToString() : "0" + dt.Minute;

            var characterId = data.OpponentPlayerArena.AvatarCharacterID;

            // Both blocks are hidden first, so a result that is neither Win nor Loss shows
            // neither.
            winWrapper.SetActive(false);
            loseWrapper.SetActive(false);
            txtPlayerName.text = data.OpponentPlayerArena.Name;

            if (data.VictoryOrDefeat == VictoryOrDefeat.Win)
            {
                if (txtWinRank != null)
                {
                    txtWinRank.text = data.Rank.ToString();
                }
                if (prevData == null)
                {
                    txtUpValue.text = "0";
                }
                else
                {
                    // The gain is the earlier rank minus the current one, e.g. 50 then 42 shows
                    // "8"; with no earlier record it shows "0".
                    txtUpValue.text = ((int)(prevData.Rank - data.Rank)).ToString();
                }
                winWrapper.SetActive(true);
            }
            else if (data.VictoryOrDefeat == VictoryOrDefeat.Loss)
            {
                if (txtLoseRank != null)
                {
                    txtLoseRank.text = data.Rank.ToString();
                }
                if (prevData == null)
                {
                    txtDownValue.text = "0";
                }
                else
                {
                    // The drop is the current rank minus the earlier one, e.g. 42 then 50 shows
                    // "8".
                    txtDownValue.text = ((int)(data.Rank - prevData.Rank)).ToString();
                }
                loseWrapper.SetActive(true);
            }

            if (imgPlayer != null)
            {
                // An avatar id of 0 is replaced by character 101 before the thumbnail is loaded.
                if (characterId < 1u)
                {
                    characterId = 101u;
                }
                imgPlayer.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(characterId, "thumb_1");
            }
            if (txtTime != null)
            {
                txtTime.text = month + "/" + day + " " + hour + ":" + minute;
            }
        }   
    }
}
