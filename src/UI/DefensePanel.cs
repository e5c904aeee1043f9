/*
 * Panel that loads a character's UI prefab by ID and shows it as its own child, scaled 20 times
 * and lowered 70 units.
 */
#region

using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Master;
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Elsavio.UI
{
    public class DefensePanel : BtnCommon
    {
        public void SetDefensePanel(uint id)
        {
            GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(id, "UICharacter").Do(c =>
            {
                var character = Instantiate(c);
                var skeletonAnimation = character.GetComponent<SkeletonAnimation>();
                character.GetComponent<MeshRenderer>().sortingOrder = 1;

                // Prefabs whose initial skin is not "default" get the step3 skin; others keep
                // their setup skin.
                if (skeletonAnimation.initialSkinName != "default")
                {
                    skeletonAnimation.skeleton.SetSkin("step" + 3);
                    skeletonAnimation.skeleton.SetSlotsToSetupPose();
                }

                character.transform.SetParent(transform);
                // The panel's own scale is reset to one, so the character's size relative to the
                // panel's parent comes only from the 20 set below.
                transform.localScale = Vector3.one;
                character.transform.localScale = new Vector3(20, 20, 20);
                character.transform.localPosition = new Vector3(0, -70, 0);
            }).Subscribe(_ => { });
        }
    }
}
