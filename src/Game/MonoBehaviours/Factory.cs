/*
 * Instantiates a Resources prefab by path and emits its component of type T once.
 */
using UnityEngine;
using UniRx;


namespace Elsavio.Game.MonoBehaviours
{
  public class Factory : MonoBehaviour
  {
    protected IObservable<T> _loadFromResource<T>(string path) where T : Component {
      var o = Instantiate( Resources.Load(path) ) as GameObject;
      return Observable.Return( o.GetComponent<T>() );
    }
  }
}
