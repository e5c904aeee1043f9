/*
 * Button for one expedition stage. SetStage either shows the clear flag or picks the stage's
 * highest-level player character, works out its skin and spawns that character's UI prefab into
 * the container. CreateCharacter loads the prefab asynchronously and sets it up when it arrives.
 * ShowButton rebuilds the character if its skeleton data has been lost, using the cached
 * characterID and skinLevel so no new stage data is needed.
 */
#region

using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.Expedition;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Expedition;
using Elsavio.Core.WebApi.Response.Master;
using System;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Elsavio.UI
{
    public class BtnExpeditionStage : BtnCommon
    {
        [SerializeField]
        GameObject characterContainer;

        [SerializeField]
        GameObject clearFlag;

        GameObject character;
        SkeletonAnimation skeletonAnimation;
        uint characterID;
        byte skinLevel;

        /// <summary>
        /// The Do callback does the setup once the prefab arrives and the empty Subscribe attaches
        /// to the load; the skin name is "step" plus skinLevel, so a skinLevel of 2 gives step2.
        /// </summary>
        void CreateCharacter()
        {
            GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterID, "UICharacter").Do(c =>
            {
                character = Instantiate(c);
                skeletonAnimation = character.GetComponent<SkeletonAnimation>();
                character.GetComponent<MeshRenderer>().sortingOrder = 1;

                character.transform.SetParent(characterContainer.transform);
                character.transform.localScale = new Vector2(25, 25);
                character.transform.localPosition = Vector3.zero;
                skeletonAnimation.skeleton.SetSkin("step" + skinLevel);
                skeletonAnimation.skeleton.SetSlotsToSetupPose();
            }).Subscribe(_ => { });
        }

        public void SetStage(PlayerExpeditionStage stageData, bool isClear)
        {
            if (isClear)
                clearFlag.SetActive(true);
            else
            {
                // Ties keep the later entry, so levels 10, 30, 30 pick the third character;
                // Aggregate with no seed throws on an empty list.
                PlayerCharacter maxLevelCharacter = stageData.PlayerCharacters.Aggregate((a, b) => a.Level <= b.Level ? b : a);
                uint _characterID = maxLevelCharacter.CharacterID;
                var _character = GlobalContainer.MasterManager.CharacterMaster.Get(_characterID);
                bool _isDeca = new CharacterTagSet(_character.TagFlags).IsDeca;
                characterID = _characterID;
                skinLevel = new Skin(maxLevelCharacter.EvolutionLevel, _isDeca).GetSkinLevel();

                // Removes the previous stage's character so the container holds only the new one.
                if (character != null)
                    Destroy(character);

                clearFlag.SetActive(false);
                CreateCharacter();
            }
        }

        public void HideButton()
        {
            gameObject.SetActive(false);
        }

        public void ShowButton()
        {
            if (skeletonAnimation != null && skeletonAnimation.skeletonDataAsset == null)
            {
                Destroy(character);
                CreateCharacter();
            }

            gameObject.SetActive(true);
        }
    }
}
