/*
 * Fetches the inventory by joining the "Inventory/" prefix with "Get" and passing the path to the
 * global web API requester, which returns an observable of the result.
 */
using UnityEngine;
using UniRx;
using UniLinq;
using System;
using Elsavio;
using Elsavio.WebApi;
using Elsavio.Core.WebApi.Request;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Arena;

namespace Elsavio.Repositories.Server {
  public class InventoryRepository {
    public InventoryRepository() {
    }

    protected string _url() {
      return "Inventory/";
    }

    // GET Inventory/Get
    public IObservable<Inventory> Get() {
      return GlobalContainer.WebApiRequester.Get<Inventory>(_url() + "Get");
    }
  }
}
