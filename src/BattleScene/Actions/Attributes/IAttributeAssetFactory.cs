/*
 * Supplies frog character views as observables: a batch of a given count can be preloaded, a
 * single view built, and views handed back through the stock method.
 */
using System;
using UniRx;

namespace Elsavio.BattleScene.Actions.Attributes {
    /// <summary>
    /// アトリビュート用のアセットを生成するファクトリ
    /// </summary>
    public interface IAttributeAssetFactory {
        /// <summary>
        /// カエルのViewのビルド
        /// </summary>
        IObservable<ICharacterView[]> PreloadFrogView(byte num);

        IObservable<ICharacterView> BuildFrogView();

        void StockFrogView(ICharacterView frogView);
    }
}
