/*
 * Builds a list of avatar buttons, one for each player character in the repository, keeps track of
 * which one is selected, and publishes the chosen pair of IDs when the decide button is pressed.
 * Start creates and wires the buttons. OpenChangeAvatarPanel highlights the button whose character
 * ID it is given and records that button's player character ID. A click on any button overwrites
 * both stored IDs and moves the highlight. Deciding sends the pair through OnChangeAvatar and then
 * closes the panel. Opening and closing fade the panel's alpha over 0.1 s and report the modal
 * state to BackButtonController.
 */
using Elsavio.Core.WebApi.Response;
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Uween;

namespace Elsavio.UI
{
    public class ChangeAvatarPanel : MonoBehaviour
    {
        [SerializeField]
        GameObject avatarListWrapper;

        [SerializeField]
        BtnCharacterAvatar btnCharacterAvatarPref;

        [SerializeField]
        BtnCommon btnDecideAvatar;

        [SerializeField]
        BtnCommon btnCloseAvatarList;

        [SerializeField]
        BtnCommon btnCloseAvatarListOverlay;

        /// <summary>
        /// Player character ID of the selected button; it is sent as "PlayerCharacterID".
        /// </summary>
        private uint playerCharacterID;

        /// <summary>
        /// Character ID of the selected avatar; it is sent as "CharacterID" and set by
        /// OpenChangeAvatarPanel or by a click.
        /// </summary>
        private uint avatarID;

        /// <summary>
        /// Set when the panel opens and cleared only after the close fade ends; the back-button
        /// handler reacts only while it is set.
        /// </summary>
        private bool isOpen;

        public Subject<Dictionary<string,uint>> OnChangeAvatar = new Subject<Dictionary<string,uint>>();

        public Subject<bool> OnSelectAvatar = new Subject<bool>();

        private List<BtnCharacterAvatar> btnAvatarList = new List<BtnCharacterAvatar>();

        private void Start()
        {
            // The buttons are built inside Do, so the empty Subscribe at the end is what makes the
            // repository result get processed.
            GlobalContainer.RepositoryManager.PlayerCharacterRepository.GetAll().Do(list => 
            {
                foreach (var playerCharacter in list)
                {
                    var btnAvatar = Instantiate(btnCharacterAvatarPref);
                    btnAvatar.SetAvatarImg(playerCharacter.CharacterID, playerCharacter.ID);
                    btnAvatar.transform.SetParent(avatarListWrapper.transform);
                    btnAvatar.transform.localScale = Vector3.one;
                    btnAvatarList.Add(btnAvatar);

                    // Matches on whatever avatarID holds when the list arrives, so an
                    // OpenChangeAvatarPanel call made before the buttons existed still gets its
                    // highlight here.
                    if(playerCharacter.CharacterID == avatarID)
                    {
                        btnAvatar.SetAvatarSelect(true);
                        playerCharacterID = playerCharacter.ID;
                    }

                    // Selecting stores both IDs, so deciding without any click sends the pair
                    // of the avatar the panel was opened with.
                    btnAvatar.OnEnableClick.Subscribe(id => 
                    {
                        playerCharacterID = (uint)id;
                        avatarID = btnAvatar.characterID;

                        // Exactly one button stays highlighted: the one whose id equals the
                        // clicked id.
                        foreach (var btn in btnAvatarList)
                        {
                            btn.SetAvatarSelect(btn.id == id);
                        }

                        OnSelectAvatar.OnNext(true);
                    });

                    btnAvatar.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
                }
            }).Subscribe(_ => { });

            btnDecideAvatar.OnEnableClick.Subscribe(_ => 
            {
                SetPlayerAvatar();
            });

            btnDecideAvatar.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

            btnCloseAvatarList.OnEnableClick.Subscribe(_ => CloseChangeAvatarPanel());
            btnCloseAvatarList.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            btnCloseAvatarListOverlay.OnEnableClick.Subscribe(_ => CloseChangeAvatarPanel());
            btnCloseAvatarListOverlay.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            // The shared controller outlives this panel, so AddTo ends the subscription when this
            // component is destroyed.
            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ => 
            {
                if (!isOpen) return;

                CloseChangeAvatarPanel();

                SoundController.Instance.PlaySE(2001003);
            })
            .AddTo(this);
        }

        private void SetPlayerAvatar()
        {
            // Subscribers read the pair by these two string keys.
            OnChangeAvatar.OnNext(new Dictionary<string, uint> {
                { "PlayerCharacterID", playerCharacterID },
                { "CharacterID", avatarID }
            });

            CloseChangeAvatarPanel();
        }

        /// <summary>
        /// id is a character ID, not a player character ID; playerCharacterID is taken from the
        /// button that matches it.
        /// </summary>
        public void OpenChangeAvatarPanel(uint id)
        {
            avatarID = id;
            foreach (var btn in btnAvatarList)
            {
                btn.SetAvatarSelect(btn.characterID == id);
                if (btn.characterID == id)
                {
                    playerCharacterID = (uint)btn.id;
                }
            }

            isOpen = true;
            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject , 0.1f, 1)
                .From(0);

            BackButtonController.Instance.IsModalChildOpen(true);
        }

        /// <summary>
        /// Flag, visibility and modal state change only after the 0.1 s fade to alpha 0 completes.
        /// </summary>
        public void CloseChangeAvatarPanel()
        {
            TweenA.Add(this.gameObject, 0.1f, 0)
                .Then(() => 
                {
                    isOpen = false;
                    this.gameObject.SetActive(false);

                    BackButtonController.Instance.IsModalChildOpen(false);
                });
        }
    }
}
