using System;
using UniRx;

namespace Elsavio.BattleScene {
    /// <summary>
    /// マネージャインターフェイス
    /// </summary>
	public interface IManager {

        /// <summary>
        /// 初期化
        /// </summary>
        void Initialize();

        /// <summary>
        /// ロード
        /// </summary>
        IObservable<IManager> LoadDatas();

        /// <summary>
        /// アセットの読み込みを開始
        /// </summary>
        /// <param name="factory">ファクトリ</param>
        IObservable<IManager> LoadAssets(IFactory factory);

        /// <summary>
        /// 準備
        /// </summary>
		void Prepare();

        /// <summary>
        /// 破棄
        /// </summary>
		void Dispose();
	}
}
