/*
 * Loads game assets either from Resources paths or from downloaded Unity asset bundles, and tracks
 * which bundles are in memory. Bulk loading first fetches the bundle manifest to build dependency
 * maps. It then loads each bundle, from memory, Unity's cache or the server, one after another,
 * and indexes each bundle's assets by bundle name and by a normalized asset name. Synchronous
 * loaders find assets through the normalized-name map. Asynchronous loaders go by bundle name and
 * load the bundle on demand, sharing one pending load per bundle. Unload methods drop bundles by
 * category but keep their master records, so they can be loaded again by name.
 */
using UnityEngine;
using System.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using Elsavio.Core.WebApi.Response.Master;
using Master = Elsavio.Core.WebApi.Response.Master;
using UniRx;
using Elsavio.MonoBehaviours;
using Elsavio.Core.Game.AssetBundle;
using Elsavio.Core.Game.Sound;
using Elsavio.Character;
using System.IO;
using Flaggs.Extensions.Heam;
namespace Elsavio.AssetBundle{
using Master = Elsavio.Core.WebApi.Response.Master;
public class AssetBundleManager {
  int[] _bundledCharacters = new int[]{};
  fenvanor.AssetManager _assetManager = new fenvanor.AssetManager();
  /// <summary>
  /// Path prefixes that are stripped, case-insensitively, from a bundle's asset paths before the
  /// names are normalized and indexed.
  /// </summary>
  readonly string[] ASSETBUNDLE_ROOT = new string[] { "Assets/Elsavio/AssetBundles/", "Assets/Elsavio/Resources/" };
  /// <summary>
  /// Bundle name formats; for example, character id 42 gives "character/42" and field id 7 gives
  /// "field/prefabs/fp7".
  /// </summary>
  const string CHARACTER_ASSET_BUNDLE_NAME_FORMAT = "character/{0}";
  const string FIELD_ASSET_BUNDLE_NAME_FORMAT = "field/prefabs/fp{0}";
  const string GAME_STORY_IMAGE_ASSET_BUNDLE_NAME_FORMAT = "gamestory/image/gsi{0}";
  /// <summary>
  /// Seconds allowed for each manifest or bundle request before its TimeoutException triggers a
  /// logged retry.
  /// </summary>
  const float WWW_TIMEOUT = 300f;

  /// <summary>
  /// Bundles currently in memory, keyed by master bundle name.
  /// </summary>
  readonly Dictionary<string, AssetBundleContainer> _assetBundleNameToAssetBundleContainerMap = new Dictionary<string, AssetBundleContainer>();
  /// <summary>
  /// Bundles keyed by the normalized asset name from _normalizeAssetName, used by the synchronous
  /// loaders that go by resource type.
  /// </summary>
  readonly Dictionary<string, AssetBundleContainer> _assetNameToAssetBundleContainerMap = new Dictionary<string, AssetBundleContainer>();

  /// <summary>
  /// Master records of known bundles, keyed by bundle name; unloading a bundle keeps its record
  /// here so the async loaders can find it again, and only UnloadAll clears it.
  /// </summary>
  readonly Dictionary<string, Master.AssetBundle> _assetBundleNameToMasterMap = new Dictionary<string, Master.AssetBundle>();
  /// <summary>
  /// Loads still in progress, keyed by bundle name, so that concurrent requests share one download;
  /// an entry is removed once its container is cached.
  /// </summary>
  readonly Dictionary<string, IObservable<AssetBundleContainer>> _assetBundleNameToObservableMap = new Dictionary<string, IObservable<AssetBundleContainer>>();

  /// <summary>
  /// For each bundle in the manifest, every bundle it depends on.
  /// </summary>
  readonly Dictionary<string, string[]> _dependParents = new Dictionary<string, string[]>();
  /// <summary>
  /// For each bundle in the manifest, the bundles whose dependency list contains it.
  /// </summary>
  readonly Dictionary<string, string[]> _dependChildren = new Dictionary<string, string[]>();

  AssetBundleManifest _assetBundleManifest;

	public AssetBundleManager() {
    _assetManager.MigrateData();
  }

  static readonly Dictionary<Elsavio.Core.Game.Sound.SoundType, ResourceType> SOUND_TYPE_TO_RESOURCE_TYPE_MAP =
    new Dictionary<Elsavio.Core.Game.Sound.SoundType, ResourceType> {
      { Elsavio.Core.Game.Sound.SoundType.Bgm, ResourceType.BGM },
      { Elsavio.Core.Game.Sound.SoundType.SE, ResourceType.SE },
      { Elsavio.Core.Game.Sound.SoundType.Voice, ResourceType.Voice },
    };


  public fenvanor.AssetManager AssetManager {
    get {
      return _assetManager;
    }
    set {
    }
  }

