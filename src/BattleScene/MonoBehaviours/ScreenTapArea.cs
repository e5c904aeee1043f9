/*
 * An invisible UI graphic: it clears its mesh, so it draws nothing but still covers its rect.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class ScreenTapArea : Graphic
    {
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            base.OnPopulateMesh(vh);
            vh.Clear();
        }
    }
}
