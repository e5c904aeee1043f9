/*
 * Holds one static Container of per-scene services. Scenes register factories, and callers look
 * services up by type. Clear swaps in a fresh container, so lookups after it see none of the
 * earlier registrations.
 */
using System;
using System.Linq;
using UnityEngine;

namespace Elsavio {
public class SceneContainer {
  static Container _container = new Container();

  public static bool Contains<T>() {
    return _container.Contains<T>();
  }

  public static T Get<T>() {
    return _container.Get<T>();
  }

  /// <summary>
  /// The scene's own requester and clock when the scene registered them, else the global ones.
  /// </summary>
  public static Elsavio.WebApi.IWebApiRequester GetWebApiRequester() {
    return _getOrGlobal(() => GlobalContainer.WebApiRequester);
  }

  public static TimeHandler GetTimeHandler() {
    return _getOrGlobal(() => GlobalContainer.TimeHandler);
  }

  public static BattleScene.MonoBehaviours.Factory GetFactory() {
    // Unlike the requester and time handler lookups, the factory and character manager lookups
    // have no global fallback.
    return _container.Get<BattleScene.MonoBehaviours.Factory>();
  }

  public static BattleScene.CharacterManager GetCharacterManager() {
    return _container.Get<BattleScene.CharacterManager>();
  }

  static T _getOrGlobal<T>(Func<T> global) {
    try {
      // Only KeyNotFoundException leads to the global fallback; any other exception from the
      // container propagates to the caller.
      return _container.Get<T>();
    } catch (System.Collections.Generic.KeyNotFoundException) {
      return global();
    }
  }

  public static void Register<T>(Func<T> factory) {
    _container.SetFactory(factory);
  }

  public static void Clear() {
    _container = new Container();
  }
}
}
