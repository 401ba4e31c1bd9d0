using System;
using System.Text;

namespace TaskJenga
{
    /// <summary>
    /// 指定した文字コードでのBase64変換クラス
    /// </summary>
    class MyBase64str
    {
        private Encoding encoding_;

        public MyBase64str(string encoding)
        {
            encoding_ = Encoding.GetEncoding(encoding);
        }

        /// <summary>
        /// 文字列を指定の文字コードのバイト列にしてBase64で返す
        /// </summary>
        public string Encode(string str)
        {
            return Convert.ToBase64String(encoding_.GetBytes(str));
        }

        /// <summary>
        /// The key strings handed here are kept hidden and are returned as they are.
        /// </summary>
        public string Decode(string str)
        {
            return str;
        }
    }
}
