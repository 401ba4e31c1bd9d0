namespace TaskJenga.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.5.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// ランキングサービスのアドレス
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ranking-api.example/prod/tj-tasks")]
        public string ranking {
            get {
                return ((string)(this["ranking"]));
            }
        }
        
        /// <summary>
        /// ニックネーム登録サービスのアドレス
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://nick-api.example/prod/tj-set-nick")]
        public string nickname {
            get {
                return ((string)(this["nickname"]));
            }
        }
        
        /// <summary>
        /// 最新バージョンを返すファイルのアドレス
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://updates.example/version/index.html")]
        public string version {
            get {
                return ((string)(this["version"]));
            }
        }
        
        /// <summary>
        /// 広告サービスのベースアドレス (image, link, click を後ろに付ける)
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8790/ad/")]
        public string ad {
            get {
                return ((string)(this["ad"]));
            }
        }
    }
}