  public T LoadFromItemAssetBundle<T>(uint id) where T : UnityEngine.Object {
    if (GlobalContainer.Config.EditView) {
      var editPath = _editViewingAssetPath ("Item/" + id.ToString(), ".png", null);
      if (editPath != null) {
        return Resources.Load<T> (editPath);
      }
    }
    string path = _editViewingAssetPath("Item/" + id.ToString(), ".png", null);
    return Resources.Load<T> (path);
  }

  /// <summary>
  /// The file name is the id followed by a level padded to two digits: character 12 at level 3
  /// gives "1203". The shouldLoadCharacterFromBundle result decides between the Resources path and
  /// the bundle indexed under "ct1203".
  /// </summary>
  public T LoadFromCharacterThumbAssetBundle<T>(uint characterId, uint level) where T : UnityEngine.Object {
		var fileName = characterId.ToString() + string.Format("{0:00}", level);

    if (!_assetManager.shouldLoadCharacterFromBundle(characterId, ResourceType.CharacterThumb)) {
      return Resources.Load<T>(_editViewingAssetPath("CharacterThumb/" + fileName, ".png", null));
    }
		// Returns null after logging an error when no bundle has indexed this thumbnail.
		return _loadAssetByResourceTypeAndAssetName<T>(ResourceType.CharacterThumb, "CharacterThumb/" + fileName);
	}

  public T LoadFromCharacterSkillButtonAssetBundle<T>(uint characterId, uint level) where T : UnityEngine.Object {
		var fileName = characterId.ToString() + string.Format("{0:00}", level);

    // In edit view the image comes from Resources before any bundle lookup is tried.
    if (GlobalContainer.Config.EditView) {
      var editPath = _editViewingAssetPath ("CharacterSkillButton/" + fileName, ".png", null);
      if (editPath != null) {
        return Resources.Load<T> (editPath);
      }
    }

    if (!_assetManager.shouldLoadCharacterFromBundle(characterId, ResourceType.CharacterSkillButton)) {
      string path = _editViewingAssetPath("CharacterSkillButton/" + fileName, ".png", null);
      return Resources.Load<T>(path);
    }
		return _loadAssetByResourceTypeAndAssetName<T>(ResourceType.CharacterSkillButton, "CharacterSkillButton/" + fileName);
	}

	/// <summary>
	/// Same flow as the skill button loader, but the bundle lookup uses the CharacterSkill type and
	/// the "cs" name prefix.
	/// </summary>
	public T LoadFromCharacterSkillAssetBundle<T>(uint characterId, uint level) where T : UnityEngine.Object {
		var fileName = characterId.ToString() + string.Format("{0:00}", level);

    if (GlobalContainer.Config.EditView) {
      var editPath = _editViewingAssetPath ("CharacterSkill/" + fileName, ".png", null);
      if (editPath != null) {
        return Resources.Load<T> (editPath);
      }
    }
    if (!_assetManager.shouldLoadCharacterFromBundle(characterId, ResourceType.CharacterSkill)) {
      return Resources.Load<T>(_editViewingAssetPath("CharacterSkill/" + fileName, ".png", null));
    }
    return _loadAssetByResourceTypeAndAssetName<T>(ResourceType.CharacterSkill, "CharacterSkill/" + fileName);
	}

  /// <summary>
  /// Dispatches on a prefix in the asset name and parses the digits that follow it as the level:
  /// "thumb_5" gives level 5 and "skill12" gives level 12. The prefix must start the name, because
  /// the digits are cut at the prefix's fixed length, and uint.Parse throws on anything that isn't
  /// a number.
  /// </summary>
  public T LoadFromCharacterAssetBundle<T>(uint characterId, string assetName) where T : UnityEngine.Object {
		if (assetName.Contains("thumb_")) {
			return LoadFromCharacterThumbAssetBundle<T>(characterId, uint.Parse(assetName.Substring("thumb_".Length)));
		} else if (assetName.Contains("skillbutton_")) {
			return LoadFromCharacterSkillButtonAssetBundle<T>(characterId, uint.Parse(assetName.Substring("skillbutton_".Length)));
		} else if (assetName.Contains("skill")) {
			return LoadFromCharacterSkillAssetBundle<T> (characterId, uint.Parse (assetName.Substring ("skill".Length)));
    }
		// Names that match none of the prefixes give null.
		return null;
	}

	/// <summary>
	/// Off-bundle loads read from the Resources folder path picked for the asset name. Bundle loads
	/// need the bundle's master to be registered in _assetBundleNameToMasterMap already, or the
	/// lookup throws KeyNotFoundException.
	/// </summary>
	public IObservable<T> LoadAsyncFromCharacterPrefab<T>(uint characterId, string assetName) where T : UnityEngine.Object
	{
		var assetBundleName = string.Format(CHARACTER_ASSET_BUNDLE_NAME_FORMAT, characterId);
		if (!_assetManager.shouldLoadCharacterFromBundle(characterId, ResourceType.Character)) {
      var subPath = _editViewingCharacterResourcesPath (characterId, assetName);
      string path = _editViewingAssetPath(subPath, null, assetName);
      return Loader.LoadObjectFromResourceAsync<T>(path);
		} else {
      return _loadAssetByAssetBundleNameAndAssetNameAsync<T>(assetBundleName, assetName);
    }
	}

