/*
 * Sound commands; the fade and reset members have no explicit values, so they take 3 to 6 after
 * Cancel.
 */
namespace Elsavio.BattleScene.Sound {
    /// <summary>
    /// サウンドへ命令を送る
    /// </summary>
    public enum SoundCommand {
        Play = 0,
        Stop = 1,
        Cancel = 2,
        FadeBgmVolumeZero,//背景音の音量を0に（段階的に下げていく）
        FadeBgmVolumeHalf,
        FadeBgmVolumeMax,//背景音をもとに戻す（段階的に上げていく）
        ResetBgmVolume,
    }
}
