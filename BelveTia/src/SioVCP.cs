/*
 * Wraps a SerialPort at 115200 baud, 8 data bits, no parity and one stop bit behind ISerialPort.
 * Open creates and opens the port, logging any failure to the console and returning false. Send
 * reports write errors as false rather than throwing. Flush needs Open to have created the port
 * first.
 */
using System;
using System.IO.Ports;

namespace BelveTia
{
    /// <summary>
    /// The serial link (USB virtual COM or RS485) at 115200 baud. Received bytes are raised through
    /// DataReceived as they arrive.
    /// </summary>
    class SioVCP : ISerialPort, IDisposable
    {
        private SerialPort m_oPort = null;

        public bool Open(string Adress)
        {
            try
            {
                m_oPort = new SerialPort(Adress, 115200, Parity.None, 8, StopBits.One);
                m_oPort.DataReceived += SioDataReceived;
                m_oPort.Open();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Error: SioVCP.Open() - " + e.Message);
                return false;
            }
            return true;
        }

        public bool IsOpened()
        {
            return m_oPort != null && m_oPort.IsOpen;
        }

        public bool Send(byte[] byData)
        {
            try
            {
                m_oPort.Write(byData, 0, byData.Length);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public void Close()
        {
            if (m_oPort != null)
                m_oPort.Close();
        }

        public void Flush()
        {
            m_oPort.DiscardInBuffer();
            m_oPort.DiscardOutBuffer();
        }

        public void SioDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // BytesToRead is sampled once and Read may return fewer bytes, so the array is trimmed
            // to the count actually read.
            byte[] data = new byte[m_oPort.BytesToRead];
            int count = m_oPort.Read(data, 0, data.Length);
            if (count != data.Length)
                Array.Resize(ref data, count);
            // This is raised on the port's event thread with whatever bytes have arrived, so one
            // frame may be split across several events.
            if (DataReceived != null)
                DataReceived(this, new byteEventArg(data));
        }

        public void Dispose()
        {
            if (m_oPort != null)
                m_oPort.Dispose();
        }

        public event EventHandler<byteEventArg> DataReceived;
    }
}
