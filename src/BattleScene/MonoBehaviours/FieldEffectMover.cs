/*
 * Scrolls a strip of field effect images left without end: Awake sets the wrap limit from the
 * child count and, if this is the only mover under its parent, clones itself one strip width to
 * the right. Each frame Start's subscription shifts every copy left and jumps it back behind its
 * partner once it passes the limit, so the two copies tile.
 */
using System;
using UniRx;
using UniRx.Triggers;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
    /// <summary>
    /// フィールドエフェクトを移動させるコンポーネント
    /// </summary>
    public class FieldEffectMover : UIView
    {
        [SerializeField]
        float _speed = 1f;
        /// <summary>
        /// Negative x at which a copy wraps. Each child counts as 24 wide at 0.4 scale.
        /// </summary>
        float _horizontalMoveMax;
        [SerializeField]
        GameObject[] _childEffectList;

        void Awake()
        {
            base.Awake();
            // 子供オブジェクトが10の場合は、10 * 24(幅) * 横スケール(0.4) = 96が＿horizontalMoveMax
            _horizontalMoveMax = -(24 * 0.4f) * _childEffectList.Length;
            // 親がnullの場合は複製しない
            if (_transform.parent == null)
            {
                // The clone's own Awake runs inside Instantiate before SetParent gives it a
                // parent, so it returns here and does not clone again.
                return;
            }
            // 親からFieldEffectMoverList を取得
            var fieldEffestMoverList = _transform.parent.GetComponentsInChildren<FieldEffectMover>();
            // 親に１つだけ場合
            if (fieldEffestMoverList.Length == 1)
            {
                // 複製
                var duplicateGameObject = UnityEngine.GameObject.Instantiate(this._gameObject);
                duplicateGameObject.transform.SetParent(_transform.parent);
                // 画像の最大幅 - 横移動最大位置 の位置に配置
                var currentPos = GetLocalPosition();
                // With 10 children the limit is -96, so a mover at x=0 gets its clone at x=96,
                // where its own strip ends.
                duplicateGameObject.transform.localPosition = new Vector2(currentPos.x + System.Math.Abs(_horizontalMoveMax), currentPos.y);
            }
        }

        // Use this for initialization
        void Start()
        {
            this.UpdateAsObservable()
                .Subscribe(_ =>
                {
                    // 子オブジェクトのローカル座標取得
                    var currentPos = GetLocalPosition();
                    // Speed is local units per frame, not scaled by time. With limit -96, x=-95.5
                    // and speed 1 gives -96.5, so the copy jumps to -95.5+192=96.5, one strip
                    // behind its partner.
                    var moveToLeft = currentPos + Vector2.left * _speed;
                    // moveToLeftのx軸が横移動最大値より没になったら、
                    if (moveToLeft.x <= _horizontalMoveMax)  
                    {
                        // 画像の最大幅 * 2　 - 今の画像からの位置 の位置に配置
                        moveToLeft = new Vector2(currentPos.x + System.Math.Abs(_horizontalMoveMax) * 2, currentPos.y);
                    }
                    // ローカル座標を左側にずらす
                    SetLocalPosition(moveToLeft);
                });
        }
    }
}
