/*
 * Carries one string, fixed at construction and read back through Data, as an event argument.
 */
using System;
using System.Net.Sockets;

namespace BelveTia
{
    // EventArgクラスを継承したクラス 
    // イベントだけに使うので、一回実体化したら、あとは何もしない 
    class StringEventArg : EventArgs
    {
        // 引数で与えられた文字列をそのまま保持しておく 
        private readonly string m_oData;
        public StringEventArg(String str)
        {
            m_oData = str;
        }
        public string Data
        {
            get { return m_oData; }
        }
    }
}