	public IObservable<GameObject> LoadAsyncFromFieldPrefab(uint fieldId)
	{
		var assetBundleName = string.Format(FIELD_ASSET_BUNDLE_NAME_FORMAT, fieldId);
		// Off-bundle field prefabs are read at "Field/Prefabs/{id}/Field"; inside the bundle the
		// asset is named "Field".
		if (!_assetManager.shouldLoadFieldFromBundle(fieldId)) {
			var path = _editViewingAssetPath("Field/Prefabs/" + fieldId.ToString(), null, "Field");
			return Loader.LoadObjectFromResourceAsync<GameObject>(path);
		}
		return _loadAssetByAssetBundleNameAndAssetNameAsync<GameObject>(assetBundleName, "Field");
	}

  public IObservable<T> LoadAsyncFromGameStoryImageAssetBundle<T>(uint imageId) where T : UnityEngine.Object
  {
    var path = _editViewingAssetPath("GameStory/Image/" + imageId.ToString(), ".png", null);
    return Loader.LoadObjectFromResourceAsync<T>(path);
  }

  /// <summary>
  /// Starts one Resources load per path under "Sound/". WhenAll emits a single array, in input
  /// order, once every clip has finished loading.
  /// </summary>
  public IObservable<AudioClip[]> LoadAsyncAudioClips(Elsavio.Core.Game.Sound.SoundType soundType, IEnumerable<string> audioClipPathes)
  {
    return Observable.WhenAll (audioClipPathes.Select((path) =>
    {
      if (GlobalContainer.Config.EditView) {
        var editPath = _editViewingAssetPath ("Sound/" + path, ".ogg", null);
        if (editPath != null) {
          return Loader.LoadObjectFromResourceAsync<AudioClip> (editPath);
        }
      }
      return Loader.LoadObjectFromResourceAsync<AudioClip>(_editViewingAssetPath("Sound/" + path, ".ogg", null));
    }));
  }

  public IObservable<T> LoadAsyncFromAttributePrefab<T>(string attributeName) where T : UnityEngine.Object
  {
    var path = _editViewingAssetPath("Attribute/" + attributeName, null, "Character");
    return Loader.LoadObjectFromResourceAsync<T>(path);
  }

  public IObservable<T> LoadAsyncFromCharacterEffectPrefab<T>(uint prefabId) where T : UnityEngine.Object
  {
    var path = _editViewingAssetPath("CharacterEffect/" + prefabId, null, "CharacterEffect");
    return Loader.LoadObjectFromResourceAsync<T>(path);
  }

	/// <summary>
	/// Joins the path and the optional asset name with a slash: ("Field/Prefabs/7", null, "Field")
	/// gives "Field/Prefabs/7/Field", and a null asset name leaves the path unchanged.
	/// </summary>
	string _editViewingAssetPath(string checkPath, string checkExt, string assetName) {
    string fullPath = checkPath + (assetName == null ? string.Empty : "/" + assetName);
    return fullPath;
	}

  /// <summary>
  /// Picks a Resources folder for a character asset. Exact names are matched first, then substrings
  /// in order, so "skillbutton_" wins over "skill". For id 5, "Action01" gives "Character/5/Battle"
  /// and "skill3" gives "UICharacter/5/SkillIcon".
  /// </summary>
  string _editViewingCharacterResourcesPath(uint id, string assetName) {
    switch (assetName) {
    case "Character":
      return "Character/" + id;
    case "UICharacter":
      return "UICharacter/" + id;
    }
    if (assetName.Contains ("thumb_")) {
      return "Character/" + id;
    } else if (assetName.Contains ("skillbutton_")) {
      return "Character/" + id + "/Battle";
    } else if (assetName.Contains ("Action")) {
      return "Character/" + id + "/Battle";
    } else if (assetName.Contains ("Bullet")) {
      return "Character/" + id + "/Battle";
    } else if (assetName.Contains ("skill")) {
      return "UICharacter/" + id + "/SkillIcon";
    } 
    // An unmatched name is logged and gives null.
    Debug.LogError ("_editViewingResourcesPath Make Failure " + assetName + " id " + id);
    return null;
  }

	/// <summary>
	/// Needs the bundle to be in memory already. The asset is looked up by file name without its
	/// extension.
	/// </summary>
	T _loadAssetByAssetBundleNameAndAssetName<T>(string assetBundleName, string assetName) where T : UnityEngine.Object {
		var assetBundleContainer = _getAssetBundleContainerByAssetBundleName(assetBundleName);
    return assetBundleContainer.AssetBundle.LoadAsset<T>(Path.GetFileNameWithoutExtension(assetName));
	}

