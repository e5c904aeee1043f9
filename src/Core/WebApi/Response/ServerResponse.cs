using Elsavio.Core.WebApi.Response.Error;

namespace Elsavio.Core.WebApi.Response
{
    /// <summary>
    /// Wrapper around one reply of type T. As a uint, ServerUnixTime can hold Unix seconds up to
    /// early 2106.
    /// </summary>
    public class ServerResponse<T>
    {
        /// <summary>
        /// 成功時：レスポンスデータ
        /// 失敗時：null
        /// </summary>
        public T Content { get; set; }

        /// <summary>
        /// 成功時：null
        /// 失敗時：エラーデータ
        /// </summary>
        public GlobalError GlobalError { get; set; }
        /// <summary>
        /// サーバーが返してきた時間
        /// </summary>
        public uint ServerUnixTime { get; set; }
    }
}
