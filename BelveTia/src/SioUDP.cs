/*
 * Discovers and configures network devices over UDP on one port. SearchRemoteMac broadcasts a
 * query with an all-0xFF address and parses each reply's tagged lines into a RemoteDevice.
 * setRemoteDevice and resetRemoteDevice send commands addressed to one device's MAC with its
 * password, then wait for its answer. Getinformation and GetDeviceIPList run a search and reshape
 * its results. Every exchange goes out through Send and then listens on the same bound socket for
 * up to TIMEOUT milliseconds, accepting only replies whose bytes 2 to 7 contain no 0xFF. Each
 * exchange method closes udpClient before returning, so an instance serves a single exchange.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text;

namespace BelveTia
{
    class SioUDP
    {
        /// <summary>
        /// Bound in the constructor to the listening port and used for both sending and receiving;
        /// closed at the end of each of the three exchange methods.
        /// </summary>
        UdpClient udpClient;
        /// <summary>
        /// Holds the local bind address at first; each Receive overwrites it with the sender of the
        /// latest packet, which SearchRemoteMac prints.
        /// </summary>
        IPEndPoint endPoint;

        /// <summary>
        /// Milliseconds, used as the socket send and receive timeout and as the length of each
        /// listening window.
        /// </summary>
        readonly int TIMEOUT = 1000;
        /// <summary>
        /// The port is both bound locally and used as the destination port for every request.
        /// </summary>
        int m_port = 0;

        /// <summary>
        /// Filled by Getinformation and GetDeviceIPList with the latest search result.
        /// </summary>
        RemoteDevice[] remoteDeviceList;

        /// <summary>
        /// 受信時のイベントハンドラで使用するステート情報格納クラス
        /// </summary>
        internal class UdpState
        {
            public IPEndPoint RemoteEndPoint;
            public UdpClient Client;

            public UdpState(IPEndPoint endPoint, UdpClient udpClient)
            {
                this.RemoteEndPoint = endPoint;
                this.Client = udpClient;
            }
        }

        /// <summary>
        /// リモートデバイス情報
        /// </summary>
        public class RemoteDevice
        {
            public string macAddress;   // MACアドレス
            public string password;     // パスワード
            public string version;      // ファームウェアバージョン
            public string status;       // デバイスステータス
            public string dhcp;         // DHCP方式(GW,NMと連動)
            public string ipAddress;    // IPアドレス
            public string subnetMask;   // サブネットマスク
            public string gateWay;      // ゲートウェイ
            public string dns;          // DNS

            /// <summary>
            /// Only the MAC is set here; the other fields stay null unless a reply carries the
            /// matching tagged line.
            /// </summary>
            public RemoteDevice(string mac)
            {
                this.macAddress = mac;
            }
        }

        public SioUDP(int port)
        {
            endPoint = new IPEndPoint(IPAddress.Any, port);
            // Binding to every local interface on this port throws if the port is already taken,
            // and that exception is not caught here.
            udpClient = new UdpClient(endPoint);
            m_port = port;
        }

        public void Send(byte[] ba)
        {
            try
            {
                // BELVETIA_SEARCH_ADDRESS, when set, names the address to send to instead of the
                // broadcast, for example a reader stand-in on this machine.
                string address = Environment.GetEnvironmentVariable("BELVETIA_SEARCH_ADDRESS");
                IPEndPoint rp = new IPEndPoint(string.IsNullOrEmpty(address) ? IPAddress.Broadcast : IPAddress.Parse(address), m_port);
                udpClient.Client.SendTimeout = TIMEOUT;
                udpClient.Send(ba, ba.Length, rp);
            }
            catch (System.Exception ex)
            {
                // Failures are only logged, so callers still wait out their full receive window
                // even when nothing was sent.
                System.Console.WriteLine(ex.Message);
            }
        }

        public bool setRemoteDevice(AsReader.DeviceInformation device)
        {
            // セットコマンドを送る
            Tools t = new Tools();
            // Sends settings to the device named by device.macAddress with its password, and
            // returns true once that device answers with a reply containing no IM text, false if
            // TIMEOUT passes first.
            t.Append("MA");
            t.Append(Tools.ArgStringHexToByte(device.macAddress));
            t.Append("\r\n");
            t.Append("PW");
            t.Append(device.password);
            t.Append("\r\n");
            // With dhcp "0", the full static set follows: address, mask, gateway and DNS, then SV
            // and RT lines. Any other value, for example "1", sends only "IM1" after the MA and PW
            // lines.
            if (device.dhcp == "0") //DHCPを使わず、任意のIPアドレスを割り当てる　
            {
                t.Append("IM0");
                t.Append("\r\n");
                t.Append("LI");
                t.Append(device.ipAddress);
                t.Append("\r\n");
                t.Append("SM");
                t.Append(device.subnetMask);
                t.Append("\r\n");
                t.Append("GW");
                t.Append(device.gateWay);
                t.Append("\r\n");
                t.Append("DS");
                t.Append(device.dns);
                t.Append("\r\n");
                t.Append("SV");
                t.Append("\r\n");
                t.Append("RT");
                t.Append("\r\n");
            }
            else　//DHCPを使う
            {
                t.Append("IM");
                t.Append(device.dhcp);
                t.Append("\r\n");
            }
            System.Console.WriteLine(t.ToString());

            Send(t.GetByteArray());

            udpClient.Client.ReceiveTimeout = TIMEOUT;
            int t1 = Environment.TickCount;
            // Deadline for the reply window: TickCount 5000 gives t2 6000, and the loop stops once
            // the reading after a receive is 6000 or more. A Receive started just before t2 can
            // block for another TIMEOUT, so a call can last close to twice TIMEOUT.
            int t2 = t1 + TIMEOUT;
            byte[] received = null;

            while (t1 < t2)
            {
                try
                {
                    // A receive timeout throws SocketException, which the catch logs before the
                    // deadline is checked again.
                    received = udpClient.Receive(ref endPoint);
                    // A reply is taken only when none of bytes 2 to 7 is 0xFF, which skips packets
                    // carrying the all-0xFF wildcard address that SearchRemoteMac sends.
                    if ((received[2] != 0xFF)
                        && (received[3] != 0xFF)
                        && (received[4] != 0xFF)
                        && (received[5] != 0xFF)
                        && (received[6] != 0xFF)
                        && (received[7] != 0xFF)
                        )
                    {
                        // Bytes 2 to 7 hold the replying device's address; they are compared below
                        // with device.macAddress as text, so that string must be in the same form
                        // the Tools buffer produces.
                        t.Clear();
                        t.Append(received[2]);
                        t.Append(received[3]);
                        t.Append(received[4]);
                        t.Append(received[5]);
                        t.Append(received[6]);
                        t.Append(received[7]);

                        //リモートデバイス情報作成
                        if (device.macAddress == t.ToString())
                        {
                            t.Clear();
                            // The reply text starts at offset 10, past the address bytes and the
                            // two bytes after them.
                            for (int i = 10; i < received.Length; i++)
                                t.Append(received[i]);

                            //受信文字列を分解し
                            string contents = Encoding.ASCII.GetString(t.GetByteArray());
                            // A reply counts as success only if its text holds no IM; a reply with
                            // IM keeps the loop listening.
                            if (!contents.Contains("IM"))//値がちゃんと入っていることを確認する
                            {
                                udpClient.Close();
                                return true;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                //ループ最後の時刻取得開始
                t1 = Environment.TickCount;
            }
            // Closed on every return path, so this instance cannot run another exchange
            // afterwards.
            udpClient.Close();
            return false;
        }

        // リモートデバイスのMAC,IP設定配列を取得する
        public RemoteDevice[] SearchRemoteMac()
        {
            // The request is MA with six 0xFF bytes as the wildcard address, a PW line holding one
            // space, then bare MC, VR, ST, IM, LI, SM, GW and DS tags asking each device to report
            // those values.
            Tools t = new Tools();
            t.Append("MA");
            t.Append((byte)0xFF);
            t.Append((byte)0xFF);
            t.Append((byte)0xFF);
            t.Append((byte)0xFF);
            t.Append((byte)0xFF);
            t.Append((byte)0xFF);
            t.Append("\r\n");

            t.Append("PW");
            t.Append(" ");
            t.Append("\r\n");

            t.Append("MC");
            t.Append("\r\n");

            t.Append("VR");
            t.Append("\r\n");

            t.Append("ST");
            t.Append("\r\n");

            t.Append("IM");
            t.Append("\r\n");

            t.Append("LI");
            t.Append("\r\n");

            t.Append("SM");
            t.Append("\r\n");

            t.Append("GW");
            t.Append("\r\n");

            t.Append("DS");
            t.Append("\r\n");

            Send(t.GetByteArray());

            udpClient.Client.ReceiveTimeout = TIMEOUT;
            int t1 = Environment.TickCount;
            int t2 = t1 + TIMEOUT;
            byte[] received = null;

            // There is one entry per accepted packet, so a device that replies twice appears
            // twice; an empty array is returned when none answer.
            List<RemoteDevice> devices = new List<RemoteDevice>();
            while (t1 < t2)
            {
                try
                {
                    received = udpClient.Receive(ref endPoint);
                    if ((received[2] != 0xFF)
                        && (received[3] != 0xFF)
                        && (received[4] != 0xFF)
                        && (received[5] != 0xFF)
                        && (received[6] != 0xFF)
                        && (received[7] != 0xFF)
                        )
                    {
                        // Bytes 2 to 7 become the new device's macAddress, in the Tools buffer's
                        // text form.
                        t.Clear();
                        t.Append(received[2]);
                        t.Append(received[3]);
                        t.Append(received[4]);
                        t.Append(received[5]);
                        t.Append(received[6]);
                        t.Append(received[7]);

                        //リモートデバイス情報作成
                        RemoteDevice remoteDevice = new RemoteDevice(t.ToString());
                        t.Clear();
                        for (int i = 10; i < received.Length; i++)
                            t.Append(received[i]);

                        //受信文字列を分解し
                        string contents = Encoding.ASCII.GetString(t.GetByteArray());
                        string[] kubun = contents.Replace("\r", "").Split('\n');
                        Console.WriteLine("From " + endPoint.Address.ToString() + ":" + endPoint.Port.ToString());
                        for(int i = 0; i < kubun.Length; i++)
                        {
                            // PW lines are kept off the console; every other line, including ones
                            // with unknown tags, is printed.
                            if (!kubun[i].StartsWith("PW", StringComparison.Ordinal))
                                Console.WriteLine(kubun[i]);
                            // Blank or one-character lines, such as the empty piece after a
                            // trailing LF, are skipped before the two-letter tag is taken.
                            if (kubun[i].Length < 2)
                                continue;
                            string s = kubun[i].Substring(0, 2);
                            switch (s)
                            {
                                case "PW": remoteDevice.password = kubun[i].Replace("PW", ""); break;
                                case "VR": remoteDevice.version = kubun[i].Replace("VR", ""); break;
                                case "ST": remoteDevice.status = kubun[i].Replace("ST", ""); break;
                                case "IM": remoteDevice.dhcp = kubun[i].Replace("IM", ""); break;
                                case "LI": remoteDevice.ipAddress = kubun[i].Replace("LI", ""); break;
                                case "SM": remoteDevice.subnetMask = kubun[i].Replace("SM", ""); break;
                                case "GW": remoteDevice.gateWay = kubun[i].Replace("GW", ""); break;
                                case "DS": remoteDevice.dns = kubun[i].Replace("DS", ""); break;
                            }
                        }
                        devices.Add(remoteDevice);
                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                //ループ最後の時刻取得開始
                t1 = Environment.TickCount;
            }
            udpClient.Close();
            return devices.ToArray();
        }

        /// <summary>
        /// Runs a full search and returns nine slots in the order MAC, version, status, IP,
        /// gateway, subnet mask, DNS, DHCP mode and password. The loop overwrites the slots for
        /// each device, so they hold the last device found. With no replies, all nine stay empty
        /// strings, and a field the device did not report comes back null.
        /// </summary>
        public string[] Getinformation()         //为显示设备信息添加的
        {
            remoteDeviceList = SearchRemoteMac();
            string[] information = new string[9] { "", "", "", "", "", "", "", "", "" };
            if (remoteDeviceList != null)
            {
                for (int i = 0; i < remoteDeviceList.Length; i++)
                {
                    information[0] = remoteDeviceList[i].macAddress;
                    information[1] = remoteDeviceList[i].version;
                    information[2] = remoteDeviceList[i].status;
                    information[3] = remoteDeviceList[i].ipAddress;
                    information[4] = remoteDeviceList[i].gateWay;
                    information[5] = remoteDeviceList[i].subnetMask;
                    information[6] = remoteDeviceList[i].dns;
                    information[7] = remoteDeviceList[i].dhcp;
                    information[8] = remoteDeviceList[i].password;
                }
            }
            return information;
        }
        /// <summary>
        /// Runs a full search and returns each reply's ipAddress in arrival order; an entry is null
        /// when its reply had no LI line.
        /// </summary>
        public List<string> GetDeviceIPList()            //为DataGirdView添加的，返回所有P31N的IP地址
        {
            remoteDeviceList = SearchRemoteMac();
            List<string> IPList = new List<string>();
            if (remoteDeviceList != null)
            {
                for(int i=0;i< remoteDeviceList.Length; i++)
                {
                    IPList.Add(remoteDeviceList[i].ipAddress);
                }
            }
            return IPList;
        }

        // リモートデバイスにリセットパケットを送る
        public bool resetRemoteDevice(AsReader.DeviceInformation device)
        {
            // リセットコマンドを送る
            Tools t = new Tools();
            // The command is the device's MA and PW lines followed by RT; the method returns true
            // on the first reply from that MAC whose text has no RT, and false after TIMEOUT.
            t.Append("MA");
            t.Append(Tools.ArgStringHexToByte(device.macAddress));
            t.Append("\r\n");
            t.Append("PW");
            t.Append(device.password);
            t.Append("\r\n");
            t.Append("RT");
            t.Append("\r\n");

            Send(t.GetByteArray());

            udpClient.Client.ReceiveTimeout = TIMEOUT;
            int t1 = Environment.TickCount;
            int t2 = t1 + TIMEOUT;
            byte[] received = null;

            while (t1 < t2)
            {
                try
                {
                    received = udpClient.Receive(ref endPoint);
                    if ((received[2] != 0xFF)
                        && (received[3] != 0xFF)
                        && (received[4] != 0xFF)
                        && (received[5] != 0xFF)
                        && (received[6] != 0xFF)
                        && (received[7] != 0xFF)
                        )
                    {
                        t.Clear();
                        t.Append(received[2]);
                        t.Append(received[3]);
                        t.Append(received[4]);
                        t.Append(received[5]);
                        t.Append(received[6]);
                        t.Append(received[7]);

                        //リモートデバイス情報作成
                        if (device.macAddress == t.ToString())
                        {
                            t.Clear();
                            for (int i = 10; i < received.Length; i++)
                                t.Append(received[i]);

                            //受信文字列を分解し
                            string contents = Encoding.ASCII.GetString(t.GetByteArray());
                            // Success needs the addressed device's reply to lack RT; a reply
                            // holding RT keeps the loop waiting.
                            if (!contents.Contains("RT"))//値がちゃんと入っていることを確認する
                            {
                                udpClient.Close();
                                return true;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                //ループ最後の時刻取得開始
                t1 = Environment.TickCount;
            }
            // The client is closed here too, ending this instance's use for further exchanges.
            udpClient.Close();
            return false;
        }
    }
}