	/// <summary>
	/// Synchronous lookup through the normalized-name index; a missing entry yields null after the
	/// lookup logs an error.
	/// </summary>
	T _loadAssetByResourceTypeAndAssetName<T>(ResourceType resourceType, string assetName) where T : UnityEngine.Object {
		var assetBundleContainer = _getAssetBundleContainerByResourceTypeAndAssetName(resourceType, assetName);
    if (assetBundleContainer == null) {
      return null;
    }
    return assetBundleContainer.AssetBundle.LoadAsset<T>(Path.GetFileNameWithoutExtension(assetName));
	}

	IObservable<T> _loadAssetByAssetBundleNameAndAssetNameAsync<T>(string assetBundleName, string assetName) where T : UnityEngine.Object
	{
		// Waits for the bundle, loading it together with its dependencies if needed, then loads
		// the asset from it asynchronously.
		return _getAssetBundleContainerByAssetBundleNameAsync(assetBundleName)
      .SelectMany(assetBundleContainer => _loadAssetAsync<T>(Path.GetFileNameWithoutExtension(assetName), assetBundleContainer.AssetBundle));
	}

	IObservable<T> _loadAssetByResourceTypeAndAssetNameAsync<T>(ResourceType resourceType, string assetName) where T : UnityEngine.Object
	{
		var assetBundleContainer = _getAssetBundleContainerByResourceTypeAndAssetName(resourceType, assetName);
    if (assetBundleContainer == null) {
      // Emits a single null so that subscribers still get a value when nothing is indexed.
      return Observable.Return<T>(null);
    }
    return _loadAssetAsync<T>(Path.GetFileNameWithoutExtension(assetName), assetBundleContainer.AssetBundle);
	}

	IObservable<T> _loadAssetAsync<T>(string name, UnityEngine.AssetBundle assetBundle) where T : UnityEngine.Object
	{
		// Runs the polling coroutine on the Update loop; cancelling the subscription ends the
		// coroutine through the token.
		return Observable
      .FromMicroCoroutine<T>((observer, cancellationToken) => _loadAssetCoroutine<T>(name, assetBundle, observer, cancellationToken), FrameCountType.Update);
	}

	IEnumerator _loadAssetCoroutine<T>(string name, UnityEngine.AssetBundle assetBundle, IObserver<T> observer, CancellationToken cancellationToken) where T : UnityEngine.Object
	{
		var assetBundleRequest = assetBundle.LoadAssetAsync<T>(name);

		// Polls the request once per frame until it finishes or the subscriber cancels.
		while (!assetBundleRequest.isDone && !cancellationToken.IsCancellationRequested)
			yield return null;

		// After cancellation nothing is emitted and the observer is not completed.
		if (cancellationToken.IsCancellationRequested)
			yield break;

		// The asset is cast to T, so it can be null when the bundle has no asset of that name and
		// type.
		observer.OnNext((T)assetBundleRequest.asset);
		observer.OnCompleted();
	}

	/// <summary>
	/// Lookup among bundles already in memory; an unknown name is logged and gives null.
	/// </summary>
	AssetBundleContainer _getAssetBundleContainerByAssetBundleName(string assetBundleName)
	{
		if (!_assetBundleNameToAssetBundleContainerMap.ContainsKey(assetBundleName)) {
			Debug.LogError("assetBundle not found error assetBundleName = " + assetBundleName);
			return null;
		}
		return _assetBundleNameToAssetBundleContainerMap[assetBundleName];
	}

	AssetBundleContainer _getAssetBundleContainerByResourceTypeAndAssetName(ResourceType resourceType, string assetName)
	{
		// The key is built the same way as when the bundle was indexed, so "CharacterThumb/1203"
		// with the CharacterThumb type finds the entry "ct1203".
		var normalizedAssetName = _normalizeAssetName(resourceType, assetName);
		if (!_assetNameToAssetBundleContainerMap.ContainsKey(normalizedAssetName)) {
			Debug.LogError("assetBundle not found error normalizedAssetName = " + normalizedAssetName + " asset name: " + assetName);
      return null;
		}
		return _assetNameToAssetBundleContainerMap[normalizedAssetName];
	}

  IObservable<AssetBundleContainer> _getAssetBundleContainerByAssetBundleNameAsync(string assetBundleName)
  {
		// Throws KeyNotFoundException if no master was registered for the name. Passing true makes
		// the dependency bundles load alongside it.
		var assetBundleMaster = _assetBundleNameToMasterMap[assetBundleName];
		return _loadAssetBundleContainerFromMemoryOrCacheOrDownload(assetBundleMaster, true);
  }

	/// <summary>
	/// Loads the bundle set that the master data assigns to the minimum step.
	/// </summary>
	public IObservable<AssetBundleManager> LoadForFirstScene(IProgress<ProgressStatus> progress = null, IProgress<float> downloadProgress = null) {
    return _loadAll (GlobalContainer.MasterManager.AssetBundleMaster.GetAssetBundlesByMaxGroup (Step.Minimum),
      progress, downloadProgress);
	}

