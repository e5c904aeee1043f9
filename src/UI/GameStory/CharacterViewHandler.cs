/*
 * Loads and holds the character views, skin levels, name text keys and feeling icon views used by
 * one story scene. BuildCharacterViewForUI and LoadFeelingEffect return observables that finish
 * once every prefab is loaded and set up. LoadSkinLevel and LoadCharacterNameTextKey fill lookup
 * maps synchronously from the character master. LoadSkinLevel reads the keys of the view map, so
 * it must run after BuildCharacterViewForUI completes. GetCharacterView applies the stored skin
 * each time it returns a view, and OnDestroy empties all maps and disposes the feeling icon views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UniLinq;
using Flaggs.Extensions.Heam;
using Elsavio.Core.Game.GameStory;
using Elsavio.Core.Game.Character;
using Elsavio.Master;

namespace Elsavio.UI.GameStory
{
  /// <summary>
  /// ストーリーキャラクター表示ビュー
  /// </summary>
  public class CharacterViewHandler : MonoBehaviour
  {
    /// <summary>
    /// Keyed by character ID and filled only in BuildCharacterViewForUI.
    /// </summary>
    private Dictionary<uint, BattleScene.ICharacterView> _characterViewMap = new Dictionary<uint, BattleScene.ICharacterView>();
    /// <summary>
    /// Skin level per character ID, set by LoadSkinLevel for every key already in
    /// _characterViewMap.
    /// </summary>
    private Dictionary<uint, byte> _characterIdToSkinLevelMap = new Dictionary<uint, byte>();
    private Dictionary<uint, string> _characterIdToTextKeyMap = new Dictionary<uint, string>();

    /// <summary>
    /// Null until LoadFeelingEffect completes; GetFeelingEffectViews returns it as is.
    /// </summary>
    private IFeelingEffectView[] _feelingEffectViews;
    /// <summary>
    /// キャラクタービュー生成
    /// </summary>
    public IObservable<bool> BuildCharacterViewForUI(uint[] characterIds, Transform characterParentTransform)
    {
      // Each ID loads independently and WhenAll waits for all of them; views are parented and
      // hidden as they arrive, so they stay invisible until a caller activates them.
      return Observable.WhenAll(characterIds.Select(characterId => {
        return GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterId, "Character")
        .Select(go => { return UnityEngine.Object.Instantiate(go).GetComponent<BattleScene.MonoBehaviours.CharacterView>(); })
        .Do(characterView=>{
          addChildToCharacterParentTransform(characterView.GetTransform(), characterParentTransform);
          characterView.SetActive(false);
        })
        .Cast<BattleScene.MonoBehaviours.CharacterView, BattleScene.ICharacterView>()
        .Do(characterView=>{
          // A character ID listed twice makes this Add throw, which fails the whole WhenAll.
          _characterViewMap.Add(characterId, characterView);
        });
      })).Select(_=>true);//IObservable<bool>(true) not occur...
    }

    /// <summary>
    /// 感情アイコンビュー生成
    /// </summary>
    public IObservable<bool> LoadFeelingEffect()
    {
      // Builds two views, the same count as Constant.EMOTION_EFFECT_NUM. Each is activated but
      // made fully transparent, so it can be placed later without showing an icon yet.
      return _buildFeelingEffectViewMulti(2).Do(views=>{
        _feelingEffectViews = views;
        for (int i = 0; i < _feelingEffectViews.Length; i++)
        {
          _feelingEffectViews[i].SetActive(true);
          _feelingEffectViews[i].DisableFeelingIcon();
        }
      }).Select(_=>true);//IObservable<bool>(true) not occur...
    }

    /// <summary>
    /// 指定したスキンを表示する
    /// </summary>
    public void LoadSkinLevel(byte scenarioEvolutionLevel)
    {
      CharacterMaster characterMaster = GlobalContainer.MasterManager.CharacterMaster;

      // Only characters that already have a view get a skin level; IDs that get a view later would
      // have none.
      foreach(uint characterId in _characterViewMap.Keys)
      {
        var characterMasterJson = characterMaster.Get(characterId);
        CharacterTagSet tagSet = new CharacterTagSet(characterMasterJson.TagFlags);
        // The skin level depends on the scenario evolution level and on whether the character's
        // master tag flags mark it IsDeca.
        var skin = new Elsavio.Core.Game.Character.Skin(scenarioEvolutionLevel, tagSet.IsDeca);
        // Add throws if this runs twice on the same handler, because every key is already present.
        _characterIdToSkinLevelMap.Add (characterId, skin.GetSkinLevel ());
      }
    }

    public void LoadCharacterNameTextKey(uint[] characterIds)
    {
      var characterMaster = GlobalContainer.MasterManager.CharacterMaster;
      IEnumerable<Elsavio.Core.WebApi.Response.Master.Character> characters = characterIds.Select(id => characterMaster.Get (id));
      // Replaces the whole map, so only the IDs from the latest call have keys; ToDictionary
      // throws if an ID repeats.
      _characterIdToTextKeyMap = characters.ToDictionary (c => c.ID, c => c.TextKey);
    }

    private void addChildToCharacterParentTransform(Transform ts, Transform characterParentTransform)
    {
      ts.SetParent(characterParentTransform);
    }

    public string GetCharacterNameKey(uint charaterId)
    {
      // Returns null for an ID that was not in the last LoadCharacterNameTextKey call.
      return  _characterIdToTextKeyMap.ContainsKey (charaterId) ? _characterIdToTextKeyMap[charaterId] : null;
    }

    /// <summary>
    /// キャラクタービューの取得
    /// </summary>
    /// <returns>ID指定があるなら該当するキャラクタービュー、または null</returns>
    public BattleScene.ICharacterView GetCharacterView(uint? characterId)
    {
      // A null ID and an ID without a view both yield null.
      BattleScene.ICharacterView charcterView = characterId.HasValue ? ( _characterViewMap.ContainsKey( characterId.Value) ? _characterViewMap[characterId.Value] : null) : null;

      if (charcterView != null)
      {
        // The skin is reapplied on each lookup; this indexer throws if LoadSkinLevel has not run
        // since the view was built.
        charcterView.SetSkin( _characterIdToSkinLevelMap[characterId.Value]);
      }

      return charcterView;
    }

    public IFeelingEffectView [] GetFeelingEffectViews ()
    {
      return _feelingEffectViews;
    }

    /// <summary>
    /// Loads the icon prefab from Resources once and instantiates num copies. It emits them as one
    /// array only after every copy reports that its initialization is complete, and WhenAll keeps
    /// the array in creation order.
    /// </summary>
    private IObservable<IFeelingEffectView[]> _buildFeelingEffectViewMulti(int num)
    {
      var prefabPath = "GameStory/FeelingIcon/FeelingIcon";
      var feelingEffectPrefab = Resources.Load<GameObject>(prefabPath);

			var empties = new FeelingEffectView [num];
			for (int i = 0; i < num; i ++)
			{
				empties [i] = UnityEngine.Object.Instantiate(feelingEffectPrefab).GetComponent<FeelingEffectView>();
			}
			return Observable.WhenAll(empties.Select(feelingEffect => feelingEffect.GetOnCompleteInitializeObservable().Select(_ => feelingEffect))).Cast<FeelingEffectView[], IFeelingEffectView[]>();
    }

    private void OnDestroy()
    {
      // Keys are copied first so the loop does not write to the dictionary while it enumerates the
      // key collection.
      var keys = _characterViewMap.Keys.ToArrayWithOptimization();
      for (int i = 0; i < keys.Length; i++)
      {
        _characterViewMap[keys[i]] = null;
      }
      _characterViewMap.Clear();
      _characterIdToSkinLevelMap.Clear();
      _characterIdToTextKeyMap.Clear();
      // Null when LoadFeelingEffect never completed.
      if (_feelingEffectViews != null)
      {
        for (int i = 0; i < _feelingEffectViews.Length; i++)
        {
          _feelingEffectViews[i].Dispose();
        }
      }
      _feelingEffectViews = null;
    }
  }
}
