using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.MonoBehaviours;
using Elsavio.UI.GameStory;
using System;
using UniRx;

namespace Elsavio.BattleScene.UI {
    /// <summary>
    /// ゲームストーリーのUIViewを定義するインターフェイス
    /// </summary>
    public interface IStoryUIView : IDisposable, IUIView, IMonoBehaviour {
        /// <summary>
        /// ゲームストーリーを開始する
        /// </summary>
        /// <param name="feelingEffectViews">効果演出担当のView群</param>
        /// <param name="bgmId">BGMのID</param>
        IObservable<bool> Begin(
            IFeelingEffectView[] feelingEffectViews,
            uint? bgmId);

        /// <summary>
        /// ストーリーを次へ進める
        /// </summary>
        IObservable<IStoryUIView> GoNext(
            Core.Game.GameStory.StoryLayoutType? storyLayoutType,
            ICharacterView ownCharacterView,
            GameStoryOneCharacterData ownCharacterData,
            ICharacterView enemyCharacterView,
            GameStoryOneCharacterData enemyCharacterData,
            string textKey,
            string characterNameTextKey,
            string otherCharacterNameKey,
            Core.Game.GameStory.StoryEffectType? effectType,
            Core.Game.GameStory.StoryBgmPlayType? bgmPlayType,
            uint? bgmId,
            uint? seId,
            float? autoModeWaitTime);

        /// <summary>
        /// ストーリーを終了する
        /// </summary>
        IObservable<bool> Finish();

        /// <summary>
        /// スキップボタンが押された時に通知
        /// </summary>
        IObservable<bool> GetOnClickSkipButtonObservable();

        /// <summary>
        /// ストーリーのBGM情報
        /// </summary>
        IObservable<Sound.SoundEvent> GetOnCommandSoundStoryBgmObservable();

        /// <summary>
        /// 効果演出担当のViewにて行われるSound情報
        /// </summary>
        IObservable<Sound.SoundEvent> GetOnCommandSoundObservable();
    }
}