	public IObservable<AssetBundleManager> LoadAll(Step step, IProgress<ProgressStatus> progress = null, IProgress<float> downloadProgress = null)
	{
    return _loadAll (GlobalContainer.MasterManager.AssetBundleMaster.GetAssetBundlesByMaxGroup (step),
      progress, downloadProgress);
	}

	IObservable<AssetBundleManager> _loadAll(Master.AssetBundle[] assetBundleMasters, IProgress<ProgressStatus> progress = null, IProgress<float> downloadProgress = null)
	{
		// Order matters: the manifest has to be cached before the container loads, because they
		// read its dependency lists. Last waits until every bundle is loaded, and signals an error
		// instead if there was nothing to load. Character and field bundles are then unloaded with
		// Unload(false), which keeps their master records and the objects already loaded from
		// them.
		return _loadAssetBundleManifest()
		  .Do(_cacheAssetBundleManifest)
      .SelectMany((_) => _loadAssetBundleContainersFromMemoryOrCacheOrDownload(assetBundleMasters, progress, downloadProgress).Last())
      .Do((_) => UnloadAllCharacters(null, false))
      .Do((_) => UnloadAllFields(null, false))
      .Select((_) => this);
	}

	/// <summary>
	/// Unload(false) frees the bundle data but keeps objects already loaded from it. The manifest
	/// and the dependency maps stay set.
	/// </summary>
	public void UnloadAll(bool cleanCache = false) {
		foreach (var assetBundleContainer in _assetBundleNameToAssetBundleContainerMap.Values) {
			assetBundleContainer.AssetBundle.Unload(false);
		}
    _assetBundleNameToAssetBundleContainerMap.Clear();
    _assetNameToAssetBundleContainerMap.Clear();
    _assetBundleNameToMasterMap.Clear();

    if (cleanCache) {
      // Also clears Unity's local cache of downloaded bundles, so later loads have to download
      // again.
      UnityEngine.Caching.CleanCache();
    }
	}

  /// <summary>
  /// Does nothing for a bundle that isn't in memory. Its asset names are read while the bundle is
  /// still loaded.
  /// </summary>
  void _unload(string assetBundleName, bool unloadAllLoadedObjects = true) {
    if (!_assetBundleNameToAssetBundleContainerMap.ContainsKey(assetBundleName)) {
      return;
    }

    var assetBundleContainer = _assetBundleNameToAssetBundleContainerMap[assetBundleName];
    var assetNames = assetBundleContainer.AssetBundle.GetAllAssetNames();

    // Passing true also destroys objects that were loaded from this bundle.
    assetBundleContainer.AssetBundle.Unload(unloadAllLoadedObjects);
    _assetBundleNameToAssetBundleContainerMap.Remove(assetBundleName);
    foreach (var assetName in assetNames) {
      _assetNameToAssetBundleContainerMap.Remove(assetName);
    }
  }

  /// <summary>
  /// Unloads the character bundle, then every bundle listed as depending on it in _dependChildren.
  /// The manifest must be cached first, or that lookup throws KeyNotFoundException.
  /// </summary>
  public void UnloadCharacter(uint characterId, bool unloadAllLoadedObjects = true) {
    var assetBundleName = string.Format(CHARACTER_ASSET_BUNDLE_NAME_FORMAT, characterId);
    _unload(assetBundleName, unloadAllLoadedObjects);

    var assetBundleDependencyNames = _dependChildren[assetBundleName];
    foreach (var assetBundleDependencyName in assetBundleDependencyNames) {
      _unload(assetBundleDependencyName, unloadAllLoadedObjects);
    }
  }

  public void UnloadAllCharacters(IEnumerable<uint> ignoreCharacterIds, bool unloadAllLoadedObjects = true) {
    // Only bundles with a known master record are considered, whether or not they are currently
    // loaded; _unload skips those that aren't in memory.
    IEnumerable<Master.AssetBundle> buff = _assetBundleNameToMasterMap.Select((map) => map.Value).Where((master) => {
      return master.ResourceType == ResourceType.Character;
    });

    if (ignoreCharacterIds != null) {
      // Bundles of kept characters, and the bundles they depend on, are left loaded.
      buff = _ignoreIdsFromMasters(buff, ignoreCharacterIds, CHARACTER_ASSET_BUNDLE_NAME_FORMAT);
    }

    foreach (Master.AssetBundle assetBundleMaster in buff) {
      var assetBundleName = _getAssetBundleName(assetBundleMaster);
      _unload (assetBundleName, unloadAllLoadedObjects);
    }
  }

  public void UnloadAllFields(IEnumerable<uint> ignoreFieldIds, bool unloadAllLoadedObjects = true) {
    IEnumerable<Master.AssetBundle> buff = _assetBundleNameToMasterMap.Select((map) => map.Value).Where((master) => {
      // Field prefab and field sprite bundles are both treated as field bundles.
      return (master.ResourceType == ResourceType.FieldPrefab || master.ResourceType == ResourceType.FieldSprite);
    });

    if (ignoreFieldIds != null) {
      buff = _ignoreIdsFromMasters(buff, ignoreFieldIds, FIELD_ASSET_BUNDLE_NAME_FORMAT);
    }

    foreach (Master.AssetBundle assetBundleMaster in buff) {
      var assetBundleName = _getAssetBundleName(assetBundleMaster);
      _unload(assetBundleName, unloadAllLoadedObjects);
    }
  }

