using System;
using System.Linq;
using UnityEngine;

namespace Elsavio {
public class SceneContainer {
  /// <summary>
  /// Static, so it is shared by all callers until Clear runs.
  /// </summary>
  static Container _container = new Container();

  public static bool Contains<T>() {
    return _container.Contains<T>();
  }

  public static T Get<T>() {
    return _container.Get<T>();
  }

  public static void Register<T>(Func<T> factory) {
    _container.SetFactory(factory);
  }

  /// <summary>
  /// Swaps in an empty container, so every factory must be registered again.
  /// </summary>
  public static void Clear() {
    _container = new Container();
  }
}
}
