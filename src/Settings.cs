namespace SellerChecker {
    /// <summary>
    /// 設定ファイル
    /// </summary>
    public class Settings {


        /// <summary>
        /// ライセンス取得用メールアドレス
        /// </summary>
        private string m_EMail;

        /// <summary>
        /// デバッグモードか
        /// </summary>
        private bool m_Debug;

        /// <summary>
        /// ライセンス取得用メールアドレス
        /// </summary>
        public string EMail {
            get { return m_EMail; }
            set { m_EMail = value; }
        }

        /// <summary>
        /// デバッグモード
        /// </summary>
        public bool Debug {
            get { return m_Debug; }
            set { m_Debug = value; }
        }

    }
}
