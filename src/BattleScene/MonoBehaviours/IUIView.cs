using Elsavio.MonoBehaviours;
using UnityEngine;
using UniRx;
using System;

namespace Elsavio.BattleScene.MonoBehaviours {

    /// <summary>
    /// UIViewのインターフェイス
    /// </summary>
	public interface IUIView :  IDisposable, IMonoBehaviour {

        /// <summary>
        /// 座標を取得する
        /// </summary>
        /// <returns>現在の座標</returns>
        Vector2 GetPosition();

        /// <summary>
        /// ローカルな座標を取得する
        /// </summary>
        /// <returns>ローカルな座標</returns>
        Vector2 GetLocalPosition();

        /// <summary>
        /// 座標を指定する
        /// </summary>
        /// <param name="position">座標</param>
        void SetPosition(Vector2 position);

        /// <summary>
        /// ローカル座標を指定する
        /// </summary>
        /// <param name="localPosition">ローカル座標</param>
        void SetLocalPosition(Vector2 localPosition);
	}
}
