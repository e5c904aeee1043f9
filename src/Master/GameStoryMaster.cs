/*
 * Builds an ID-keyed dictionary of game stories from the inherited response on the first
 * GetGameStory call and reuses it afterwards. ToDictionary throws on duplicate IDs, and the
 * indexer throws for an unknown story ID.
 */
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;

using System.Collections.Generic;
using UniLinq;

namespace Elsavio.Master
{
    public class GameStoryMaster : AbstractMaster<GameStoryMasterResponse>
    {
        private Dictionary<uint, GameStory> _gameStoryCache;

        public GameStoryMaster() : base()
        {
        }

        public GameStory GetGameStory(uint gameStoryId)
        {
            _setCacheIfNeed();
            return _gameStoryCache[gameStoryId];
        }

        private void _setCacheIfNeed()
        {
            if (null != _gameStoryCache)
            {
                return;
            }
            _gameStoryCache = _response.GameStories.ToDictionary(gameStory => gameStory.ID);
        }
    }
}
