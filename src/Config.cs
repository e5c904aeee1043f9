namespace Elsavio
{
    /// <summary>
    /// オフライン/オンラインなどのゲームの設定
    /// </summary> 
    public class Config
    {
        /// <summary>
        /// WebApiHost stays null until SetWebApiHost is called.
        /// </summary>
        public Config()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Config(string webApiHost)
        {
            // Only WebApiHost has a setter path. The other properties keep their default values
            // within this class.
            this.WebApiHost = webApiHost;
        }

        /// <summary>
        /// WebApiHostを設定
        /// </summary>
        public void SetWebApiHost(string webApiHost)
        {
            this.WebApiHost = webApiHost;
        }

        /// <summary>
        /// WebAPIのホスト名を取得
        /// </summary>
        public string WebApiHost { get;private set; }
        /// <summary>
        /// エディットビュー (キャラシーン確認用)で起動しているかを取得
        /// </summary>
        public bool EditView{ get; private set; }
		/// <summary>取得するアセットバンドルのサーバ。試験用にマスタデータで上書きする。</summary>
		public string AssetBundle { get; private set; }
    }
}
