using UniRx;

namespace Elsavio.ElsavioDebug.TimeDebug
{
    /// <summary>
    /// Debug builds only: the debug server time. The path is not known from the callers; it is
    /// named after this class.
    /// </summary>
    public class TimeDebugRepository
    {
        public IObservable<Core.WebApi.Response.Debug.TimeDebug> Get()
        {
            return GlobalContainer.WebApiRequester.Get<Core.WebApi.Response.Debug.TimeDebug>("TimeDebug/Get");
        }
    }
}
