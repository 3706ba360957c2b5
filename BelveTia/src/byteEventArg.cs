/*
 * Carries one received chunk to DataReceived listeners; the array is stored as given, not copied,
 * so sender and listeners share it.
 */
using System;

namespace BelveTia
{
    // EventArgクラスを継承したクラス 
    // 受信したバイト列をイベントで渡すためだけに使う 
    class byteEventArg : EventArgs
    {
        // 引数で与えられたバイト列をそのまま保持しておく 
        private readonly byte[] m_oData;
        public byteEventArg(byte[] data)
        {
            m_oData = data;
        }
        public byte[] Data
        {
            get { return m_oData; }
        }
    }
}