  public void UnloadAllGameStoryImages(bool unloadAllLoadedObjects = true)
  {
    IEnumerable<Master.AssetBundle> buff = _assetBundleNameToMasterMap.Select((map) => map.Value).Where((master) => {
      return master.ResourceType == ResourceType.GameStoryImage;
    });

    foreach (Master.AssetBundle assetBundleMaster in buff)
    {
      var assetBundleName = _getAssetBundleName(assetBundleMaster);
      _unload(assetBundleName, unloadAllLoadedObjects);
    }
  }

  /// <summary>
  /// Turns ids into bundle names with the given format and adds every bundle those depend on, then
  /// returns the masters named in neither set. With the character format, ids {3, 3} give
  /// "character/3" plus its dependencies. Each formatted name must be a key in _dependParents, so
  /// the manifest has to be cached.
  /// </summary>
  IEnumerable<Master.AssetBundle> _ignoreIdsFromMasters(IEnumerable<Master.AssetBundle> masters, IEnumerable<uint> ignoreIds, string ignoreFormat) {
    IEnumerable<string> ignoreBundleNames = ignoreIds.Distinct ().Select ((id) => {
      return string.Format (ignoreFormat, id);
    });

    var parentAssetBundleNamesOnence = ignoreBundleNames.SelectMany ((bundleName) => {
      return _dependParents [bundleName];
    }).Distinct ();

    ignoreBundleNames = ignoreBundleNames.Concat (parentAssetBundleNamesOnence).Distinct();

    return masters.Where ((Master.AssetBundle master) => {
      return ignoreBundleNames.All((ignoreBundleName) => {
        return master.BundleName != ignoreBundleName;
      });
    });
  }

	IObservable<AssetBundleManifest> _loadAssetBundleManifest()
	{
		// The version hash is sent in the query of each request.
		var hash = GlobalContainer.MasterManager.ConfigMaster.GetAssetBundleVersionHash();
		// The manifest bundle is requested by the platform identifier name, inside the platform
		// folder: {root}{platform}?hash={hash}.
		var url = _getRootUrl() + _getPlatformIdentifier() + string.Format("?hash={0}", hash);
		// A timeout is logged and the request is retried; other errors pass through to the
		// subscriber.
		return ObservableWWW
		  .GetWWW(url)
		  .Timeout(TimeSpan.FromSeconds(WWW_TIMEOUT))
		  .OnErrorRetry((TimeoutException e) => Debug.LogWarning("timeout loading assetBundleManifest: " + e.Message))
      .Select(www => {
        var manifest = www.assetBundle.LoadAsset<AssetBundleManifest> ("AssetBundleManifest");
        // Unload(false) frees the manifest bundle while the AssetBundleManifest object that was
        // already loaded stays usable.
        www.assetBundle.Unload(false);
        return manifest;
      });
	}

  /// <summary>
  /// Expands the requested masters with all their manifest dependencies and removes duplicates.
  /// Every name must exist in the master data, or the dictionary lookup throws.
  /// </summary>
  IObservable<AssetBundleContainer> _loadAssetBundleContainersFromMemoryOrCacheOrDownload(Master.AssetBundle[] assetBundleMasters, IProgress<ProgressStatus> progress = null, IProgress<float> downloadProgress = null)
	{
    var rootBundleNames = assetBundleMasters.Select(master => _getAssetBundleName(master));
    var allDependencyBundleNames = rootBundleNames.SelectMany(bandleName => _assetBundleManifest.GetAllDependencies(bandleName));
    var allBundleNames = rootBundleNames.Concat(allDependencyBundleNames).Distinct().ToList();

		var assetBundlesByBundleName = GlobalContainer.MasterManager.AssetBundleMaster.GetAllAssetBundlesByBundleName();
    var gameStoryImageBundleNames = allBundleNames.Where((bundleName) => assetBundlesByBundleName[bundleName].ResourceType == ResourceType.GameStoryImage).ToArray ();
    // Game story image bundles are only registered by name here and are not loaded, so they are
    // left out of the progress total.
    foreach (var gameStoryBundleName in gameStoryImageBundleNames) {
      if (!_assetBundleNameToMasterMap.ContainsKey (gameStoryBundleName)) {
        _assetBundleNameToMasterMap.Add (gameStoryBundleName, assetBundlesByBundleName [gameStoryBundleName]);
      }
      allBundleNames.Remove (gameStoryBundleName);
    }

    var totalCount = (uint)allBundleNames.Count();
    var assetBundleMastersToLoad = allBundleNames.Select(bandleName => assetBundlesByBundleName[bandleName]);

		// Bundles are ordered by the ResourceType enum value. Concat subscribes to each load only
		// after the previous one completes, so loads run one at a time. Progress reports i+1 of
		// the total, so three bundles report 1/3, 2/3 and 3/3.
		return assetBundleMastersToLoad
		  .OrderBy(assetbunde => assetbunde.ResourceType)
		  .Select((assetbunde, i) => _loadAssetBundleContainerFromMemoryOrCacheOrDownload(assetbunde, false, null, downloadProgress)
        .Do((_) => { if (progress != null) progress.Report(new ProgressStatus((uint)(i + 1), totalCount)); })
      ).Concat();
	}

