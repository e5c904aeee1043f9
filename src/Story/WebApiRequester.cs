/*
 * Wraps the story Web API endpoints in static methods that each build a small request object, pass
 * it with a fixed path to the shared requester's Get or Post, and hand back the requester's
 * observable of the typed response. No state is kept between calls, so the methods can be called
 * in any order.
 */
using UniRx;
using System.Linq;
using System.Collections.Generic;

namespace Elsavio.Story {
  using Request = Core.WebApi.Request;
  using Response = Core.WebApi.Response;

  public class WebApiRequester {
    /// <summary>
    /// The chapter list is the only call here that sends no request object, just the path.
    /// </summary>
    public static IObservable<Response.Story.ChapterListResponse>    ChapterList() { return _getWebApiRequester().Get<Response.Story.ChapterListResponse>("Story/ChapterList"); }
    /// <summary>
    /// The story category enum is sent as a byte, so the request carries its numeric value rather
    /// than its name.
    /// </summary>
    public static IObservable<Response.Story.EpisodeResponse> Episode(uint episodeId, Core.Game.Story.StoryCategory storyCategory) { return _getWebApiRequester().Get<EpisodeRequest, Response.Story.EpisodeResponse>("Story/Episode", new EpisodeRequest { EpisodeID = episodeId, Category = (byte)storyCategory }); }
    public static IObservable<Response.Story.ConfirmEpisodeOpeningStoryResponse> ConfirmEpisodeOpeningStory(uint episodeId, Core.Game.Story.StoryCategory category) { return _getWebApiRequester().Post<ConfirmEpisodeOpeningStoryRequest, Response.Story.ConfirmEpisodeOpeningStoryResponse>("Story/ConfirmEpisodeOpeningStory", new ConfirmEpisodeOpeningStoryRequest { EpisodeID = episodeId, Category = (byte)category }); }
    public static IObservable<Response.Story.ResetBattleNumResponse> ResetBattleNum(uint stageId) { return _getWebApiRequester().Post<ResetBattleNumRequest, Response.Story.ResetBattleNumResponse>("Story/ResetBattleNum", new ResetBattleNumRequest { StageID = stageId }); }
    /// <summary>
    /// ToArray enumerates the given stage IDs right away, when this method is called rather than
    /// when the observable is used; a null sequence throws ArgumentNullException here.
    /// </summary>
    public static IObservable<Response.Story.ExtractOpenStagesResponse> ExtractOpenStages(IEnumerable<uint> stageIds) { return _getWebApiRequester().Get<ExtractOpenStagesRequest, Response.Story.ExtractOpenStagesResponse>("Story/ExtractOpenStages", new ExtractOpenStagesRequest() { StageIDs = stageIds.ToArray() }); }
    /// <summary>
    /// Unlike the other calls, this one uses the request type from Core rather than a nested class,
    /// and the battle count is limited to a byte.
    /// </summary>
    public static IObservable<Response.Story.ExecuteQuickBattleResponse> StartQuickBattle(uint stageId, byte num) { return _getWebApiRequester().Post<Request.Story.QuickBattleRequest, Response.Story.ExecuteQuickBattleResponse>("Story/ExecuteQuickBattle", new Request.Story.QuickBattleRequest { StageID = stageId,  Num = num }); }

    /// <summary>
    /// The requester is read from GlobalContainer on every call and never cached, so it must be set
    /// before any method here runs.
    /// </summary>
    static Elsavio.WebApi.IWebApiRequester _getWebApiRequester() { return GlobalContainer.WebApiRequester; }

    /// <summary>
    /// These nested request classes are private, so only this class's methods can build these
    /// payloads.
    /// </summary>
    class EpisodeRequest {
      public uint EpisodeID { get;set; }
      public byte Category { get;set; }
    }

    class ConfirmEpisodeOpeningStoryRequest {
      public uint EpisodeID { get;set; }
      public byte Category { get;set; }
    }

    class ResetBattleNumRequest {
      public uint StageID { get;set; }
    }

    class ExtractOpenStagesRequest {
      public uint[] StageIDs { get;set; }
    }
  }
}
