/*
 * Reads player characters from the server, using "PlayerCharacter/" as the path prefix.
 */
using Elsavio;
using Elsavio.Character;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Character;
using UniRx;

namespace Elsavio.Repositories.Server {
  public class PlayerCharacterRepository : PlayerDataRepository<PlayerCharacter> {
    public PlayerCharacterRepository() {
    }

    /// <summary>
    /// Skips the base class cache and takes the characters from the response of the List call on
    /// each subscription.
    /// </summary>
    public override IObservable<PlayerCharacter[]> GetAll() {
      return WebApiRequester.List().Select((ListResponse res) => res.PlayerCharacters);
    }

    // GET PlayerCharacter/GetAllCharacters
    public IObservable<PlayerCharacter[]> GetAllCharacters() {
      // Requests "PlayerCharacter/GetAllCharacters" through the global requester and keeps no
      // cache.
      return GlobalContainer.WebApiRequester.Get<PlayerCharacter[]>(_url() + "GetAllCharacters");
    }

    protected override string _url() {
      return "PlayerCharacter/";
    }
  }
}
