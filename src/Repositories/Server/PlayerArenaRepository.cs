/*
 * Wraps the server's arena endpoints: arena status for this player and for others, opponent
 * candidates, deck changes, ranking, battle history, and resets of cool time and battle count.
 * Each method sends a path under "Arena/" to the global web API requester and returns an
 * observable of the typed response. None of them read or fill the list cached by the base class.
 */
using System;
using UniRx;
using UniLinq;
using Elsavio;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.Datas.Request;

namespace Elsavio.Repositories.Server {
  public class PlayerArenaRepository : PlayerDataRepository<PlayerArena> {
    public PlayerArenaRepository() {
    }

    public IObservable<GetOwnArenaStatusResponse> Get() {
      return GlobalContainer.WebApiRequester.Get<GetOwnArenaStatusResponse>("Arena/GetOwnArenaStatus");
    }

    /// <summary>
    /// Another player's status is requested by POST, with the player ID carried in the request body
    /// rather than in the path.
    /// </summary>
    public IObservable<GetHumanArenaStatusResponse> GetOther(uint playerId) {
      var req = new PlayerArenaOtherPlayerRequest {
        PlayerID = playerId
      };
      return GlobalContainer.WebApiRequester.Post<PlayerArenaOtherPlayerRequest, GetHumanArenaStatusResponse>("Arena/GetHumanArenaStatus", req);
    }

    // GET Arena/GetOpponentCandidates
    public IObservable<GetOpponentCandidatesResponse> GetRandomPlayers() {
      return GlobalContainer.WebApiRequester.Get<GetOpponentCandidatesResponse>("Arena/GetOpponentCandidates");
    }

    // POST Arena/ChangeDeck
    public IObservable<ChangeDeckResponse> ChangeDeck(uint[] playerCharacterIds) {
      // The character IDs are sent as the array passed in, in the order the caller gives.
      var req = new PlayerArenaChangeDeckRequest {
        PlayerCharacterIDs = playerCharacterIds
      };
      return GlobalContainer.WebApiRequester.Post<PlayerArenaChangeDeckRequest, ChangeDeckResponse>("Arena/ChangeDeck", req);
    }

    // GET Arena/GetRanking
    public IObservable<GetRankingResponse> GetRanking() {
      return GlobalContainer.WebApiRequester.Get<GetRankingResponse>("Arena/GetRanking");
    }

    // GET Arena/GetHistories
    public IObservable<GetHistoriesResponse> GetHistory() {
      return GlobalContainer.WebApiRequester.Get<GetHistoriesResponse>("Arena/GetHistories");
    }

    // POST Arena/ResetCoolTime
    public IObservable<ResetCoolTimeResponse> ResetCooltime() {
      // This reset and the battle count reset both post with no request body, only the path.
      return GlobalContainer.WebApiRequester.Post<ResetCoolTimeResponse>("Arena/ResetCoolTime");
    }

    // POST Arena/ResetBattleNum
    public IObservable<ResetBattleNumResponse> ResetPlayNum() {
      return GlobalContainer.WebApiRequester.Post<ResetBattleNumResponse>("Arena/ResetBattleNum");
    }
  }
}
