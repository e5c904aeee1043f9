/*
 * Loads and switches the background field views and story images of a story scene. BuildFieldView
 * loads the main field first and only then loads the change fields in parallel. Each field is
 * instantiated from an asset bundle prefab and waited on until it finishes initializing, and the
 * change fields start inactive. SetFieldView swaps the single active field, and ChangeWavePosition
 * moves the main camera to that field's wave. LoadSprite turns bundle textures into sprites kept
 * by image ID, and OnDestroy drops all references and unloads every game story image.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UniLinq;
using Flaggs.Extensions.Heam;

namespace Elsavio.UI.GameStory
{
  /// <summary>
  /// ストーリーフィールドビューハンドラー
  /// </summary>
  public class FieldViewHandler : MonoBehaviour
  {
    /// <summary>
    /// Holds every built field view by ID; after SetFieldView, only the one in _fieldView is
    /// active.
    /// </summary>
    private Dictionary<uint, BattleScene.MonoBehaviours.FieldView> _fieldIdToViewMap = new Dictionary<uint, BattleScene.MonoBehaviours.FieldView>();
    private Dictionary<uint, Sprite> _imageIdToSpriteMap = new Dictionary<uint, Sprite>();
    /// <summary>
    /// Null until SetFieldView is called with a known ID; ChangeWavePosition needs it set.
    /// </summary>
    private BattleScene.MonoBehaviours.FieldView _fieldView;

    /// <summary>
    /// 背景ビュー生成
    /// </summary>
    public IObservable<bool> BuildFieldView(uint mainFieldId, uint[] changeFieldIds)
    {
      return
        _buildFieldView(mainFieldId)
        .Do(view=>{
          // The main field is left active, unlike the change fields below.
          _fieldIdToViewMap.Add (mainFieldId, view);
        })
        .SelectMany(_=>Observable
          .WhenAll(changeFieldIds.Select(id=>{
            return _buildFieldView(id)
              .Do(view=>{
                // A change ID equal to the main ID or to another change ID makes this Add throw.
                _fieldIdToViewMap.Add (id, view);
                view.gameObject.SetActive (false);
              });
          }))
        ).Select(_=>true);//IObservable<bool>(true);は発生しない
    }

    /// <summary>
    /// 背景画像の生成
    /// </summary>
    public IObservable<bool> LoadSprite(uint[] imageIds)
    {
      // Null or empty input completes at once with true, without calling the asset bundle manager.
      if (imageIds == null || imageIds.Length == 0) return Observable.Return(true);

      return Observable.WhenAll(imageIds.Select(id=>{
        return _loadTexture(id)
        .Do(texture => {
          // An ID whose texture loads as null gets no sprite, so GetBackgroundSprite later returns
          // null for it.
          if (texture != null)
          {
            // The rectangle covers the whole texture, and the pivot is its bottom-left corner.
            _imageIdToSpriteMap.Add(id, Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.zero));
            Resources.UnloadAsset(texture);
          }
        });
      })).Select(_=>true);//IObservable<bool>(true);は発生しない
    }

    /// <summary>
    /// 背景画像の取得
    /// </summary>
    /// <returns>ID指定があるなら該当する背景画像スプライト、または null</returns>
    public Sprite GetBackgroundSprite(uint imageId)
    {
      return _imageIdToSpriteMap.ContainsKey(imageId) ? _imageIdToSpriteMap[imageId] : null;
    }

    public void SetFieldView(uint fieldId)
    {
      // An unknown ID leaves the current field as it is.
      if (_fieldIdToViewMap.ContainsKey(fieldId))
      {
        if (_fieldView != null)
        {
          _fieldView.gameObject.SetActive(false);
        }
        _fieldView = _fieldIdToViewMap[fieldId];
        _fieldView.gameObject.SetActive(true);
      }
    }

    /// <summary>
    /// 演出開始時、ウェーブの位置に移動させる
    /// </summary>
    public void ChangeWavePosition(byte waveNo) {
      // Each wave sits 12.8 world units to the right of the previous one: wave 1 is at x 0 and
      // wave 3 at 25.6.
      var oneWorldPositionX = 12.8f;
      // waveNo is promoted to int before the subtraction, so wave 0 gives -12.8 rather than
      // wrapping.
      float x = oneWorldPositionX * (waveNo-1);
      Vector3 cur = Camera.main.transform.position;
      Camera.main.transform.position = new Vector3(x, cur.y, cur.z);
      // Passes the shortest auto-mode wait to the field's wave switch.
      _fieldView.EnterSwitchWave(waveNo, Constant.AUTO_MODE_NO_WAIT_TIME);
    }
 
    private IObservable<BattleScene.MonoBehaviours.FieldView> _buildFieldView(uint fieldId)
    {
      return GlobalContainer.AssetBundleManager.LoadAsyncFromFieldPrefab( fieldId)
      .Select(go => { return UnityEngine.Object.Instantiate(go).GetComponent<BattleScene.MonoBehaviours.FieldView>(); })
      .SelectMany(view => { return view.GetOnInitializeFinishObservable().Select(_=>view); });
    }

    private IObservable<Texture2D> _loadTexture(uint imageId)
    {
      return GlobalContainer.AssetBundleManager.LoadAsyncFromGameStoryImageAssetBundle<Texture2D>(imageId);
    }

    /// <summary>
    /// Resource-loading chain: load asynchronously, instantiate, then fetch the component of type
    /// T.
    /// </summary>
    private IObservable<T> _loadComponentFromResourceAsync<T>(string path) where T : UnityEngine.Component
    {
      return _instantiateGameObjectFromResourceAsync(path).Select(go => { return go.GetComponent<T>(); });
    }

    private IObservable<GameObject> _instantiateGameObjectFromResourceAsync(string filePath)
    {
      return this._loadObjectFromResourceAsync<GameObject>(filePath).Select(o => { return UnityEngine.Object.Instantiate(o); });
    }

    private IObservable<T> _loadObjectFromResourceAsync<T>(string filePath) where T : UnityEngine.Object
    {
      return Observable.FromCoroutine<T>((IObserver<T> observer, UniRx.CancellationToken cancellationToken)=>this._loadObjectFromResourceCoroutine<T>(filePath, observer, cancellationToken));
    }

    private IEnumerator _loadObjectFromResourceCoroutine<T>(string filePath, IObserver<T> observer, UniRx.CancellationToken cancellationToken) where T : UnityEngine.Object
    {
      var request = Resources.LoadAsync(filePath, typeof(T));
      // Polls once per frame until the request finishes or the subscription is cancelled.
      while (!request.isDone && ! cancellationToken.IsCancellationRequested)
      {
        yield return null;
      }

      // On cancellation nothing is emitted and the observer is never completed.
      if (cancellationToken.IsCancellationRequested)
      {
        yield break;
      }

      // The as cast yields null if the loaded asset is not a T.
      observer.OnNext(request.asset as T);
      observer.OnCompleted();
    }

    private void OnDestroy()
    {
      _fieldView = null;
      // Keys are copied first so the loop does not write to the dictionary while it enumerates the
      // key collection.
      var fieldIds = _fieldIdToViewMap.Keys.ToArrayWithOptimization();
      for (int i = 0; i < fieldIds.Length; i++)
      {
        _fieldIdToViewMap[fieldIds[i]] = null;
      }
      this._fieldIdToViewMap.Clear();
      var imageIds = _imageIdToSpriteMap.Keys.ToArrayWithOptimization();
      for (int i = 0; i < imageIds.Length; i++)
      {
        _imageIdToSpriteMap[imageIds[i]] = null;
      }
      this._imageIdToSpriteMap.Clear();
      GlobalContainer.AssetBundleManager.UnloadAllGameStoryImages(true);
    }
  }
}
