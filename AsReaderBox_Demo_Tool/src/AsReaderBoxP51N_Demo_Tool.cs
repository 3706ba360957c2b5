/*
 * A WinForms front end for a reader reached through the static Device class. Connect handlers for
 * VCP or TCP set isConnected and connType, and ControlsEnabled enables or disables every panel
 * from those two fields. Config and tag handlers read form fields, convert hex or decimal text,
 * call one Device method and log the UInt32 result, where 0 means success. Inventory is toggled
 * with Inventory_Timer.Enabled and m_bInventory. Tag reads arrive through the ShowTagData
 * callback, which marshals to the UI thread. There SetReaderTagDataList merges rows keyed by EPC,
 * or by TID when EPC is null, using mTagHashTable and DatalistView, and both are always cleared
 * together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using System.Threading;
using BelveTia;
using static BelveTia.Types;

namespace AsReaderBox_Demo_Tool
{
    public partial class AsReaderBoxP51N_Demo_Tool : Form
    {
        /// <summary>
        /// Data check delegate
        /// </summary>
        private delegate void ProcessDelegate();

        /// <summary>
        /// Inventory flag
        /// </summary>
        volatile bool m_bInventory = false;


        /// <summary>
        /// Total process time
        /// </summary>
        int total_time = 0;

        /// <summary>
        /// Connecting
        /// </summary>
        bool isConnected = false;

        /// <summary>
        /// Selected index
        /// </summary>

        int selectedIndex = 0;

        /// <summary>
        /// Connection type--VCP/TCP
        /// </summary>
        String connType = "";

        /// <summary>
        /// Tag hash table, using for filter data
        /// </summary>
        Hashtable mTagHashTable = new Hashtable();


        public AsReaderBoxP51N_Demo_Tool()
        {
            // The designer builds the controls. Device callbacks and combo data are wired later in
            // the Load handler, not here.
            InitializeComponent();
        }


        /// <summary>
        /// Search the device by UDP protocol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // GetDeviceInformation fills this struct through ref. Only ipAddress is read
            // afterwards.
            AsReader.DeviceInformation deviceInformation = new AsReader.DeviceInformation();
            Device.GetDeviceInformation(ref deviceInformation);
            // An empty ipAddress leaves the IP box as the user typed it. A found address
            // overwrites it, so TCP Connect can follow at once.
            if (deviceInformation.ipAddress != "")
            {
                TcpIpAdress.Text = deviceInformation.ipAddress;
            }
        }


        /// <summary>
        ///  Initialize forms
        /// </summary>
        private void initForms()
        {
            // The combo lists are bound first so cmbTarget, cmbAction and the others hold index 0
            // before any handler casts SelectedIndex to an enum.
            SetCombolList();
            // ComPort is filled without clearing it first. This only runs once, from the Load
            // handler; rescans go through Scan_Click.
            string[] strPortList = GetPortList();
            int i = 0;
            if (strPortList.Length != 0)
            {
                for (i = 0; i < strPortList.Length; i++)
                {
                    ComPort.Items.Add(strPortList[i]);
                }
                // Only true when at least one port was added. With no ports, ComPort stays empty
                // and Connect_Click logs that no COM port exists.
                if (i > 0)
                    ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Disconnect the VCP connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVCPDiscon_Click(object sender, EventArgs e)
        {
            // StopInventory also resets the Start button and the timer. The stop is only sent
            // while an inventory is flagged as running.
            if (m_bInventory) StopInventory();
            UInt32 nRst = 0;

            nRst = Device.Disconnect();
            // A non-zero result leaves isConnected true, so the ControlsEnabled call below keeps
            // the connected layout even though some buttons were touched above.
            if (nRst == 0)
            {
                ComPort.Enabled = true;
                Scan.Enabled = true;
                txtBaudRate.Enabled = true;
                Connect.Enabled = true;
                btnTCPConnect.Enabled = true;
                btnVCPDiscon.Enabled = false;
                isConnected = false;
            }
            // This runs on success and on failure and overrides the individual Enabled settings
            // made above, which all match its own rules anyway.
            ControlsEnabled();
        }

        /// <summary>
        /// Scan COM port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scan_Click(object sender, EventArgs e)
        {
            // The Scan button is created hidden in the designer, so this list is normally built
            // only by initForms.
            string[] strPortList = System.IO.Ports.SerialPort.GetPortNames();
            UInt32 i = 0;

            // Clearing first means a rescan lists each port once instead of appending duplicates.
            ComPort.Items.Clear();
            if (strPortList.Length != 0)
            {
                for (i = 0; i < strPortList.Length; i++)
                {
                    ComPort.Items.Add(strPortList[i]);
                }
                if (i != 0)
                    ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Connect the VCP port of device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Connect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // connType is set before the attempt. It only affects the UI together with
            // isConnected, so a failed connect leaves every control in its disconnected state.
            connType = "VCP";
            UInt32 nRst = 0;

            // An empty combo text means no port was found or chosen. That case is only logged and
            // no connect is tried.
            if (ComPort.Text.Length > 0)
            {

                string port = ComPort.SelectedItem.ToString();
                // The selected item is a port name from SerialPort.GetPortNames, such as COM3,
                // passed to the device as is.
                nRst = Device.ConnectWithVcp(port);
                if (nRst == 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Connect success." + Environment.NewLine);
                    isConnected = true;
                }
                else
                {
                    // The raw result code is shown in decimal, for example "Connect fail.(5)".
                    Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Connect fail." + "(" + nRst + ")" + Environment.NewLine);
                }
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " COM port is not exist,please check it." + Environment.NewLine);//display in log
            }
            // ScrollToCaret keeps the newest log line in view. Each handler repeats it after
            // appending.
            Devmes.ScrollToCaret();//enable scroll of textbox

            // On success this disables the connect fields and enables the device panels and the
            // VCP disconnect button.
            ControlsEnabled();
        }

        /// <summary>
        /// Start Inventory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click_1(object sender, EventArgs e)
        {

            // The designer does not attach this handler; the Start button uses
            // startInventory_Click.
            UInt32 nRst = 0;

            // The key table and the selection go with the rows, as in ClearTableData.
            mTagHashTable.Clear();
            DatalistView.Items.Clear();//clear
            selectedIndex = 0;
            lblCount.Text = "";//set default value

            // The seven true flags match the call in startInventory_Click. Here the timer is
            // switched on whatever nRst is, and m_bInventory and the button text are left
            // unchanged.
            nRst = Device.StartInventory(true, true, true, true, true, true, true);
            Inventory_Timer.Enabled = true;
            // The result code is shown in a message box rather than the log.
            MessageBox.Show(nRst.ToString());
        }

        /// <summary>
        /// Inventory timer tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Inventory_Timer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set antennas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplySet_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;

            // Each checkbox maps in order to antenna ports 1 to 4. The log line then records
            // success or the failure code.
            nRst = Device.SetAntennaPorts(An1.Checked, An2.Checked, An3.Checked, An4.Checked);
            string message = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set antenna success." : " Set antenna fail." + "(" + nRst + ")");
            Devmes.AppendText(message + Environment.NewLine);

            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Write data into tag.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Write_Epc_Click(object sender, EventArgs e)
        {
            string prepareStr = "";

            // All empty-field warnings are gathered first so one click reports every missing field
            // at once.
            if (txtEpc.Text == "")
                prepareStr += DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input EPC." + Environment.NewLine;
            if (text_off.Text == "")
                prepareStr += DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + Environment.NewLine;
            if (ReadPassward.Text == "")
                prepareStr += DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input password." + Environment.NewLine;

            // Any warning stops the write before text is converted, so the conversions below never
            // see an empty field.
            if (prepareStr != "")
            {
                Devmes.AppendText(prepareStr);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            UInt32 uiResult = 0;

            // Spaces and "0x" are removed so "E2 00 1A" and "0xE2001A" both become "E2001A".
            string epc = txtEpc.Text.Replace(" ", "").Replace("0x", "");

            // Two hex digits make one byte, so an odd count such as "E20" cannot be split and is
            // rejected.
            if (epc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }

            byte[] strEPC = new byte[0];
            strEPC = HexStringToByteArray(epc);

            // The selected tag is optional. An empty box passes the even-length check as length 0
            // and is sent as an empty byte array.
            string selTag = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");

            if (selTag.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }

            byte[] strSelTag = new byte[0];
            strSelTag = HexStringToByteArray(selTag);

            // The four bank radios share one group, so at most one is checked; RESERVED is the
            // fallback when none is. The start address is parsed as decimal, matching its key
            // filter, and the password as hex, e.g. "00000010" becomes 16.
            uiResult = Device.WriteMemory(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELEPC.Checked ? MemBankType.MEM_EPC : SELTID.Checked ? MemBankType.MEM_TID : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED, Convert.ToUInt32(text_off.Text), Convert.ToUInt32(ReadPassward.Text, 16), strEPC, strSelTag);

            // Only 0 counts as success. Any other value is logged with the code in brackets.
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (uiResult == 0 ? " Write success." : " Write fail." + "(" + uiResult + ")");
            Devmes.AppendText(strMessage + Environment.NewLine);

            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Convert Hex string to bytes.
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>Bytes</returns>
        private static byte[] HexStringToByteArray(String s)
        {
            // Callers already strip these; repeating it here keeps the helper correct when called
            // on raw text.
            s = s.Replace(" ", "").Replace("0x", "");
            // The length is halved: "E2001A" has 6 characters and gives a 3-byte buffer. Every
            // caller checks for an even length first.
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Read tag data from memory.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadTag_Click(object sender, EventArgs e)
        {
            UInt32 uiResult = 0;

            // Read addresses the tag through the Selected Tag box, not the Write Memory box, which
            // only Write_Epc uses.
            string epc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");

            StringBuilder sb = new StringBuilder();
            // StringBuilder collects every warning. Any text in it means at least one check failed
            // and the read is skipped.
            if (epc.Length % 2 != 0)
                sb.AppendLine(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input correct epc of selected.");
            if (text_off.Text == "")
                sb.AppendLine(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address.");
            if (ReadLenth.Text == "")
                sb.AppendLine(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input length.");
            if (ReadPassward.Text == "")
                sb.AppendLine(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input passward.");

            if (sb.ToString().Length > 0)
            {
                Devmes.AppendText(sb.ToString());
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }

            byte[] strEPC = new byte[0];
            strEPC = HexStringToByteArray(epc);

            // The start address and length are parsed as decimal and the password as hex. The call
            // only returns a status; this handler shows no read data, only the outcome in the log.
            uiResult = Device.ReadMemory(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELEPC.Checked ? MemBankType.MEM_EPC : SELTID.Checked ? MemBankType.MEM_TID : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED, Convert.ToUInt32(text_off.Text), Convert.ToUInt32(ReadLenth.Text), Convert.ToUInt32(ReadPassward.Text, 16), strEPC);

            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss")
                + (uiResult == 0 ? " Read success." : " Read fail." + "(" + uiResult + ")") + Environment.NewLine;
            Devmes.AppendText(strMessage);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Set selected tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectMask_Click(object sender, EventArgs e)
        {
            UInt32 uiResult = 0;

            string epc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            // The same even-length rule as the other tag operations applies. An empty mask passes
            // and becomes a zero-length array.
            if (epc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            // The start address here is parsed as hex below, unlike text_off, so SelOffset accepts
            // A to F.
            if (SelOffset.Text == "")
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            byte[] strEPC = new byte[0];

            strEPC = HexStringToByteArray(epc);

            // Target and action are cast from list positions, so the position in each bound list
            // must equal the enum value. The radios are tested in a different order than in read
            // and write, but only one can be checked, so the chosen bank is the same.
            uiResult = Device.SetSelectMask(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELTID.Checked ? MemBankType.MEM_TID : SELEPC.Checked ? MemBankType.MEM_EPC : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED, (TargetType)cmbTarget.SelectedIndex, (ActionType)cmbAction.SelectedIndex, Convert.ToUInt32(SelOffset.Text, 16), strEPC);

            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (uiResult == 0 ? " Select mask success." : " Select mask fail." + "(" + uiResult + ")");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }


        /// <summary>
        /// Connect device base on TCP/IP protocol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTCPConnect_Click(object sender, EventArgs e)
        {
            // connType is set early. ControlsEnabled uses it only once isConnected is true, to
            // enable the TCP disconnect button.
            connType = "TCP";
            // Disabling the button for the duration of the synchronous connect keeps it from being
            // pressed again. The failure branch turns it back on.
            btnTCPConnect.Enabled = false; 
            Cursor.Current = Cursors.WaitCursor;
            UInt32 nRst = 0;

            // The port is passed as the raw text from the box, 5000 by default, with no number
            // check here.
            nRst = Device.ConnectWithTcp(TcpIpAdress.Text, TcpPort.Text);
            if (nRst == 0)
            {
                // This runs while btnTCPConnect is still disabled. ControlsEnabled at the end sets
                // the final state once isConnected is true.
                buttonEnabled();
                MessageBox.Show("Connect success.");
                isConnected = true;
            }
            else
            {
                btnTCPConnect.Enabled = true;
                // The code is shown in lowercase hex, e.g. 258 becomes "0x102".
                MessageBox.Show("Connect fail." + "(error code:0x" + string.Format("{0:x}", nRst) + ")");
            }
            ControlsEnabled();
        }


        /// <summary>
        /// The TCP disconnect handler. Unlike the VCP one, it calls StopInventory every time, which
        /// sends a stop only while m_bInventory is set.
        /// </summary>
        private void btnTcpDiscon_Click(object sender, EventArgs e)
        {
            // The Start button and the timer are reset here even when no inventory is running.
            StopInventory();
            UInt32 nRst = 0;

            nRst = Device.Disconnect();
            if (nRst == 0)
            {
                // Any non-zero disconnect result keeps isConnected true, so the device panels stay
                // enabled.
                isConnected = false;
            }
            ControlsEnabled();
        }

        /// <summary>
        /// Called after a successful TCP connect, before isConnected is set.
        /// </summary>
        private void buttonEnabled()
        {
            // btnTCPConnect is still disabled at this point, so this disables the VCP Connect
            // button.
            Connect.Enabled = btnTCPConnect.Enabled;
            // The expression is true for every combination of the two flags, so btnVCPDiscon always
            // ends up enabled. ControlsEnabled then sets it again from isConnected and connType.
            btnVCPDiscon.Enabled = btnTCPConnect.Enabled && Connect.Enabled ? true : !btnTCPConnect.Enabled || !Connect.Enabled;
        }

        /// <summary>
        /// Kill tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butKill_Click(object sender, EventArgs e)
        {
            // Kill addresses the tag in the Selected Tag box. An empty box gives an empty byte
            // array.
            string epc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            if (epc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            // Only emptiness is checked. The key filter limits typed input to hex digits, which
            // the base-16 parse below expects.
            if (ReadPassward.Text == "")
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input password." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            byte[] strEPC = new byte[0];
            strEPC = HexStringToByteArray(epc);
            // The password is parsed as hex, so "00000000" gives 0.
            UInt32 nRst = Device.Kill(Convert.ToUInt32(ReadPassward.Text, 16), strEPC);
            // These messages carry no timestamp, unlike the other log lines.
            string strMessage = nRst == 0 ? " Kill tag success." : " Kill tag fail.";
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Set power
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPower_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;
            string strMessage = "";
            UInt32 txpower = 0;
            // TryParse rejects signs, letters and values above UInt32.MaxValue. The empty check
            // also fails TryParse, so either condition sends the user back to the box.
            if (PoweText.Text == "" || !UInt32.TryParse(PoweText.Text, out txpower))
            {
                strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input the correct power.";
                PoweText.Focus();
            }
            else
            {
                // Any value TryParse accepts is sent. The "(0~30)" label beside the box is the
                // only hint of a range.
                nRst = Device.SetTxPower(txpower);

                strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set power success." : " Set power fail.");
            }
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Get power
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetPower_Click(object sender, EventArgs e)
        {
            UInt32 txpower = 0;
            UInt32 nRst = 0;
            // txpower is filled through ref. On failure the box keeps its old text and nothing is
            // logged.
            nRst = Device.GetTxPower(ref txpower);
            if (nRst == 0)
                PoweText.Text = txpower.ToString();
        }
        /// <summary>
        /// Get antenna ports
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetAntenna_Click(object sender, EventArgs e)
        {

            UInt32 nRst = 0;

            bool a1 = false;
            bool a2 = false;
            bool a3 = false;
            bool a4 = false;

            // The four flags start false and are only copied to the checkboxes when the call
            // returns 0, so a failure leaves the checkboxes unchanged.
            nRst = Device.GetAntennaPorts(ref a1, ref a2, ref a3, ref a4);

            if (nRst == 0)
            {
                An1.Checked = a1;
                An2.Checked = a2;
                An3.Checked = a3;
                An4.Checked = a4;
            }
        }
        /// <summary>
        /// Clear Table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Clear_Click(object sender, EventArgs e)
        {
            // This also empties the log box, not only the tag list.
            ClearTableData();
        }

        /// <summary>
        /// Set RF mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetRFMode_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;

            // The combo position is used as the RfMode value, so the order of getRfModeList must
            // follow the enum.
            nRst = Device.SetRfMode((RfMode)cmbMode.SelectedIndex);
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set mode success." : " Set mode fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Get RF mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetMode_Click(object sender, EventArgs e)
        {
            RfMode mode = RfMode.MODE_0;
            UInt32 nRst = 0;

            nRst = Device.GetRfMode(ref mode);
            // The reverse cast: the returned enum value picks the list position, so it must be
            // below the item count.
            if (nRst == 0)
                cmbMode.SelectedIndex = (int)mode;
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Get mode success." : " Get mode fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();

        }

        /// <summary>
        /// Set session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetSession_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;
            string strMessage = "";
            // As with mode, the list position is cast directly to SessionType.
            nRst = Device.SetSession((SessionType)cmbSessioin.SelectedIndex);
            strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set session success." : " Set session fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();

        }

        /// <summary>
        /// Get session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetSession_Click(object sender, EventArgs e)
        {
            SessionType session = SessionType.SESSION_S0;
            UInt32 nRst = 0;

            nRst = Device.GetSession(ref session);
            // Convert.ToInt32 on the enum gives its numeric value, used as the list position.
            if (nRst == 0)
                cmbSessioin.SelectedIndex = Convert.ToInt32(session);

            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Get session success." : " Get session fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Set search mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetSearch_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;

            // The list position is cast to SearchMode.
            nRst = Device.SetSearchMode((SearchMode)cmbSearch.SelectedIndex);
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set search success." : " Set search fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Get search mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetSearch_Click(object sender, EventArgs e)
        {
            SearchMode search = SearchMode.AUTO_SEARCH;
            UInt32 nRst = 0;

            // search starts at AUTO_SEARCH and is overwritten through ref. The combo only changes
            // on success.
            nRst = Device.GetSearchMode(ref search);
            if (nRst == 0)
                cmbSearch.SelectedIndex = Convert.ToInt32(search);
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Get search mode success." : " Get search mode fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }
        /// <summary>
        /// Get firmwaer version lable at get/set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetFirmware_Click(object sender, EventArgs e)
        {
            string version = "";
            UInt32 nRst = 0;

            // The result code is not checked. version starts empty, so if the call does not fill
            // it, the box is emptied.
            nRst = Device.GetFirmwareVersion(ref version);
            txtFirmware.Text = version;
        }

        /// <summary>
        /// Set region
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegion_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;
            string strMessage = "";

            // US is the default if no radio is checked. The designer checks rbUsband at start.
            RegionType region = RegionType.REGION_US;

            // The radios share one group, so at most one of these separate tests matches and the
            // order does not matter.
            if (rbUsband.Checked)
            {
                region = RegionType.REGION_US;
            }
            if (rbEuBand.Checked)
            {
                region = RegionType.REGION_EUROPE;
            }
            if (rbJpband.Checked)
            {
                region = RegionType.REGION_JAPAN;
            }
            if (rbKoreanband.Checked)
            {
                region = RegionType.REGION_KOREA;
            }
            if (rbChinaband.Checked)
            {
                region = RegionType.REGION_CHINA2;
            }

            // Only the chosen RegionType is sent. The log shows success or failure without a code.
            nRst = Device.SetRegion(region);
            strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Set region success." : " Set region fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }

        /// <summary>
        /// Start Inventory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startInventory_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;
            string strMessage = "";

            // The button stays disabled while the device call runs. Every exit path below turns it
            // back on, including the early returns.
            StartInventory.Enabled = false;

            // Inventory_Timer.Enabled serves as the running state: enabled means the next click
            // stops and disabled means it starts.
            if (Inventory_Timer.Enabled)//Check tag timer is open  
            {
                nRst = Device.StopInventory();//Stop Inventory

                strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " Stop inventory succees." : " Stop inventory fail.");
                Devmes.AppendText(strMessage + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                // If the stop fails, the timer and flag stay on and the button still says Stop, so
                // the user can try again.
                if (nRst != 0)
                {
                    StartInventory.Enabled = true;
                    return;
                }
                // The flag is cleared only after a successful stop, so later StopInventory or
                // ThreadStopInventory calls send no further stop.
                m_bInventory = false;
                Inventory_Timer.Enabled = false;
                StartInventory.Text = "Start";
                // total_time records Environment.TickCount in milliseconds at each start and stop.
                total_time = Environment.TickCount;
            }
            else
            {
                // When the timer is off but m_bInventory is still set, nothing is sent and the
                // click only re-enables the button.
                if (!m_bInventory)//Check inventory flag 
                {
                    // The seven true flags are the same as in button1_Click_1. Tag rows then
                    // arrive through ShowTagData.
                    nRst = Device.StartInventory(true, true, true, true, true, true, true);
                    strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss")
                        + (nRst == 0 ? " Start inventory succees." : " Start inventory fail.");
                    Devmes.AppendText(strMessage + Environment.NewLine);
                    Devmes.ScrollToCaret();//enable scroll of textbox
                    if (nRst != 0)
                    {
                        StartInventory.Enabled = true;
                        return;
                    }

                    Inventory_Timer.Enabled = true;

                    total_time = Environment.TickCount;
                    // The count label is blanked at start but the rows are kept. Only Flush clears
                    // them.
                    lblCount.Text = "";
                    StartInventory.Text = "Stop";
                    Inventory_Timer.Enabled = true;
                    // Set last, after the device accepted the start, so the stop paths see a
                    // running inventory only when one was begun.
                    m_bInventory = true;//Inventory flag

                }
            }
            StartInventory.Enabled = true;
        }

        /// <summary>
        /// Initialize controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AsReaderBoxP51N_Demo_Tool_Load(object sender, EventArgs e)
        {
            // Ports and combo lists are filled first, then ControlsEnabled disables every device
            // panel because isConnected starts false.
            initForms();
            ControlsEnabled();
            // The callbacks are registered once, after the form is built. ShowTagData and
            // ShowErrorMsg both marshal to the UI thread themselves.
            Device.callBackResultTagData = new Device.CallBackResultTagData(ShowTagData);
            Device.callBackResultError = new Device.CallBackResultError(ShowErrorMsg);
        }

        /// <summary>
        /// Index Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatalistView_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Clearing the selection also raises this event. With no selected item, the text box
            // and selectedIndex keep their values.
            if (DatalistView.SelectedItems.Count > 0)
            {
                ListViewItem lvw = DatalistView.SelectedItems[0];
                if (lvw != null && lvw.SubItems[1] != null && lvw.SubItems[1].Text != null)
                {
                    // Column 1 is the EPC. Copying it into Selected Tag gives the select, read,
                    // write, kill and lock handlers their target.
                    txtSelectedTag.Text = lvw.SubItems[1].Text;
                    // ShowTagData reselects this row on every tag update, so the user's choice
                    // stays highlighted during inventory.
                    selectedIndex = DatalistView.SelectedItems[0].Index;
                }
            }
        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelOffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. ToUpper lets lowercase a to f through as well, and
            // the backspace entry keeps deleting possible.
            e.Handled = ("0123456789ABCDEF" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;

        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadLenth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal digits and backspace: the read parses the length as decimal.
            e.Handled = ("0123456789" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;

        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void password_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same hex-and-backspace filter as the other hex fields.
            e.Handled = ("0123456789ABCDEF" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void text_off_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal digits and backspace: read and write parse the start address as decimal.
            e.Handled = ("0123456789" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEpc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only hex digits and backspace reach the Write Memory box, so spaces and "0x" can
            // only come from pasted text, which Write_Epc strips.
            e.Handled = ("0123456789ABCDEF" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Check user input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadPassward_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hex only, since every handler parses the password with base 16.
            e.Handled = ("0123456789ABCDEF" + "\b").IndexOf(Char.ToUpper(e.KeyChar)) < 0;

        }

        /// <summary>
        /// Select Index changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change stops an inventory. The controls are reset here on the UI thread
            // before the worker starts.
            Inventory_Timer.Enabled = false;//tag check flag
            StartInventory.Text = "Start";
            StartInventory.Enabled = true;
            // The stop call runs on a new thread so the UI thread is not held while the device
            // answers.
            Thread stopInventoryThread = new Thread(ThreadStopInventory);
            stopInventoryThread.Start();
        }

        private void btnCWon_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;

            // CW on and CW off each make one call and log the result. No state is kept on the
            // form.
            nRst = Device.SetCWOn();
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " CW on success." : " CW on fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        private void btnCWoff_Click(object sender, EventArgs e)
        {
            UInt32 nRst = 0;

            nRst = Device.SetCWOff();
            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (nRst == 0 ? " CW off success." : " CW off fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
            UInt32 uiResult = 0;

            // Lock uses the Selected Tag box as its target, with the same even-length rule as kill
            // and read.
            string epc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");

            if (epc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }

            if (ReadPassward.Text == "")
            {
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input password." + Environment.NewLine);
                Devmes.ScrollToCaret();//enable scroll of textbox
                return;
            }
            byte[] strEPC = new byte[0];
            strEPC = HexStringToByteArray(epc);

            // The ten mask checkboxes map one to one onto TagMask. Each of the five areas, Kill,
            // Access, EPC, TID and User, has a bit 1 and a bit 2.
            AsReader.TagMask tagMask = new AsReader.TagMask();
            tagMask.userMemoryBit1 = cbMaskUser1.Checked;
            tagMask.userMemoryBit2 = cbMaskUser2.Checked;
            tagMask.tidMemoryBit1 = cbMaskTID1.Checked;
            tagMask.tidMemoryBit2 = cbMaskTID2.Checked;
            tagMask.epcMemoryBit1 = cbMaskEPC1.Checked;
            tagMask.epcMemoryBit2 = cbMaskEPC2.Checked;
            tagMask.accessMemoryBit1 = cbMaskAccess1.Checked;
            tagMask.accessMemoryBit2 = cbMaskAccess2.Checked;
            tagMask.killPwdMemoryBit1 = cbMaskKill1.Checked;
            tagMask.killPwdMemoryBit2 = cbMaskKill2.Checked;

            // The action checkboxes fill TagAction in the same pattern. The Action row is labelled
            // pwd/perma in the designer.
            AsReader.TagAction tagAction = new AsReader.TagAction();
            tagAction.userMemoryBit1 = cbActionUser1.Checked;
            tagAction.userMemoryBit2 = cbActionUser2.Checked;
            tagAction.tidMemoryBit1 = cbActionTID1.Checked;
            tagAction.tidMemoryBit2 = cbActionTID2.Checked;
            tagAction.epcMemoryBit1 = cbActionEPC1.Checked;
            tagAction.epcMemoryBit2 = cbActionEPC2.Checked;
            tagAction.accessMemoryBit1 = cbActionAccess1.Checked;
            tagAction.accessMemoryBit2 = cbActionAccess2.Checked;
            tagAction.killPwdMemoryBit1 = cbActionKill1.Checked;
            tagAction.killPwdMemoryBit2 = cbActionKill2.Checked;


            // The password is parsed as hex. The log reports only success or failure.
            uiResult = Device.LockMemory(tagMask, tagAction, Convert.ToUInt32(ReadPassward.Text, 16), strEPC);

            string strMessage = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + (uiResult == 0 ? " Lock success." : " Lock fail.");
            Devmes.AppendText(strMessage + Environment.NewLine);
            Devmes.ScrollToCaret();//enable scroll of textbox
        }


        /// <summary>
        /// Rows and keys are always cleared together. mTagHashTable stores row positions, so
        /// clearing only one would leave keys pointing at missing or wrong rows.
        /// </summary>
        private void ClearTableData()
        {
            mTagHashTable.Clear();
            DatalistView.Items.Clear();
            // It is reset to 0 because ShowTagData selects Items[selectedIndex] as soon as the
            // first new row appears.
            selectedIndex = 0;
            Devmes.Text = "";
            lblCount.Text = "0";
        }

        /// <summary>
        /// Set controls enabled
        /// </summary>
        private void ControlsEnabled()
        {
            // Every device panel follows isConnected directly, so each connect or disconnect
            // handler only needs to set isConnected and call this method.
            gbRegion.Enabled = isConnected;
            InventorySet.Enabled = isConnected;
            gbSetGet.Enabled = isConnected;
            tabControl2.Enabled = isConnected;
            SelectTag.Enabled = isConnected;
            groupBox4.Enabled = isConnected;
            LockTag.Enabled = isConnected;

            Connect.Enabled = !isConnected;
            // The disconnect button for the other transport stays disabled, e.g. after a TCP
            // connect only btnTCPDiscon is active.
            btnVCPDiscon.Enabled = isConnected && connType == "VCP";
            btnTCPConnect.Enabled = !isConnected;
            btnTCPDiscon.Enabled = isConnected && connType == "TCP";
            ComPort.Enabled = !isConnected;
            Scan.Enabled = !isConnected;
            txtBaudRate.Enabled = !isConnected;
            TcpPort.Enabled = !isConnected;
            TcpIpAdress.Enabled = !isConnected;
            txtUdpPort.Enabled = !isConnected;
            btnSearch.Enabled = !isConnected;
            gbCW.Enabled = isConnected;
        }

        /// <summary>
        /// Set target/action/mode/session/search mode parameters
        /// </summary>
        private void SetCombolList()
        {
            // Each combo is bound to a key/value list. The value is shown, and handlers use
            // SelectedIndex, not SelectedValue, so the list order is what reaches the device.
            cmbTarget.DataSource = Device.getTargetList();
            cmbTarget.DisplayMember = "value";
            cmbTarget.ValueMember = "key";
            // Setting index 0 makes every enum cast read a valid position even before the user
            // chooses.
            cmbTarget.SelectedIndex = 0;

            cmbAction.DataSource = Device.getActionList();
            cmbAction.DisplayMember = "value";
            cmbAction.ValueMember = "key";
            cmbAction.SelectedIndex = 0;

            cmbMode.DataSource = Device.getRfModeList();
            cmbMode.DisplayMember = "value";
            cmbMode.ValueMember = "key";
            cmbMode.SelectedIndex = 0;

            cmbSessioin.DataSource = Device.getSessionList();
            cmbSessioin.DisplayMember = "value";
            cmbSessioin.ValueMember = "key";
            cmbSessioin.SelectedIndex = 0;

            cmbSearch.DataSource = Device.getSearchModeList();
            cmbSearch.DisplayMember = "value";
            cmbSearch.ValueMember = "key";
            cmbSearch.SelectedIndex = 0;

        }

        /// <summary>
        /// Stop Inventory
        /// </summary>
        private void StopInventory()
        {
            // This resets the UI first, so the form shows Start even when no inventory was
            // running.
            Inventory_Timer.Enabled = false;
            StartInventory.Text = "Start";
            StartInventory.Enabled = true;
            if (m_bInventory)
            {
                // One stop is sent, only when m_bInventory marks an inventory as active. A device
                // that does not answer or a lost link fails it, so it is not sent again, which
                // would block the calling thread for good.
                Device.StopInventory();
            }
            // Cleared whether or not the stop succeeded, unlike startInventory_Click, which keeps
            // the flag when a stop fails.
            m_bInventory = false;
        }

        /// <summary>
        ///  Stop Inventory
        /// </summary>
        private void ThreadStopInventory()
        {
            // Thread variant of StopInventory, used by the tab change handler so the stop
            // runs off the UI thread. It touches no controls; the caller resets them first.
            // m_bInventory is volatile because this thread reads and writes it.
            if (m_bInventory)
            {
                Device.StopInventory();
            }
            m_bInventory = false;
        }

        /// <summary>
        /// Get Port List
        /// </summary>
        /// <returns></returns>
        public static string[] GetPortList()
        {
            // GetPortNames lists the serial ports currently known to the system. It can be empty,
            // which initForms handles.
            return System.IO.Ports.SerialPort.GetPortNames();
        }


        /// <summary>
        /// get Tag Data Buffer
        /// </summary>
        /// <returns></returns>
        private void SetReaderTagDataList(AsReader.InventoryResult tagcallbackdata)
        {
            // Slot 0 is never set. The rows below are built from tagcallbackdata directly.
            object[] destanition = new object[6];
            string epc = tagcallbackdata.tagdata.epc;
            string tid = tagcallbackdata.tagdata.tid;
            destanition[1] = epc;
            destanition[2] = tid;
            destanition[3] = tagcallbackdata.rssi;
            destanition[4] = tagcallbackdata.tagdata.data;

            // EPC is the key when present. A tag read later with an EPC gets a new row even if it
            // was first listed by TID.
            if (epc != null)
            {
                // New key: the row's future position, Items.Count, is stored before the add. For
                // example, the first tag maps to 0 and is shown with index "1" and count "1".
                if (!mTagHashTable.ContainsKey(epc))
                {
                    destanition[5] = (UInt32)1;
                    mTagHashTable.Add(epc, DatalistView.Items.Count);
                    ListViewItem item = new ListViewItem();
                    item.Text = (DatalistView.Items.Count + 1).ToString();
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.tid));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    item.SubItems.Add("1");//count
                    DatalistView.Items.Add(item);
                }
                else
                {
                    // Seen before: the stored position finds the row. A second read turns count
                    // "1" into "2" and replaces the Data column, while EPC, TID and RSSI keep
                    // their first values.
                    int nIndex = (int)mTagHashTable[epc];
                    ListViewItem item = DatalistView.Items[nIndex];
                    item.SubItems[5].Text =
                    (Convert.ToInt32(item.SubItems[5].Text) + 1).ToString();

                    item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                }
            }

            //when the epc is null use tid to check .
            if (epc == null && tid != null)
            {
                // Same merge as above, keyed by TID. When both EPC and TID are null the read is
                // dropped.
                if (!mTagHashTable.ContainsKey(tid))
                {
                    destanition[5] = (UInt32)1;
                    mTagHashTable.Add(tid, DatalistView.Items.Count);

                    ListViewItem item = new ListViewItem();
                    item.Text = (DatalistView.Items.Count + 1).ToString();
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.tid));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    item.SubItems.Add("1");//count
                    DatalistView.Items.Add(item);
                }
                else
                {
                    int nIndex = (int)mTagHashTable[tid];
                    ListViewItem item = DatalistView.Items[nIndex];
                    item.SubItems[5].Text =
                    (Convert.ToInt32(item.SubItems[5].Text) + 1).ToString();

                    item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                }
            }


        }

        /// <summary>
        /// Show tag data in windows
        /// </summary>
        /// <param name="rdtag"></param>
        void ShowTagData(AsReader.InventoryResult rdtag)
        {
            // The body touches controls, so it is wrapped in a delegate and run on the UI thread.
            ProcessDelegate mt = delegate ()
            {

                SetReaderTagDataList(rdtag);
                // The check keeps Items[selectedIndex] in range right after a clear. Each update
                // reselects and scrolls to the chosen row.
                if (DatalistView.Items.Count > 0)
                {
                    DatalistView.Items[selectedIndex].Selected = true;
                    DatalistView.Items[selectedIndex].EnsureVisible();
                }

                lblCount.Text = DatalistView.Items.Count.ToString();

            };
            // Invoke blocks the calling thread until the UI thread has run the update, so tag
            // reads are applied one at a time and in order.
            this.Invoke(mt);//Invoke this method
        }

        /// <summary>
        /// Show error message
        /// </summary>
        /// <param name="error"></param>
        void ShowErrorMsg(string error)
        {
            ProcessDelegate mt = delegate ()
            {

                // No line break is added, so entries only end a line if the error string carries
                // one.
                Devmes.AppendText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss") + " [ERROR]" + error);

            };
            // Like ShowTagData, this waits on the UI thread before it returns.
            this.Invoke(mt);//Invoke this method
        }
    }
}
