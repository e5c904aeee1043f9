// Stand-in for Flaggs.Cache (in-house framework): ValueWrapper, what AbstractFileCache stores for a key (public fields, so
// that serializers such as LitJson's JsonMapper write and read it).
namespace Flaggs.Cache
{
	public class ValueWrapper<TValue>
	{
		public TValue Value;
		public string Version;
		// Expiry as DateTime ticks of the cache's clock; 0 when the value never expires.
		public long ExpiresAt;
	}
}
