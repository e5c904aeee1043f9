/*
 * Shared story playback values: auto-mode wait times from none to long, and the emotion effect
 * count.
 */
using UnityEngine;

namespace Elsavio.UI.GameStory
{
  public class Constant
  {
    public const float AUTO_MODE_NO_WAIT_TIME     = 0.01f;
    public const float AUTO_MODE_WAIT_TIME_SHORT  = 0.5f;
    public const float AUTO_MODE_WAIT_TIME_NORMAL = 1f;
    public const float AUTO_MODE_WAIT_TIME_LONG   = 2f;
    public const int   EMOTION_EFFECT_NUM = 2;
  }
}
