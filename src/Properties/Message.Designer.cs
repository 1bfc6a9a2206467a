namespace com.drarinix.windows.QuaStation.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("com.drarinix.windows.QuaStation.Properties.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Qua stationへのアップロードを中止しますか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Alert006 {
            get {
                return ResourceManager.GetString("Alert006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Qua station Qua station Viewerのアプリケーションがインストールされていません。インストールしてください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error001 {
            get {
                return ResourceManager.GetString("Error001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象ドメイン以外に接続しています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error002 {
            get {
                return ResourceManager.GetString("Error002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   容量が不足しているためアップロードができません。ファイルサイズやフォルダ数を減らしてください。（推奨サイズ：2GB） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error009 {
            get {
                return ResourceManager.GetString("Error009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップロード時に問題が発生しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error010 {
            get {
                return ResourceManager.GetString("Error010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルが存在しません。ファイルを削除してください。
        ///削除対象：
        ///{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error011 {
            get {
                return ResourceManager.GetString("Error011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップロードの処理中に、ファイルが更新されました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error012 {
            get {
                return ResourceManager.GetString("Error012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Qua stationに接続を試しています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Info004 {
            get {
                return ResourceManager.GetString("Info004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証に失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Info005 {
            get {
                return ResourceManager.GetString("Info005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   はい に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Info007 {
            get {
                return ResourceManager.GetString("Info007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   いいえ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Info008 {
            get {
                return ResourceManager.GetString("Info008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャンセル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg003 {
            get {
                return ResourceManager.GetString("Msg003", resourceCulture);
            }
        }
    }
}
