/*
 * Holds the single active link, either SioVCP or SioTCP as chosen by SioTCP.Con_TCP when Open
 * runs, and passes its received bytes on through DataReceived. When a write fails, Send closes the
 * link, so IsOpened turns false.
 */
using System;
using System.IO.Ports;

namespace BelveTia
{
    using System;
    class SerialLink : IDisposable
    {
        private ISerialPort mSio;

        private static SerialLink m_oInstance = null;

        public event EventHandler<byteEventArg> DataReceived;

        public static SerialLink Instance
        {
            get
            {
                if (m_oInstance == null)
                    m_oInstance = new SerialLink();
                return m_oInstance;
            }
        }

        public Boolean IsOpened()
        {
            if (mSio == null)
                return false;
            return mSio.IsOpened();
        }

        /// <summary>
        /// An open link is reused as it is, even if Con_TCP has changed since it was opened.
        /// </summary>
        public bool Open(String Adress)
        {
            if (mSio != null && mSio.IsOpened())
                return true;

            // Con_TCP picks the link; the open result is kept apart so it does not change the
            // link the next Open takes.
            bool bOpened;
            if (!SioTCP.Con_TCP)
            {   
                if (mSio != null)
                    mSio.Dispose();

                mSio = new SioVCP();
                bOpened = mSio.Open(Adress);
            }
            else
            {
                mSio = new SioTCP();
                bOpened = mSio.Open(Adress);
            }
            if (bOpened)
            {
                // Adds the handlers subscribed to DataReceived at this moment, not the event
                // itself, so a later subscriber is not forwarded until the next Open;
                // PR200RcpProtocolHandler.Open goes through Instance, whose constructor subscribes
                // first.
                mSio.DataReceived += DataReceived;
            }

            return bOpened;
        }

        public bool Send(byte[] byData)
        {
            bool bRet = mSio.Send(byData);
            if (!bRet)
                Close();

            return bRet;
        }

        public bool Send(String strData)
        {
            // Copies the raw UTF-16 memory, two bytes per character; example: "AB" becomes 4
            // bytes.
            byte[] byData = new byte[strData.Length * 2];
            System.Buffer.BlockCopy(strData.ToCharArray(), 0, byData, 0, byData.Length);
            return Send(byData);
        }

        public void Close()
        {
            if (mSio != null && mSio.IsOpened())
            {
                mSio.Close();
                mSio.DataReceived -= DataReceived;
            }
        }

        public void Flush()
        {
            mSio.Flush();
        }

        public void Dispose()
        {
            if (mSio != null)
                mSio.Dispose();
            Close();
            GC.SuppressFinalize(this);
        }
    }
}