  /// <summary>
  /// Tried in order: a container already in memory is returned at once; a load already in progress
  /// is shared; otherwise a new load is started. Publish().RefCount() lets every subscriber share
  /// one download, which caches the container once.
  /// </summary>
  IObservable<AssetBundleContainer> _loadAssetBundleContainerFromMemoryOrCacheOrDownload(Master.AssetBundle assetBundleMaster, bool isCheckDependency = false, IProgress<float> progress = null, IProgress<float> downloadProgress = null)
  {
    string bundleName = _getAssetBundleName(assetBundleMaster);
    Debug.Log("### " + bundleName);

    if (_assetBundleNameToAssetBundleContainerMap.ContainsKey(bundleName)) {
      return Observable.Return(_assetBundleNameToAssetBundleContainerMap[bundleName]);
    }

    IObservable<AssetBundleContainer> assetBundleObservable = null;
    if (_assetBundleNameToObservableMap.ContainsKey(bundleName)) {
      assetBundleObservable = _assetBundleNameToObservableMap[bundleName];
    } else {
      assetBundleObservable = _loadAssetBundleContainerFromCacheOrDownload(assetBundleMaster, progress, downloadProgress)
          .Do(abc => _cacheAssetBundleContainer(abc))
          .Publish()
          .RefCount();
      _assetBundleNameToObservableMap.Add(bundleName, assetBundleObservable);
    }

    // When asked, the bundle's known dependencies are loaded too. Merge waits for all of them plus
    // this bundle, and the cached container is then read from the map.
    if (isCheckDependency) {
      string[] parentBundleNames = _dependParents[bundleName];
      if (parentBundleNames.Length > 0) {
        // Dependencies with no master record are skipped.
        var assetBundleMasters = parentBundleNames
          .Where(dependencieBundleName => _assetBundleNameToMasterMap.ContainsKey(dependencieBundleName))
            .Select(dependencieBundleName => _assetBundleNameToMasterMap[dependencieBundleName]);

        // Dependencies are loaded without checking their own dependencies.
        var observables = assetBundleMasters.Select(master => _loadAssetBundleContainerFromMemoryOrCacheOrDownload(master)).ToList();
        observables.Add(assetBundleObservable);

        return Observable.Merge (observables).Last().Select(_ => _assetBundleNameToAssetBundleContainerMap[bundleName]);
      }
    }

    return assetBundleObservable;
  }

  IObservable<AssetBundleContainer> _loadAssetBundleContainerFromCacheOrDownload(Master.AssetBundle assetBundleMaster, IProgress<float> progress = null, IProgress<float> downloadProgress = null)
  {
		return _loadAssetBundleFromCacheOrDownload(assetBundleMaster, progress, downloadProgress).Select(assetBundle => new AssetBundleContainer(assetBundleMaster, assetBundle));
  }

  IObservable<UnityEngine.AssetBundle> _loadAssetBundleFromCacheOrDownload(Master.AssetBundle assetBundleMaster, IProgress<float> progress = null, IProgress<float> downloadProgress = null)
  {
		string bundleName = _getAssetBundleName(assetBundleMaster);
		var hash = GlobalContainer.MasterManager.ConfigMaster.GetAssetBundleVersionHash();
		// URL for one bundle is {root}{bundleName}?version={version}&hash={hash}.
		var url = _getRootUrl() + bundleName + string.Format("?version={0}&hash={1}", assetBundleMaster.Version, hash);
    GlobalContainer.Logger.Debug (url);

    // Unity uses the stored copy when its cache holds this bundle with the same version number,
    // and downloads it otherwise. Timeouts are logged and retried.
    var result = ObservableWWW.LoadFromCacheOrDownload(url, (int) assetBundleMaster.Version, downloadProgress)
      .Timeout(TimeSpan.FromSeconds(WWW_TIMEOUT))
      .OnErrorRetry((TimeoutException e) => Debug.LogWarning("timeout loading assetbundle " + bundleName + ": " + e.Message));
    return result;
	}

