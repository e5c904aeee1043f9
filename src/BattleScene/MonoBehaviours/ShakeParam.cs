using System;
using UnityEngine;
using DG.Tweening;


namespace Elsavio.BattleScene.MonoBehaviours
{
    /// <summary>
    /// Inspector-set shake settings; the class only exposes them and applies none of the rules
    /// itself.
    /// </summary>
    [Serializable]
    public class ShakeParam
    {
        [SerializeField][Header("---揺れ幅の最大値")]
        private float _shakeMoveMax;
        /// <summary>
        /// Per the header, 1 plays once and any value of 0 or less loops forever; OverallTime then
        /// bounds the whole playback.
        /// </summary>
        [Header("---繰り返し回数(1で1回再生となり0以下で無限ループ)")]
        [SerializeField]
        private int _loopNum;
        [SerializeField][Header("---1回分の再生時間")]
        private float _duration;
        [Header("---ループタイプ")]
        [SerializeField]
        private LoopType _loopType;
        /// <summary>
        /// Meant for the infinite-loop case; otherwise total time follows from LoopNum times
        /// Duration, e.g. 3 loops of 0.2 s give 0.6 s.
        /// </summary>
        [SerializeField][Header("---全体の再生時間(無限ループの時に利用)")]
        private float _overallTime;
        /// <summary>
        /// When false, movement stays on the positive side of the start position instead of
        /// swinging both ways.
        /// </summary>
        [Header("---true = 往復運動, false = ＋値のみの往復")]
        [SerializeField]
        private bool _isRoundTrip;
        /// <summary>
        /// Per the header, each loop adds a second shake at half of ShakeMoveMax.
        /// </summary>
        [SerializeField][Header("---一回のループ内に揺れ幅を半分にして揺らすか")]
        private bool _isSecondSmailShake;

        /// <summary>
        /// 揺れ幅の最大値を取得する
        /// </summary>
        /// <value>
        /// The shake move max.
        /// </value>
        public float ShakeMoveMax { 
            get{ 
                return _shakeMoveMax; 
            } 
        }

        /// <summary>
        /// 繰り返し回数(1で1回再生となり0以下で無限ループ)を取得する
        /// </summary>
        /// <value>
        /// The loop number.
        /// </value>
        public int LoopNum {
            get {
                return _loopNum;
            }
        }

        /// <summary>
        /// 1回分の再生時間を取得する
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        public float Duration {
            get {
                return _duration;
            }
        }

        /// <summary>
        /// ループタイプを取得する
        /// </summary>
        /// <value>
        /// The type of the loop.
        /// </value>
        public LoopType LoopType {
            get {
                return _loopType;
            }
        }

        /// <summary>
        /// 全体の再生時間の(無限ループの時に利用)を取得する
        /// </summary>
        /// <value>
        /// The overall time.
        /// </value>
        public float OverallTime {
            get {
                return _overallTime;
            }
        }

        /// <summary>
        /// trueなら往復運動　falseなら＋値のみの往復
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is round trip; otherwise, <c>false</c>.
        /// </value>
        public bool IsRoundTrip {
            get {
                return _isRoundTrip;
            }
        }

        /// <summary>
        /// ループ内の揺れ幅を半分にするかを取得する
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is second smail shake; otherwise, <c>false</c>.
        /// </value>
        public bool IsSecondSmailShake {
            get {
                return _isSecondSmailShake;
            }
        }
    }
}
