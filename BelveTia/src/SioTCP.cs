/*
 * Links to the device over TCP. Open parses a host:port address, pings the host and connects. It
 * then starts a background thread that reads the socket and raises DataReceived, on that thread,
 * with each chunk it gets. Send writes straight to the network stream and turns any exception into
 * false. SerialLink.Open reads the static Con_TCP field to choose this class over SioVCP.
 */
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace BelveTia
{
    class SioTCP : ISerialPort, IDisposable
    {
        private Object Tcp_LockObject = new Object();
        private System.Net.Sockets.NetworkStream Tcp_NetworkStream = null;
        private System.Net.Sockets.TcpClient Tcp_Client = null;
        public bool bConnected = false;
        private string Tcp_Address = "";
        /// <summary>
        /// Overwritten by the port parsed in Open.
        /// </summary>
        private int Tcp_Port = 5000;

        Thread m_threadReceive = null;

        public bool IsOpened()
        {
            return this.bConnected;
        }

        public bool Open(string adress)
        {
            if (bConnected) return true;

            // An address without a colon makes split[1] throw IndexOutOfRangeException, and a
            // non-numeric port makes int.Parse throw FormatException; neither is caught here.
            var split = adress.Split(':');
            Tcp_Address = split[0];
            Tcp_Port = int.Parse(split[1]);
            
            Console.WriteLine(Tcp_Address + " " + Tcp_Port.ToString());
            
            // Closes the stream and client of an earlier attempt and makes a fresh TcpClient,
            // since a closed TcpClient cannot connect again.
            lock (Tcp_LockObject)
            {
                if (Tcp_NetworkStream != null)
                {
                    Tcp_NetworkStream.Close();
                }
                if (Tcp_Client != null)
                {
                    Tcp_Client.Close();
                }

                Tcp_Client = new System.Net.Sockets.TcpClient();
            }

            // Connects only if the host answers a ping; otherwise the new client stays unconnected
            // and Open returns false below.
            if (Tcp_Searching())
            {
                try
                {
                    Tcp_Client.Connect(Tcp_Address, Tcp_Port);
                    Tcp_NetworkStream = Tcp_Client.GetStream();
                }
                catch (System.Exception e)
                {
                    // Absorbs errors from closing, including a null stream when Connect itself
                    // threw.
                    try
                    {
                        Tcp_NetworkStream.Close();
                        Tcp_Client.Close();
                    }
                    catch
                    {
                    }
                    System.Console.WriteLine("Error: TcpPortOpen() - " + e.ToString());
                }
            }

            if (!Tcp_Client.Connected)
            {
                System.Console.WriteLine("连接服务器失败");
                return false;
            }
            else
            {
                System.Console.WriteLine("连接服务器成功");
                this.bConnected = true;

                // A Thread can be started only once, so Close sets this to null and the next Open
                // builds a new one.
                if (m_threadReceive == null)
                    m_threadReceive = new Thread(new ThreadStart(Thread_TCP_Receive));

                m_threadReceive.Start();
                return true;
            }
        }

        public bool Send(byte[] byData)
        {
            try
            {
                Tcp_NetworkStream.Write(byData, 0, byData.Length);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public void Close()
        {
            Tcp_NetworkStream.Close();
            Tcp_Client.Close();
            Tcp_NetworkStream = null;
            Tcp_Client = null;
            m_threadReceive = null;
            this.bConnected = false;
        }

        public void Flush()
        {
            Tcp_NetworkStream.Flush();
        }

        public void SioDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            /* TCP Socket는 이벤트처리로 구현하지 않는다 */
        }
        public void Dispose()
        {
        }

        public bool Tcp_Searching()
        {
            System.Net.NetworkInformation.Ping pingSend = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply reply = pingSend.Send(Tcp_Address);

            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs until bConnected is false, the peer closes, or a read throws. Each read takes at
        /// most 256 bytes, so a longer frame arrives in pieces that the protocol handler joins.
        /// </summary>
        public void Thread_TCP_Receive()
        {
            ushort Tcp_ReadByteLength = 0;

            while (this.bConnected)
            {
                byte[] received_data = new byte[256];

                try
                {
                    Tcp_ReadByteLength = (ushort)Tcp_NetworkStream.Read(received_data, 0, 256);
                    // Zero bytes: the peer closed the connection, and every later read gives zero.
                    if (Tcp_ReadByteLength == 0)
                        break;

                    //위에 버퍼 통쨰로 가져가기엔 데이터길이가 너무 길어 인식을 못하기 때문에 탐색을 거쳐 데이터를 잘라낸다.
                    byte[] received_packet = new byte[Tcp_ReadByteLength];
                    // Passes on only the bytes actually read, not the whole 256-byte buffer.
                    Array.Copy(received_data, received_packet, Tcp_ReadByteLength);

                    if (DataReceived != null)
                        DataReceived(this, new byteEventArg(received_packet));
                }
                catch
                {
                    // The read failed, so the connection is gone.
                    Tcp_ReadByteLength = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// SerialLink.Open reads it to pick TCP, and PR200RcpProtocolHandler.Close resets it to
        /// false.
        /// </summary>
        public static bool Con_TCP;
        public event EventHandler<byteEventArg> DataReceived;
    }
}
