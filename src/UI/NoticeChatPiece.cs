/*
 * Shows one notice, cut to maxTextLength characters plus an ellipsis, in both text fields.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
    public class NoticeChatPiece : MonoBehaviour
    {
        [SerializeField] Text txtDummyComment;
        [SerializeField] Text txtComment;
        [SerializeField] int maxTextLength;

        public void SetComment(string message)
        {
            // With maxTextLength 10, a 15-character message becomes 13 characters.
            if(message.Length > maxTextLength)
            {
                message = message.Substring(0, maxTextLength) + "...";
            }
            txtDummyComment.text = message;
            txtComment.text = message;
        }
    }
}
