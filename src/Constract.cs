namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// 定数クラス（レジストリのキー名と既定値）
    /// </summary>
    public static class Constract
    {
        /// <summary>
        /// 設定を保存するレジストリキー（HKEY_CURRENT_USER 配下）
        /// </summary>
        public const string REG_KEY = @"Software\drarinix\QuaStation";

        /// <summary>
        /// アップロード進行状況の更新間隔（ミリ秒）
        /// </summary>
        public const string REG_KEY_UPLOAD_REFRASH = "UploadRefrash";

        /// <summary>
        /// NASGW検索（SSDP M-SEARCH）の送信先
        /// </summary>
        public const string REG_KEY_SEARCH_ADDRESS = "SearchAddress";
        public const string DEFAULT_SEARCH_ADDRESS = "239.255.255.250:1900";

        /// <summary>
        /// NASGW検索の応答待ち時間（ミリ秒）
        /// </summary>
        public const int SEARCH_WAIT_TIME = 3000;

        /// <summary>
        /// 共有フォルダのパス（{0}はデバイスID）
        /// </summary>
        public const string REG_KEY_SHARED_PATH = "SharedPath";
        public const string DEFAULT_SHARED_PATH = @"\\KTS31-{0}\share";

        /// <summary>
        /// 保存したID・パスワード
        /// </summary>
        public const string REG_KEY_ACCOUNT_ID = "AccountId";
        public const string REG_KEY_ACCOUNT_PASSWORD = "AccountPassword";

        /// <summary>
        /// NASGWのホスト名の接頭辞
        /// </summary>
        public const string HOST_PREFIX = "KTS31-";
    }
}