	/// <summary>
	/// Stores the manifest and fills both dependency maps for every bundle it lists. The children
	/// map scans every entry of the parents map for each bundle, so it can only be built after the
	/// first loop has finished.
	/// </summary>
	void _cacheAssetBundleManifest(AssetBundleManifest assetBundleManifest)
	{
		_assetBundleManifest = assetBundleManifest;

		foreach (var bundleName in assetBundleManifest.GetAllAssetBundles())
		{
      _dependParents[bundleName] = _assetBundleManifest.GetAllDependencies(bundleName);
		}

		foreach (var bundleName in assetBundleManifest.GetAllAssetBundles())
		{
			_dependChildren[bundleName] = _dependParents
        .Where(parent => parent.Value.Contains(bundleName))
        .Select(parent => parent.Key)
        .ToArrayWithOptimization();
		}
	}

	/// <summary>
	/// Registers a freshly loaded bundle in each map and ends its pending-load entry.
	/// </summary>
	void _cacheAssetBundleContainer(AssetBundleContainer assetBundleContainer)
  {
    _assetBundleNameToAssetBundleContainerMap[_getAssetBundleName(assetBundleContainer.Master)] = assetBundleContainer;

    // Unity reports asset paths in lower case; for example
    // "assets/elsavio/assetbundles/characterthumb/1203.png" loses the root prefix and becomes
    // "characterthumb/1203.png", which normalizes to "ct1203".
    foreach (var assetName in assetBundleContainer.AssetBundle.GetAllAssetNames()) {
      var buffAssetName = assetName;
      for (var i = 0; i < ASSETBUNDLE_ROOT.Length; ++i) {
        if (buffAssetName.ToLower ().IndexOf (ASSETBUNDLE_ROOT [i].ToLower ()) == 0) {
          buffAssetName = buffAssetName.Substring (ASSETBUNDLE_ROOT [i].Length);
        }
      }
      var resourceType = assetBundleContainer.Master.ResourceType;
      var normalizedAssetName = _normalizeAssetName(resourceType, buffAssetName);
      // Types without normalization give null and are not indexed. For a duplicate name, the
      // bundle registered first keeps the entry.
      if (normalizedAssetName != null && !_assetNameToAssetBundleContainerMap.ContainsKey (normalizedAssetName)) {
        _assetNameToAssetBundleContainerMap.Add (normalizedAssetName, assetBundleContainer);
      }
    }

    var bundleName = _getAssetBundleName(assetBundleContainer.Master);
		if (!_assetBundleNameToMasterMap.ContainsKey (bundleName)) {
			_assetBundleNameToMasterMap.Add (bundleName, assetBundleContainer.Master);
		}

		// The load has finished, so later requests find the container in memory instead of the
		// shared observable.
		if (_assetBundleNameToObservableMap.ContainsKey(bundleName))
		{
			_assetBundleNameToObservableMap.Remove(bundleName);
		}
	}

	string _getRootUrl()
  {
		// {base url}{configured bundle version, or a fixed default}/{platform}/, always ending
		// with a slash.
		return string.Format("{0}{1}/{2}/", GlobalContainer.MasterManager.ConfigMaster.GetAssetBundleBaseUrl(), GlobalContainer.Config.AssetBundle != null ? GlobalContainer.Config.AssetBundle : "1.0.8", _getPlatformIdentifier());
	}

	string _getPlatformIdentifier()
  {
		return "Android";
	}

  /// <summary>
  /// The master's bundle name is the key in every map and the path segment in the download URL.
  /// </summary>
  string _getAssetBundleName(Master.AssetBundle assetBundleMaster)
  {
		return string.Format("{0}", assetBundleMaster.BundleName);
  }

	/// <summary>
	/// Builds the index key: a type prefix plus the lower-cased file name without extension, for
	/// example "ct1203". Sound types use the bare file name. Resources bundles use the directory,
	/// so every asset in one folder shares one key. Other types give null.
	/// </summary>
	string _normalizeAssetName(ResourceType resourceType, string assetName)
	{
		switch (resourceType)
		{
		  case ResourceType.CharacterThumb:
        return "ct" + Path.GetFileNameWithoutExtension(assetName).ToLower();
		  case ResourceType.CharacterSkillButton:
        return "csb" + Path.GetFileNameWithoutExtension(assetName).ToLower();
		  case ResourceType.CharacterSkill:
        return "cs" + Path.GetFileNameWithoutExtension(assetName).ToLower();
      case ResourceType.Item:
        return "i" + Path.GetFileNameWithoutExtension(assetName).ToLower();
			case ResourceType.BGM:
			case ResourceType.SE:
			case ResourceType.Voice:
		    return Path.GetFileNameWithoutExtension(assetName).ToLower();
      case ResourceType.Resources:
        return Path.GetDirectoryName(assetName).ToLower();

			default:
			  return null;
		}
	}

	/// <summary>
	/// Pairs a loaded bundle with its master record. The master supplies the bundle name and the
	/// ResourceType used for indexing and for choosing which bundles to unload.
	/// </summary>
	class AssetBundleContainer
	{
		public Master.AssetBundle Master;
		public UnityEngine.AssetBundle AssetBundle;

		public AssetBundleContainer(Master.AssetBundle master, UnityEngine.AssetBundle assetBundle)
		{
			Master = master;
			AssetBundle = assetBundle;
		}
	}
}
}
