/*
 * Caches a list of T fetched from the server. The first GetAll requests the subclass prefix from
 * _url plus "Get" and stores the result in _data. Later calls return a copy of that list without
 * sending a request.
 */
using UniRx;
using UniLinq;
using Elsavio.WebApi;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using System.Collections.Generic;
using System;

namespace Elsavio.Repositories.Server {
  public class PlayerDataRepository<T> {
    protected List<T> _data;
    protected IWebApiRequester _webApiRequester;

    public PlayerDataRepository() {
    }

    public virtual IObservable<T> Get(uint id) {
      return GetAll().Select(ts => ts.FirstOrDefault());
    }

    public virtual IObservable<T[]> GetAll() {
      if (_data != null) {
        return Observable.Return(_data.ToArray());
      }

      // Calls made before the cache fills each send their own request; the Do in GetData sets
      // _data before this Select reads it.
      return GetData().Select(_ => _data.ToArray());
    }

    protected virtual IObservable<T[]> GetData() {
      // Uses the global requester unless one was already set.
      _webApiRequester = _webApiRequester ?? GlobalContainer.WebApiRequester;
      return _webApiRequester.Get<T[]>(_url() + "Get")
        .Do(data => _data = data.ToList());
    }

    protected virtual string _url() {
      return string.Empty;
    }
  }
}
