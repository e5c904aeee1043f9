/*
 * Reads player status from the "PlayerStatus/" endpoints, with no caching. Get fetches the current
 * player's status, and Get(id) posts the ID to "GetOther" to fetch another player's status.
 * GetAll, inherited from the list base class, throws here.
 */
using Elsavio;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using UniRx;
using Elsavio.Datas.Request;

namespace Elsavio.Repositories.Server {
  public class PlayerStatusRepository : PlayerDataRepository<PlayerStatus> {
    public PlayerStatusRepository() {
    }

    protected override string _url() {
      return "PlayerStatus/";
    }

    public IObservable<PlayerStatus> Get() {
      return GlobalContainer.WebApiRequester.Get<PlayerStatus>(_url() + "Get");
    }

    /// <summary>
    /// Replaces the base lookup by position with a server request for the given ID.
    /// </summary>
    public override IObservable<PlayerStatus> Get(uint id) {
      var req = new PlayerStatusIDRequest {
        ID = id
      };
      return GlobalContainer.WebApiRequester.Post<PlayerStatusIDRequest, PlayerStatus>(_url() + "GetOther", req);
    }

    public override IObservable<PlayerStatus[]> GetAll() {
      throw new System.Exception();
    }

    protected virtual IObservable<PlayerStatus[]> GetData() {
      throw new System.Exception();
    }
  }
}
