using System.Collections.Generic;
using UniRx;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクション表示用のファクトリ。生成を担う
    /// </summary>
    public interface IActionFactory {

        /// <summary>
        /// アクションViewのビルド
        /// </summary>
        /// <returns>アクションViewのリスト</returns>
        /// <param name="characterId">キャラクターのID</param>
        IObservable<List<IActionView>> BuildActionViews(uint characterId);

        /// <summary>
        /// アクション参照Viewのビルド
        /// </summary>
        /// <returns>アクション参照View</returns>
        /// <param name="characterId">キャラクターのID</param>
        IObservable<IActionRelationView> BuildActionRelationView(uint characterId);

        /// <summary>
        /// 弾のビルド
        /// </summary>
        /// <returns>弾のView</returns>
        /// <param name="characterId">キャラクターのID</param>
        IObservable<IBulletView> BuildBulletView(uint characterId);

        /// <summary>
        ///マルチショットの弾をビルド
        /// </summary>
        /// <returns>弾のView配列</returns>
        /// <param name="characterId">キャラクターのID</param>
        /// <param name="num">何発撃つか</param>
        IObservable<IBulletView[]> BuildBulletViewMulti(uint characterId, int num);

    }
}
