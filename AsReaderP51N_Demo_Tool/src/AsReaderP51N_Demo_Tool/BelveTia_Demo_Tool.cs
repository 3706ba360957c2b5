/*
 * Drives a reader through the static Device class from a Windows Forms window: serial or TCP
 * connection, address search, settings reads and writes, tag read, write, select, lock and kill
 * commands, and inventory. Connecting reads the region, and a successful read queues the other
 * settings reads onto the UI thread 200 ms apart from a pool task; six error flags decide whether
 * the connection is kept. isConnected and connType, set by the connect and disconnect handlers,
 * feed ControlsEnabled, which gates every control group. Callbacks registered at load marshal tag
 * reports and status codes onto the UI thread, where each tag becomes one list row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using static BelveTia.Types;
using BelveTia;

namespace AsReaderP51N_Demo_Tool
{
    /// <summary>
    /// Every reader call goes through static members of Device. Every status and tag report comes
    /// back through the three Device callbacks, which the Load handler points at this instance.
    /// </summary>
    public class BelveTia_Demo_Tool : Form
    {
        /// <summary>
        /// Only builds the controls. Combo lists, the port list and the Device callbacks are set up
        /// later by the Load handler, so none of them exist before the form loads.
        /// </summary>
        public BelveTia_Demo_Tool()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the address search on the UI thread, so the window does not respond until
        /// GetDeviceIPInformation returns. The button is disabled for that time and the wait cursor
        /// is shown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            // The old list and any typed address are cleared first, so a search that finds nothing
            // leaves the address box empty.
            cmbTCPIPAddr.Items.Clear();
            cmbTCPIPAddr.Text = "";
            List<string> list = new List<string>();
            // The list is passed by ref, so Device may fill it or replace it. The null test below
            // covers a replacement with null.
            Device.GetDeviceIPInformation(ref list);
            if (list != null && list.Count > 0)
            {
                foreach (string item in list)
                {
                    // Blank entries are skipped: a result of two addresses and one empty string
                    // adds two items.
                    if (item != "")
                        cmbTCPIPAddr.Items.Add(item);
                }
            }
            // Success is judged by the items actually added, not by the size of the list returned.
            if (cmbTCPIPAddr.Items.Count > 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Search success." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " IP address not found." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
            this.btnSearch.Enabled = true;
        }
        /// <summary>
        /// Environment.TickCount at the last inventory start or flush. readTimer subtracts it to
        /// get the elapsed milliseconds.
        /// </summary>
        int total_time = 0;
        /// <summary>
        /// Counts every tag report, repeats included, since the last ClearTableData. It feeds the
        /// Total Singulation label and the rate.
        /// </summary>
        int singluationCount = 0;
        /// <summary>
        /// True between a start the reader accepted and the next stop. It decides whether the Start
        /// button starts or stops, and whether a VCP disconnect stops first.
        /// </summary>
        volatile bool m_bInventory = false;
        /// <summary>
        /// Set only by the connect and disconnect handlers. ControlsEnabled reads it to enable or
        /// disable every device control group.
        /// </summary>
        bool isConnected = false;
        /// <summary>
        /// Row that ShowTagData keeps selected after each tag update. It is set by clicking a row
        /// and reset to 0 by ClearTableData.
        /// </summary>
        int selectedIndex = 0;
        /// <summary>
        /// "VCP" or "TCP" after a successful connect, empty before any. ControlsEnabled uses it to
        /// enable only the matching disconnect button.
        /// </summary>
        string connType = "";
        /// <summary>
        /// Binds the enum-backed combo lists, then fills the COM port list and selects its first
        /// entry. With no ports the list stays empty, and the serial connect handler then reports
        /// that no port exists.
        /// </summary>
        private void initForms()
        {
            SetCombolList();
            String[] serialPorts = GetPortList();

            int count = 0;
            if (serialPorts.Length != 0)
            {
                for (count = 0; count < serialPorts.Length; count++)
                    ComPort.Items.Add(serialPorts[count]);
                if (count > 0)
                    ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// vcp disconnect process task
        /// </summary>
        private void btnVcpDisconnect_Click(object sender, EventArgs e)
        {
            // A running inventory is stopped, and the table and log are cleared, before the link
            // is dropped.
            if (m_bInventory)
                StopInventory();
            uint ret = 0;

            // Result 1 is logged as a failure and result 0 re-enables the connect controls. Any
            // other result changes neither. ControlsEnabled below then sets every control group
            // from isConnected and connType in either case.
            ret = Device.DisConnect();
            if (ret == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " DisConnect failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
            if (ret == 0)
            {                
                ComPort.Enabled = true;
                txtBaudRate.Enabled = true;
                Connect.Enabled = true;
                btnTCPConnect.Enabled = true;
                btnVcpDisconnect.Enabled = false;
                isConnected = false;
            }
            ControlsEnabled();
        }

        /// <summary>
        /// vcp connect process task
        /// </summary>
        private void btnVcpConnect_Click(object sender, EventArgs e)
        {
            // isConnected is reset first. The early returns below do not call ControlsEnabled, so
            // after a failure the controls keep the layout they had before the click.
            Cursor.Current = Cursors.WaitCursor;
            UInt32 rt = 0;
            this.isConnected = false;
            // ComPort is a drop-down list, so non-empty text means an entry is selected and
            // SelectedItem below is not null.
            if (ComPort.Text.Length > 0)
            {
                string com = ComPort.SelectedItem.ToString();
                try
                {
                    // Any exception from the connect call is logged with its own message and ends
                    // the handler without touching the controls.
                    rt = Device.ConnectWithVcp(com);

                }
                catch (Exception ex)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex.Message + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    return;
                }
                // On this path any non-zero result counts as a failed connect.
                if (rt != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    return;
                }
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " COM port is not exist,please check it." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            // The region is read now, with every error flag set first, so that the test below sees
            // this connection: a reader that does not answer leaves them all set, and a region
            // read that works clears its flag and queues the other settings reads. The follow-up
            // reads run on a pool thread that only sleeps. Each BeginInvoke queues one handler on
            // the UI thread, and the 200 ms gaps keep the commands from reaching the reader back
            // to back.
            getRegionErr = getSessionErr = getCollisionErr = getPowerErr = getReadTimeErr = getIdleTimeErr = true;
            btnGetRegion_Click(btnGetRegion, e);
            // These reads are queued 200 ms apart. They interleave with the settings reads queued
            // by the region handler, whose own pool task runs at the same time.
            _ = System.Threading.Tasks.Task.Run(() =>
            {
                this.BeginInvoke((Action)(() =>
                {
                    btnGetSdkVersion_Click(btnGetSdkVersion, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnGetFwVersion_Click(null, null);
                }));
            });
            
            // Queued handlers run on the UI thread only after this handler returns, so at this
            // test only getRegionErr can already be cleared. In effect, a failed region read marks
            // the connect as failed and closes the link just opened. The SDK and firmware reads
            // already queued still run afterwards.
            if (rt == 0 && getRegionErr && getSessionErr && getCollisionErr && getPowerErr && getReadTimeErr && getIdleTimeErr)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                if (rt == 0)
                    Device.DisConnect();
            }
            else
            {
                // Only on this path are isConnected and connType set. ControlsEnabled then unlocks
                // the device groups and enables only the VCP disconnect button.
                this.isConnected = true;
                connType = "VCP";
                ControlsEnabled();
            }
        }

        /// <summary>
        /// Both missing-field warnings are collected before anything is logged. An empty EPC and an
        /// empty start address therefore give two lines in one append.
        /// </summary>
        private void Write_Epc_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            if (this.txtEpc.Text == "")
                errmsg += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input EPC." + Environment.NewLine;
            if (this.text_off.Text == "")
                errmsg += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + Environment.NewLine;
            if (errmsg != "")
            {
                Devmes.AppendText(errmsg);
                Devmes.ScrollToCaret();
            }
            else
            {
                uint result = 0;
                // Spaces and every "0x" are removed, so "E2 00 11" becomes "E20011", which
                // HexStringToByteArray turns into the bytes E2, 00, 11.
                string EPC_data = txtEpc.Text.Replace(" ", "").Replace("0x", "");
                // An odd digit count cannot form whole bytes, so it is rejected before conversion.
                if (EPC_data.Length % 2 != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    return;
                }
                byte[] epcdata = new byte[0];
                epcdata = HexStringToByteArray(EPC_data);
                // The EPC in the Selected Tag box names the target tag. An empty box passes an
                // empty array.
                string selectedEpc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
                if (selectedEpc.Length % 2 != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    return;
                }
                byte[] selectedEpcData = new byte[0];
                selectedEpcData = HexStringToByteArray(selectedEpc);
                // The memory bank comes from the checked radio button, with MEM_RESERVED as the
                // fallback. The start address is parsed as decimal and the password as
                // hexadecimal, and an empty password is sent as 0. For example, password
                // "0000ABCD" becomes 43981 and start address "2" stays 2. MaxLength 8 on both
                // boxes keeps the decimal address within 99999999 and the password within 32 bits.
                result = Device.WriteMemory(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELEPC.Checked? MemBankType.MEM_EPC : SELTID.Checked ? MemBankType.MEM_TID : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED,
                    Convert.ToUInt32(text_off.Text),
                    Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text,16),
                    epcdata,
                    selectedEpcData);
                // Only result 1 is reported here; other values produce no message from this
                // handler.
                if (result == 1)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Write Tag command sent failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                }
            }
        }
        /// <summary>
        /// Turns each pair of hex digits into one byte, so the array is half the length of the
        /// string once spaces and "0x" are removed. "0A1B" gives { 0x0A, 0x1B }. Callers check that
        /// the length is even first. A pair that is not hex makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        private static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "").Replace("0x","");
            // An empty string yields an empty array, and the loop does not run.
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }

            return buffer;

        }

        /// <summary>
        /// Unlike Write, this handler also checks the selected EPC. All three warnings are gathered
        /// into one builder and appended once.
        /// </summary>
        private void ReadTag_Click(object sender, EventArgs e)
        {
            uint result = 0;
            string selectedEpc = this.txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            StringBuilder builder = new StringBuilder();
            if (selectedEpc.Length % 2 != 0)
                builder.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input correct epc of selected.");
            if (this.text_off.Text == "")
                builder.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address.");
            if (this.ReadLenth.Text == "")
                builder.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input length.");

            if (builder.ToString().Length > 0)
            {
                Devmes.AppendText(builder.ToString());
                Devmes.ScrollToCaret();
            }
            else
            {
                byte[] selectedEpcData = new byte[0];
                selectedEpcData = HexStringToByteArray(selectedEpc);
                // Start address and length are parsed as decimal, matching the digit-only key
                // filters on their boxes. Length has MaxLength 4, so at most 9999. The password is
                // hexadecimal, and an empty one is sent as 0.
                result = Device.ReadMemory(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELEPC.Checked ? MemBankType.MEM_EPC : SELTID.Checked ? MemBankType.MEM_TID : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED, 
                    Convert.ToUInt32(text_off.Text), 
                    Convert.ToUInt32(ReadLenth.Text),
                    Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16), 
                    selectedEpcData);
                if (result == 1)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Read Tag command sent failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Sends a select mask built from the memory bank, the target and action combos, a start
        /// address and the selected EPC. An odd-length EPC or an empty address stops before
        /// anything is sent.
        /// </summary>
        private void btnSelectMask_Click(object sender, EventArgs e)
        {
            uint result = 0;
            string selectedEpc = this.txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            byte[] selectedEpcData = new byte[0];
            if (selectedEpc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            if (SelOffset.Text == "")
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            selectedEpcData = HexStringToByteArray(selectedEpc);
            // Unlike read and write, the start address here is parsed as hexadecimal, matching
            // SelOffset's hex key filter: "1A" is sent as 26. Target and action are the combo
            // values bound by SetCombolList, cast back to their enums.
            result = Device.SetSelectMask(SELSERVED.Checked ? MemBankType.MEM_RESERVED : SELTID.Checked ? MemBankType.MEM_TID : SELEPC.Checked ? MemBankType.MEM_EPC : SELUSER.Checked ? MemBankType.MEM_USER : MemBankType.MEM_RESERVED,
                (TargetType)cmbTarget.SelectedValue,
                (ActionType)cmbAction.SelectedValue,
                Convert.ToUInt32(SelOffset.Text, 16), selectedEpcData);

            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Select Tag command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// tcp connect process task
        /// </summary>
        private void btnTcpConnect_Click(object sender, EventArgs e)
        {
            // Connects over TCP using the address box and the fixed port box. An empty address
            // only logs a prompt and leaves the button enabled.
            Cursor.Current = Cursors.WaitCursor;
            UInt32 rt;
            if (this.cmbTCPIPAddr.Text == "")
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input IP address." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
            else
            {
                // The button is disabled while connecting. The failure paths turn it back on, and
                // on success ControlsEnabled keeps it off.
                btnTCPConnect.Enabled = false;
                // TcpPort is read-only, so the port sent is the text set in InitializeComponent.
                rt = Device.ConnectWithTcp(cmbTCPIPAddr.Text, TcpPort.Text);
                if (rt == 0)
                {
                    // This is the same read chain as the serial connect, but without the firmware
                    // version read: the region is read now, with every error flag set first.
                    getRegionErr = getSessionErr = getCollisionErr = getPowerErr = getReadTimeErr = getIdleTimeErr = true;
                    // The region read runs now and, on success, queues the settings chain. The SDK
                    // version read is queued from a separate task with no delay.
                    btnGetRegion_Click(btnGetRegion, e);
                    _ = System.Threading.Tasks.Task.Run(() =>
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            btnGetSdkVersion_Click(btnGetSdkVersion, e);
                        }));
                    });
                }
                if (rt == 1)
                {
                    btnTCPConnect.Enabled = true;
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect with TCP failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                }
                else if (rt == 0 && getRegionErr && getSessionErr && getCollisionErr && getPowerErr && getReadTimeErr && getIdleTimeErr)
                {
                    btnTCPConnect.Enabled = true;
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect with TCP failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    if (rt == 0)
                        Device.DisConnect();
                }
                else
                {
                    // connType must be set before ControlsEnabled, so that only the TCP disconnect
                    // button is enabled.
                    connType = "TCP";
                    isConnected = true;
                    ControlsEnabled();
                }
            }
        }

        /// <summary>
        /// tcp disconnect process task
        /// </summary>
        private void btnTcpDiscon_Click(object sender, EventArgs e)
        {
            // Unlike the VCP disconnect, this calls StopInventory unconditionally. StopInventory
            // sends a stop only when an inventory is running, but it always clears the table and
            // the log.
            Cursor.Current = Cursors.WaitCursor;
            StopInventory();

            UInt32 rt = 0;

            rt = Device.DisConnect();

            // If the disconnect call fails, isConnected stays true and ControlsEnabled keeps the
            // connected layout.
            if(rt == 0)
            {
                this.isConnected = false;
            }
            ControlsEnabled();

        }

        /// <summary>
        /// Kill takes only the password, parsed as hex with empty sent as 0, and the selected EPC.
        /// The memory bank, address and length boxes are not used.
        /// </summary>
        private void butKill_Click(object sender, EventArgs e)
        {
            string selectedEpc = this.txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            byte[] selectedEpcData = new byte[0];
            if (selectedEpc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            selectedEpcData = HexStringToByteArray(selectedEpc);
            uint result = Device.Kill(Convert.ToUInt32(this.ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16), 
                    selectedEpcData);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Kill Tag command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// The Japan limit is checked first. Empty boxes are sent as 0, and the others are parsed
        /// as decimal, matching the digit-only filter on the power boxes. GetPower also calls this
        /// handler with null arguments to write capped values back.
        /// </summary>
        private void btnSetPowerWithANT_Click(object sender, EventArgs e)
        {
            uint result = 0;
            if (!CheckPowersWithRegionType())
                return;
            result = Device.SetTxPower(this.txtPower1.Text == "" ? 0 : Convert.ToUInt32(this.txtPower1.Text),
                this.txtPower2.Text == "" ? 0 : Convert.ToUInt32(this.txtPower2.Text),
                this.txtPower3.Text == "" ? 0 : Convert.ToUInt32(this.txtPower3.Text),
                this.txtPower4.Text == "" ? 0 : Convert.ToUInt32(this.txtPower4.Text),
                this.txtPower5.Text == "" ? 0 : Convert.ToUInt32(this.txtPower5.Text),
                this.txtPower6.Text == "" ? 0 : Convert.ToUInt32(this.txtPower6.Text),
                this.txtPower7.Text == "" ? 0 : Convert.ToUInt32(this.txtPower7.Text),
                this.txtPower8.Text == "" ? 0 : Convert.ToUInt32(this.txtPower8.Text));
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Power command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Applies a limit only when the last region read was REGION_JAPAN. In that case any box
        /// above 23 rejects the whole set and logs one message, and empty boxes count as 0. For any
        /// other region, or before any region read has succeeded, every value passes.
        /// </summary>
        private bool CheckPowersWithRegionType()
        {
            if (CurrentRegionType == RegionType.REGION_JAPAN)
            {
                if (Convert.ToUInt32(this.txtPower1.Text == "" ? "0" : this.txtPower1.Text) > 23 || Convert.ToUInt32(this.txtPower2.Text == "" ? "0" : this.txtPower2.Text) > 23 ||
                    Convert.ToUInt32(this.txtPower3.Text == "" ? "0" : this.txtPower3.Text) > 23 || Convert.ToUInt32(this.txtPower4.Text == "" ? "0" : this.txtPower4.Text) > 23 ||
                    Convert.ToUInt32(this.txtPower5.Text == "" ? "0" : this.txtPower5.Text) > 23 || Convert.ToUInt32(this.txtPower6.Text == "" ? "0" : this.txtPower6.Text) > 23 ||
                    Convert.ToUInt32(this.txtPower7.Text == "" ? "0" : this.txtPower7.Text) > 23 || Convert.ToUInt32(this.txtPower8.Text == "" ? "0" : this.txtPower8.Text) > 23
                    )
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna powers(Japan:13~23dbm)." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads all eight antenna powers. On success the boxes are filled and getPowerErr is
        /// cleared, which the connect logic relies on.
        /// </summary>
        private void GetPower_Click(object sender, EventArgs e)
        {
            uint p1 = 0, p2 = 0, p3 = 0, p4 = 0, p5 = 0, p6 = 0, p7 = 0, p8 = 0;
            uint result = 0;
            result = Device.GetTxPower(ref p1, ref p2, ref p3, ref p4, ref p5, ref p6, ref p7, ref p8);
            if (result == 0)
            {
                // In Japan each shown value is capped at 23, so a reported 30 shows as 23.
                this.txtPower1.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p1 > 23 ? 23 : p1).ToString();
                this.txtPower2.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p2 > 23 ? 23 : p2).ToString();
                this.txtPower3.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p3 > 23 ? 23 : p3).ToString();
                this.txtPower4.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p4 > 23 ? 23 : p4).ToString();
                this.txtPower5.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p5 > 23 ? 23 : p5).ToString();
                this.txtPower6.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p6 > 23 ? 23 : p6).ToString();
                this.txtPower7.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p7 > 23 ? 23 : p7).ToString();
                this.txtPower8.Text = (CurrentRegionType == RegionType.REGION_JAPAN && p8 > 23 ? 23 : p8).ToString();
                this.getPowerErr = false;
                // If any reported value was above the Japan cap, the capped boxes are written back
                // through the set handler. An antenna reported at 30 is then set to 23 on the
                // reader.
                if (CurrentRegionType == RegionType.REGION_JAPAN && (p1 > 23 || p2 > 23 || p3 > 23 || p4 > 23 || p5 > 23 || p6 > 23 || p7 > 23 || p8 > 23))
                {
                    btnSetPowerWithANT_Click(null, null);
                }
            }
            // On failure the boxes are blanked and the flag is set. A result other than 0 or 1
            // changes neither the boxes nor the flag.
            if (result == 1)
            {
                this.txtPower1.Text = "";
                this.txtPower2.Text = "";
                this.txtPower3.Text = "";
                this.txtPower4.Text = "";
                this.txtPower5.Text = "";
                this.txtPower6.Text = "";
                this.txtPower7.Text = "";
                this.txtPower8.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Power command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getPowerErr = true;
            }
        }

        /// <summary>
        /// Resets the duration origin along with the table, so the rate that readTimer shows
        /// restarts from this moment, even while an inventory runs.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            total_time = Environment.TickCount;
            ClearTableData();
        }

        /// <summary>
        /// The session combo's value, bound from SessionType by SetCombolList, is cast straight
        /// back to the enum.
        /// </summary>
        private void SetSession_Click(object sender, EventArgs e)
        {
            uint result = 0;
            result = Device.SetSession((SessionType)this.cmbSession.SelectedValue);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Session command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// The enum is converted to int before assignment, so it is matched against the combo's
        /// value member. The flag is cleared only on success.
        /// </summary>
        private void GetSession_Click(object sender, EventArgs e)
        {
            SessionType session = new SessionType();
            uint result = 0;
            result = Device.GetSession(ref session);
            if (result == 0)
            {
                this.getSessionErr = false;
                this.cmbSession.SelectedValue = Convert.ToInt32(session);
            }
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Session command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getSessionErr = true;
            }
        }

        /// <summary>
        /// After the region is set, all eight antenna powers are set to the region's maximum from
        /// getMaxPowerByRegion. The region is then read back, which rebinds the channel list and
        /// restarts the settings read chain.
        /// </summary>
        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            uint result = 0;
            RegionType region = (RegionType)this.cmbRegion.SelectedValue;
            result = Device.SetRegion(region);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Region command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            // An empty string skips the power step. Any other text must parse as a decimal number
            // for the Convert calls below.
            string maxpower = Device.getMaxPowerByRegion(region);
            if (maxpower != "")
            {
                this.txtPower1.Text = this.txtPower2.Text = this.txtPower3.Text = this.txtPower4.Text = this.txtPower5.Text = this.txtPower6.Text = this.txtPower7.Text = this.txtPower8.Text = maxpower;
                Device.SetTxPower(Convert.ToUInt32(this.txtPower1.Text), Convert.ToUInt32(this.txtPower2.Text), Convert.ToUInt32(this.txtPower3.Text), Convert.ToUInt32(this.txtPower4.Text),
                    Convert.ToUInt32(this.txtPower5.Text), Convert.ToUInt32(this.txtPower6.Text), Convert.ToUInt32(this.txtPower7.Text), Convert.ToUInt32(this.txtPower8.Text));
                // This sleep runs on the UI thread and blocks it for 200 ms, spacing the power
                // command from the region read that follows.
                System.Threading.Thread.Sleep(200);
            }
            this.btnGetRegion_Click(null,null);            
        }

        /// <summary>
        /// Region from the last successful read, or 0 otherwise. It switches the Japan power cap on
        /// and off in the power handlers.
        /// </summary>
        RegionType CurrentRegionType = 0;
        /// <summary>
        /// CurrentRegionType is reset first, so a failed read lifts the Japan cap until a later
        /// read succeeds.
        /// </summary>
        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            RegionType region = 0;
            uint result = 0;
            CurrentRegionType = 0;
            result = Device.GetRegion(ref region);
            if (result == 0)
            {
                this.cmbRegion.SelectedValue = Convert.ToInt32(region);
                CurrentRegionType = region;
                // Each region has its own channel enum, so the channel list is rebuilt from the
                // region just read. REGION_US and REGION_US_NARROW share one list. For any other
                // region the previous list stays bound.
                switch (region) 
                {                    
                    case RegionType.REGION_CHINA2:
                        this.cmbChannel.DataSource = Device.getComboxList(typeof(ChinaChannelType));
                        break;
                    case RegionType.REGION_JAPAN:
                        this.cmbChannel.DataSource = Device.getComboxList(typeof(JPChannelType));
                        break;                    
                    case RegionType.REGION_BRAZIL:
                        this.cmbChannel.DataSource = Device.getComboxList(typeof(BrazilChannelType));
                        break;
                    case RegionType.REGION_EUROPE:
                        this.cmbChannel.DataSource = Device.getComboxList(typeof(EuropeChannelType));
                        break;
                    case RegionType.REGION_US:
                    case RegionType.REGION_US_NARROW:
                        this.cmbChannel.DataSource = Device.getComboxList(typeof(USChannelType));
                        break;                    
                }
                // DisplayMember and ValueMember are set even when no case matched, and the
                // previous data source stays bound.
                this.cmbChannel.DisplayMember = "name";
                this.cmbChannel.ValueMember = "value";

                // The six settings reads are queued with five 200 ms gaps between them, so the
                // last is queued about 1 s after this task starts. Each runs on the UI thread only
                // after the current handler and any earlier queued work return.
                _ = System.Threading.Tasks.Task.Run(() =>
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        GetSession_Click(GetSession, e);
                    }));
                    System.Threading.Thread.Sleep(200);
                    this.BeginInvoke((Action)(() =>
                    {
                        btnGetCollision_Click(btnGetCollision, e);
                    }));
                    System.Threading.Thread.Sleep(200);
                    this.BeginInvoke((Action)(() =>
                    {
                        GetPower_Click(GetPower, e);
                    }));
                    System.Threading.Thread.Sleep(200);
                    this.BeginInvoke((Action)(() =>
                    {
                        btnGetReadTime_Click(btnGetReadTime, e);
                    }));
                    System.Threading.Thread.Sleep(200);
                    this.BeginInvoke((Action)(() =>
                    {
                        btnGetIdleTime_Click(btnGetIdleTime, e);
                    }));
                    System.Threading.Thread.Sleep(200);
                    this.BeginInvoke((Action)(() =>
                    {
                        btnGetChannel_Click(btnGetChannel, e);
                    }));
                });
                // The flag is cleared after the chain is started. The queued reads run later, so
                // their own flags keep the values they had before.
                this.getRegionErr = false;
            }
            if (result == 1)
            {
                // On failure no further reads are queued, so the other flags stay as the caller
                // left them.
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Region command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getRegionErr = true;
            }
        }

        /// <summary>
        /// Wired to all eight antenna boxes and takes no action. The boxes are read only when an
        /// inventory starts.
        /// </summary>
        private void cbAnt_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the inventory. The button is disabled while a command is sent and re-enabled on
        /// every path, so a second click cannot arrive during the call.
        /// </summary>
        private void startInventory_Click(object sender, EventArgs e)
        {
            uint result = 0;
            StartInventory.Enabled = false;
            if (m_bInventory)
            {
                // If the stop fails, the inventory is still treated as running and the button
                // keeps the Stop caption.
                result = Device.StopInventory();
                if (result != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Stop Inventory command sent failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    StartInventory.Enabled = true;
                    return;
                }
                m_bInventory = false;
                readTimer.Enabled = false;
                StartInventory.Text = "Start";
            }
            else
            {
                // A parse error inside StartInventoryByTypes returns 999. It logs its own message,
                // followed by the generic failure line below.
                result = StartInventoryByTypes();
                
                if (result != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Start Inventory By Types command sent failed." + Environment.NewLine);
                    Devmes.ScrollToCaret();
                    StartInventory.Enabled = true;
                    return;
                }
                // The timing origin and the table are reset only after the reader accepts the
                // start, so a refused start keeps the previous results.
                total_time = Environment.TickCount;
                ClearTableData();
                StartInventory.Text = "Stop";
                m_bInventory = true;
                // readTimer then refreshes duration and rate at the WinForms default interval of
                // 100 ms, since InitializeComponent sets none.
                readTimer.Enabled = true;
                
            }
            StartInventory.Enabled = true;
            
        }

        /// <summary>
        /// ControlsEnabled runs with isConnected false, so all device groups start disabled. The
        /// three Device callbacks are assigned here, and each handler marshals to the UI thread
        /// itself.
        /// </summary>
        private void BelveTia_Demo_Tool_Load(object sender, EventArgs e)
        {
            initForms();
            ControlsEnabled();
            Device.callBackResultTagData = new Device.CallBackResultTagData(ShowTagData);
            Device.callBackResultError = new Device.CallBackResultError(ShowErrorMsg);
            Device.callBackResultSuccess = new Device.CallBackResultSuccess(ShowSuccessMsg);
        }

        /// <summary>
        /// Copies the EPC column (sub-item 2) of the clicked row into the Selected Tag box, which
        /// select, read, write, lock and kill use. The row index is remembered so that ShowTagData
        /// keeps it selected.
        /// </summary>
        private void DatalistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DatalistView.SelectedItems.Count > 0)
            {
                ListViewItem item = DatalistView.SelectedItems[0];
                if (item != null && item.SubItems[2] != null && item.SubItems[2].Text != null)
                {
                    this.txtSelectedTag.Text = item.SubItems[2].Text;
                    selectedIndex = DatalistView.SelectedItems[0].Index;
                }
            }
        }

        /// <summary>
        /// Allows hex digits in either case plus backspace, since Char.ToUpper maps "a" to "A".
        /// This matches the hex parse in the select handler.
        /// </summary>
        private void SelOffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !("0123456789ABCDEF\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        private void ReadLenth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal digits and backspace: read and write parse the length as decimal.
            e.Handled = !("0123456789\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        /// <summary>
        /// Same hex-digit and backspace rule as the password box filter.
        /// </summary>
        private void password_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !("0123456789ABCDEF\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        private void text_off_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal digits and backspace: read and write parse the start address as decimal.
            e.Handled = !("0123456789\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        /// <summary>
        /// Hex digits and backspace only. Spaces cannot be typed here, though the write handler
        /// still strips them.
        /// </summary>
        private void txtEpc_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !("0123456789ABCDEF\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        /// <summary>
        /// This hex filter matches the base-16 parse of the password. MaxLength 8 keeps the value
        /// within 32 bits, so "FFFFFFFF" is the largest.
        /// </summary>
        private void ReadPassward_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !("0123456789ABCDEF\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        /// <summary>
        /// Builds the lock mask and the lock action from ten checkboxes each, two per memory area
        /// (kill password, access password, EPC, TID, user). It sends them with the hex password
        /// and the selected EPC. An odd-length selected EPC is rejected before anything is sent.
        /// </summary>
        private void buttonLock_Click(object sender, EventArgs e)
        {
            uint result = 0;
            string selectedEpc = this.txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            byte[] selectedEpcData = new byte[0];
            if (selectedEpc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            selectedEpcData = HexStringToByteArray(selectedEpc);
            BelveTia.AsReader.TagMask tagMask = new BelveTia.AsReader.TagMask();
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

            BelveTia.AsReader.TagAction tagAction = new BelveTia.AsReader.TagAction();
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

            result = Device.LockMemory(tagMask, tagAction, Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16), selectedEpcData);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Lock Tag command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        private void AntPowerOrReadTimeKeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows decimal digits and backspace only, for the power, read time and idle time
            // boxes.
            e.Handled = !("0123456789\b".IndexOf(Char.ToUpper(e.KeyChar)) >= 0);
        }

        /// <summary>
        /// The channel combo's value is converted to int and then to uint. Its list is whichever
        /// channel enum the last region read bound.
        /// </summary>
        private void btnSetChannel_Click(object sender, EventArgs e)
        {
            uint result = Device.SetChannel((uint)Convert.ToInt32(this.cmbChannel.SelectedValue));
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Channel command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// No error flag is kept for the channel, so the connect test does not depend on this read.
        /// </summary>
        private void btnGetChannel_Click(object sender, EventArgs e)
        {
            uint channel = 0;
            uint result = 0;
            result = Device.GetChannel(ref channel);
            if (result == 0)
                this.cmbChannel.SelectedValue = Convert.ToInt32(channel);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Channel command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Same pattern as the session set: the combo value is cast straight to AntiCollisionMode.
        /// </summary>
        private void btnSetCollision_Click(object sender, EventArgs e)
        {
            uint result = Device.SetAntiCollisionMode((AntiCollisionMode)this.cmbCollision.SelectedValue);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Collision command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// mode starts at FixedQ, but it is shown only when the read returns 0.
        /// </summary>
        private void btnGetCollision_Click(object sender, EventArgs e)
        {
            AntiCollisionMode mode = AntiCollisionMode.FixedQ;
            uint result = 0;
            result = Device.GetAntiCollisionMode(ref mode);
            if (result == 0)
            {
                this.cmbCollision.SelectedValue = Convert.ToInt32(mode);
                this.getCollisionErr = false;
            }
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Collision command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getCollisionErr = true;
            }
        }

        /// <summary>
        /// Each of the eight boxes must hold a value from 10 to 2550 before any value is sent. One
        /// empty or out-of-range box rejects the whole set.
        /// </summary>
        private void btnSetReadTime_Click(object sender, EventArgs e)
        {
            uint result = 0;
            if (!checkReadTime(this.txtReadTime1.Text) || !checkReadTime(this.txtReadTime2.Text) || !checkReadTime(this.txtReadTime3.Text) || !checkReadTime(this.txtReadTime4.Text)
                || !checkReadTime(this.txtReadTime5.Text) || !checkReadTime(this.txtReadTime6.Text) || !checkReadTime(this.txtReadTime7.Text) || !checkReadTime(this.txtReadTime8.Text)
                )
            {
                string _errmsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna read time(10~2550).";
                Devmes.AppendText(_errmsg + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            // checkReadTime has already rejected empty boxes, and MaxLength 5 keeps each value
            // within uint range.
            result = Device.SetReadTime(Convert.ToUInt32(this.txtReadTime1.Text), Convert.ToUInt32(this.txtReadTime2.Text), Convert.ToUInt32(this.txtReadTime3.Text),
                Convert.ToUInt32(this.txtReadTime4.Text), Convert.ToUInt32(this.txtReadTime5.Text), Convert.ToUInt32(this.txtReadTime6.Text), Convert.ToUInt32(this.txtReadTime7.Text), Convert.ToUInt32(this.txtReadTime8.Text));
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Read Time command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Fills the eight read time boxes on success. On failure it blanks them and sets the flag
        /// used by the connect logic.
        /// </summary>
        private void btnGetReadTime_Click(object sender, EventArgs e)
        {
            uint r1 = 0, r2 = 0, r3 = 0, r4 = 0, r5 = 0, r6 = 0, r7 = 0, r8 = 0;
            uint result = 0;
            result = Device.GetReadTime(ref r1, ref r2, ref r3, ref r4, ref r5, ref r6, ref r7, ref r8);
            if (result == 0)
            {
                this.txtReadTime1.Text = r1.ToString();
                this.txtReadTime2.Text = r2.ToString();
                this.txtReadTime3.Text = r3.ToString();
                this.txtReadTime4.Text = r4.ToString();
                this.txtReadTime5.Text = r5.ToString();
                this.txtReadTime6.Text = r6.ToString();
                this.txtReadTime7.Text = r7.ToString();
                this.txtReadTime8.Text = r8.ToString();
                this.getReadTimeErr = false;
            }
            if (result == 1)
            {
                this.txtReadTime1.Text = "";
                this.txtReadTime2.Text = "";
                this.txtReadTime3.Text = "";
                this.txtReadTime4.Text = "";
                this.txtReadTime5.Text = "";
                this.txtReadTime6.Text = "";
                this.txtReadTime7.Text = "";
                this.txtReadTime8.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Read Time command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getReadTimeErr = true;
            }
        }
        /// <summary>
        /// Clears the map and the rows together, so the stored row indices stay valid, and resets
        /// the counters and labels. It also empties the message log. The timing origin is not reset
        /// here; the callers set total_time themselves.
        /// </summary>
        private void ClearTableData()
        {
            mTagHashTable.Clear();
            DatalistView.Items.Clear();
            // Row 0 becomes the row that ShowTagData reselects. After a clear, the first tag
            // reported is selected and its EPC is copied into the Selected Tag box.
            selectedIndex = 0;
            Devmes.Text = "";
            lblCount.Text = "0";
            singluationCount = 0;           
            lblTotalDuration.Text = "0";
            lblTotalSingulation.Text = "0";
            lblTotalUnique.Text = "0";
            lblSingulationRate.Text = "0";
            lblAllTagCnt.Text = "0";
        }

        /// <summary>
        /// Sets each listed control from isConnected alone, except the two disconnect buttons,
        /// which also need a matching connType. After a TCP connect, only the TCP disconnect is
        /// enabled.
        /// </summary>
        private void ControlsEnabled()
        {
            InventorySet.Enabled = isConnected;
            gbSetGet.Enabled = isConnected;
            tabControl2.Enabled = isConnected;
            SelectTag.Enabled = isConnected;
            groupBox4.Enabled = isConnected;
            LockTag.Enabled = isConnected;
            Connect.Enabled = !isConnected;
            btnVcpDisconnect.Enabled = isConnected && connType == "VCP";
            btnTCPConnect.Enabled = !isConnected;
            btnTCPDiscon.Enabled = isConnected && connType == "TCP";
            ComPort.Enabled = !isConnected;
            txtBaudRate.Enabled = !isConnected;
            TcpPort.Enabled = !isConnected;
            cmbTCPIPAddr.Enabled = !isConnected;
            txtUdpPort.Enabled = !isConnected;
            btnSearch.Enabled = !isConnected;
            gbCW.Enabled = isConnected;
            groupBox6.Enabled = isConnected;
            groupBox8.Enabled = isConnected;
            StartInventory.Enabled = isConnected;
            gbTypes.Enabled = isConnected;
        }

        /// <summary>
        /// Binds five combos to lists that Device.getComboxList builds from enum types, showing
        /// "name", using "value", and selecting the first entry. The channel combo is bound later,
        /// by the region read.
        /// </summary>
        private void SetCombolList()
        {
            this.cmbTarget.DataSource = Device.getComboxList(typeof(TargetType));
            this.cmbTarget.DisplayMember = "name";
            this.cmbTarget.ValueMember = "value";
            this.cmbTarget.SelectedIndex = 0;

            this.cmbAction.DataSource = Device.getComboxList(typeof(ActionType));
            this.cmbAction.DisplayMember = "name";
            this.cmbAction.ValueMember = "value";
            this.cmbAction.SelectedIndex = 0;
            
            this.cmbRegion.DataSource = Device.getComboxList(typeof(RegionType));
            this.cmbRegion.DisplayMember = "name";
            this.cmbRegion.ValueMember = "value";
            this.cmbRegion.SelectedIndex = 0;
                      
            this.cmbSession.DataSource = Device.getComboxList(typeof(SessionType));
            this.cmbSession.DisplayMember = "name";
            this.cmbSession.ValueMember = "value";
            this.cmbSession.SelectedIndex = 0;

            this.cmbCollision.DataSource = Device.getComboxList(typeof(AntiCollisionMode));
            this.cmbCollision.DisplayMember = "name";
            this.cmbCollision.ValueMember = "value";
            this.cmbCollision.SelectedIndex = 0;
        }

        /// <summary>
        /// stop inventory tag process task
        /// </summary>        
        private void StopInventory()
        {
            // The caption and the timer are reset before the stop is sent, so the UI shows stopped
            // even if the reader call is slow.
            StartInventory.Text = "Start";
            StartInventory.Enabled = false;
            readTimer.Enabled = false;
            if (m_bInventory)
            {
                // The stop command is sent only if an inventory is running. Its result is not
                // checked, so the flag is cleared whatever the reader answers.
                Device.StopInventory();
            }
            m_bInventory = false;           
            StartInventory.Enabled = true;
            // Because the table and log are cleared here, both disconnect paths that call this
            // lose the current results.
            ClearTableData();
        }

        /// <summary>
        /// Returns the serial port names the system reports, in the order SerialPort.GetPortNames
        /// gives them.
        /// </summary>
        public static String[] GetPortList()
        {
            return SerialPort.GetPortNames();
        }        
        /// <summary>
        /// updata tag data process task
        /// </summary>
        /// <param name="tagcallbackdata">tag data struct</param>
        private void SetReaderTagDataList(AsReader.InventoryResult tagcallbackdata)
        {
            // Every report is counted, repeats included; unique tags are counted by rows.
            singluationCount++;
            mReadTag = tagcallbackdata;
            // Rows are keyed by EPC, and TID is used only when EPC is null. A report with neither
            // adds no row but still counts as a singulation.
            string Key = tagcallbackdata.tagdata.epc;
            string tidKey = tagcallbackdata.tagdata.tid;
            if (Key != null)
            {
                if (!mTagHashTable.ContainsKey(Key))
                {
                    // The map stores the new row's index, which is the row count before the add.
                    // Rows are never removed one by one, so the index stays valid until
                    // ClearTableData.
                    mTagHashTable.Add(Key, DatalistView.Items.Count);
                    ListViewItem item = new ListViewItem();
                    // Sub-items follow the column order in InitializeComponent: index, PC, EPC,
                    // RSSI, data, antenna, count. The index column is 1-based, so the first row
                    // shows 1.
                    item.Text = (DatalistView.Items.Count + 1).ToString();
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.antenna));
                    item.SubItems.Add("1");
                    DatalistView.Items.Add(item);
                }
                else
                {
                    // A repeat updates RSSI, data and antenna to the latest report and increments
                    // the count column. A tag read three times shows one row with count 3.
                    int index = (int)mTagHashTable[Key];
                    ListViewItem item = DatalistView.Items[index];
                    item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    item.SubItems[5].Text = Convert.ToString(tagcallbackdata.antenna);
                    item.SubItems[6].Text = (Convert.ToInt32(item.SubItems[6].Text) + 1).ToString();
                }
            }

            // Same insert-or-update as above, keyed by TID, for reports that carry no EPC.
            if (Key == null && tidKey != null)
            {
                if (!mTagHashTable.ContainsKey(tidKey))
                {
                    mTagHashTable.Add(tidKey, DatalistView.Items.Count);
                    ListViewItem item = new ListViewItem();
                    item.Text = (DatalistView.Items.Count + 1).ToString();
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    item.SubItems.Add(Convert.ToString(tagcallbackdata.antenna));
                    item.SubItems.Add("1");
                    DatalistView.Items.Add(item);
                }
                else
                {
                    int index = (int)mTagHashTable[tidKey];
                    ListViewItem item = DatalistView.Items[index];
                    item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    item.SubItems[5].Text = Convert.ToString(tagcallbackdata.antenna);
                    item.SubItems[6].Text = (Convert.ToInt32(item.SubItems[6].Text) + 1).ToString();
                }
            }

            // Total Unique and All Tag Count both show the row count. With one tag read three
            // times, singulation shows 3 and both labels show 1.
            lblTotalSingulation.Text = singluationCount.ToString();
            lblTotalUnique.Text = DatalistView.Items.Count.ToString();
            lblAllTagCnt.Text = DatalistView.Items.Count.ToString();
        }

        /// <summary>
        /// Maps an EPC or TID string to its row index in DatalistView. It is cleared together with
        /// the rows.
        /// </summary>
        private Hashtable mTagHashTable = new Hashtable();
        /// <summary>
        /// Holds the latest report passed to SetReaderTagDataList.
        /// </summary>
        private AsReader.InventoryResult mReadTag;
        /// <summary>
        /// Device's tag callback. Invoke runs the update on the UI thread and blocks the caller
        /// until it completes.
        /// </summary>
        private void ShowTagData(AsReader.InventoryResult rdtag)
        {          
            ProcessDelegate del = delegate ()
            {
                SetReaderTagDataList(rdtag);
                 
                if (DatalistView.Items.Count > 0)
                {
                    // Keeps the remembered row selected and scrolled into view after every update.
                    DatalistView.Items[selectedIndex].Selected = true;
                    DatalistView.Items[selectedIndex].EnsureVisible();
                }       
                lblCount.Text = DatalistView.Items.Count.ToString();
            };
            this.Invoke(del);
        }

        /// <summary>
        /// Tag count and elapsed seconds are parsed as bytes (0 to 255), and the round count as a
        /// ushort (0 to 65535). "300" in either byte box fails. 999 is returned only for these
        /// local parse failures; otherwise the reader's result is returned unchanged.
        /// </summary>
        private uint StartInventoryByTypes()
        {
            uint result = 0;
            bool flag = false;
            byte count = 0;
            ushort RoundCount = 0;
            flag = byte.TryParse(txtTagCount.Text, out count);
            if (!flag)
            {
                string message = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Tag Count.";
                Devmes.AppendText(message + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }
            byte Second = 0;
            flag = byte.TryParse(txtElapsedTime.Text, out Second);
            if (!flag)
            {
                string message = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Elapsed Time.";
                Devmes.AppendText(message + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }
            flag = ushort.TryParse(txtInventoryRound.Text, out RoundCount);
            if (!flag)
            {
                string message = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Inventory Round.";
                Devmes.AppendText(message + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }
            // The RSSI flag comes from the ON button, and the eight antenna checkboxes are passed
            // in order 1 to 8.
            result = Device.StartInventory(this.rbRssiOn.Checked ? true : false, count, Second, RoundCount,
                this.cbAnt1.Checked, this.cbAnt2.Checked, this.cbAnt3.Checked, this.cbAnt4.Checked, this.cbAnt5.Checked,
                this.cbAnt6.Checked, this.cbAnt7.Checked, this.cbAnt8.Checked);
            return result;
        }

        /// <summary>
        /// Accepts 10 to 2550 inclusive: "5" and "3000" fail, "150" passes, and an empty box fails.
        /// </summary>
        private bool checkReadTime(string readTime)
        {
            if (readTime == "")
            { return false; }
            if (Convert.ToUInt32(readTime) < 10 || Convert.ToUInt32(readTime) > 2550)
            { return false; }

            return true;
        }

        /// <summary>
        /// Device's error callback. It marshals the code to the UI thread with Invoke.
        /// </summary>
        private void ShowErrorMsg(uint error)
        {
            ProcessDelegate del = delegate ()
            {
                ShowErrorMessage(error);
            };
            this.Invoke(del);
        }
        /// <summary>
        /// Logs the code in hex together with its ErrorCode name, or as unknown. For example, 16
        /// logs "0x10:" followed by the name, if ErrorCode defines 16.
        /// </summary>
        private void ShowErrorMessage(uint error)
        {
            if (Enum.IsDefined(typeof(ErrorCode), Convert.ToInt32(error)))
            {
                string strErrMsg = Enum.Parse(typeof(ErrorCode), Convert.ToString(error)).ToString();
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ":" + strErrMsg + Environment.NewLine);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ": Unkown error." + Environment.NewLine);
            }
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Device's success callback. It marshals the code to the UI thread with Invoke.
        /// </summary>
        private void ShowSuccessMsg(uint success)
        {
            ProcessDelegate del = delegate ()
            {
                ShowSuccessMessage(success);
            };
            this.Invoke(del);
        }
        /// <summary>
        /// Same format as the error log, using SuccessCode names.
        /// </summary>
        private void ShowSuccessMessage(uint success)
        {
            if (Enum.IsDefined(typeof(SuccessCode), Convert.ToInt32(success)))
            {
                string strErrMsg = Enum.Parse(typeof(SuccessCode), Convert.ToString(success)).ToString();
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ":" + strErrMsg + Environment.NewLine);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ": Unkown success code." + Environment.NewLine);
            }
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Sends the four text fields as entered; no format check is done here. The result is a
        /// bool, not a numeric code.
        /// </summary>
        private void SetStaticIP_Btn_Click(object sender, EventArgs e)
        {
            bool ret = Device.SetStaticIP(StaticIP_Text.Text, SubnetMask_Text.Text, Gateway_Text.Text, Dns_Text.Text);

            if (ret == true)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set static ip success" + Environment.NewLine);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "Set static ip error" + Environment.NewLine);
            }
        }

        /// <summary>
        /// The log line is written before the call, and no result is checked. The box shows
        /// whatever text the call leaves in sdk_version, which is empty if it sets nothing.
        /// </summary>
        private void btnGetSdkVersion_Click(object sender, EventArgs e)
        {
            String sdk_version = "";
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get SDK Version " + Environment.NewLine);
            Device.GetSdkVersion(ref sdk_version);
            this.tx_sdkversion.Text = sdk_version;
        }

        private void btnUpdateRegistry_Click(object sender, EventArgs e)
        {
            bool result = Device.UpdateRegistry();
            if (!result)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Update Registry command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Idle time must parse as a uint, so empty text fails TryParse and is reported as a
        /// parameter error. No range is checked here.
        /// </summary>
        private void btnSetIdleTime_Click(object sender, EventArgs e)
        {
            uint result = 0;
            uint data = 0;
            if (!uint.TryParse(txtIdelTime.Text, out data))
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            result = Device.SetIdelTime(data);
            if (result == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Idel Time command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Unlike the other reads, this one treats any non-zero result as failure and sets its
        /// flag.
        /// </summary>
        private void btnGetIdleTime_Click(object sender, EventArgs e)
        {
            uint time = 0;
            uint result = 0;
            result = Device.GetIdelTime(ref time);
            if (result == 0)
            {
                this.txtIdelTime.Text = time.ToString();
                this.getIdleTimeErr = false;
            }
            else
            {
                this.txtIdelTime.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Idel Time command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getIdleTimeErr = true;
            }
        }

        /// <summary>
        /// Duration is milliseconds since total_time, and the rate is singulations per second with
        /// one decimal: 500 reports in 2000 ms shows 250.0. The int subtraction is unchecked, so
        /// the difference stays correct when Environment.TickCount wraps.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            int duration = Environment.TickCount - total_time;
            lblTotalDuration.Text = duration.ToString();
            lblSingulationRate.Text = (singluationCount * 1000.0f / duration).ToString("F01");
        }

        private void txtPower1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each flag is true when its last read failed or, during a connect, has not yet succeeded.
        /// The connect handlers set all six before reading.
        /// </summary>
        private bool getPowerErr = false;
        private bool getSessionErr = false;
        private bool getRegionErr = false;
        private bool getCollisionErr = false;
        private bool getReadTimeErr = false;
        private bool getIdleTimeErr = false;
        /// <summary>
        /// Channel that Default Setting picks for each region. A region with no entry here makes
        /// that lookup throw KeyNotFoundException.
        /// </summary>
        Dictionary<RegionType, object> defaultRegionChannel = new Dictionary<RegionType, object>() { { RegionType.REGION_US,USChannelType.CHANNEL_25 },{ RegionType.REGION_US_NARROW,USChannelType.CHANNEL_25 },
        {RegionType.REGION_EUROPE,EuropeChannelType.CHANNEL_10},{ RegionType.REGION_JAPAN,JPChannelType.CHANNEL_24},{ RegionType.REGION_CHINA2,ChinaChannelType.CHANNEL_10},{ RegionType.REGION_BRAZIL,BrazilChannelType.CHANNEL_60}
        };
        private int fwVersionRetries = 0;

        private void gbCW_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the boxes and combos with defaults first, because the set handlers queued below
        /// read their values from these controls.
        /// </summary>
        private void btnDefaultSetting_Click(object sender, EventArgs e)
        {
            RegionType region = (RegionType)this.cmbRegion.SelectedValue;
            string maxpower = Device.getMaxPowerByRegion(region);
            // An empty maxpower leaves the power boxes empty, and the set handler sends those as
            // 0.
            this.txtPower1.Text = this.txtPower2.Text = this.txtPower3.Text = this.txtPower4.Text = this.txtPower5.Text = this.txtPower6.Text = this.txtPower7.Text = this.txtPower8.Text = maxpower;
            this.txtReadTime1.Text = this.txtReadTime2.Text = this.txtReadTime3.Text = this.txtReadTime4.Text = this.txtReadTime5.Text = this.txtReadTime6.Text = this.txtReadTime7.Text = this.txtReadTime8.Text = "150";
            this.txtIdelTime.Text = "50";
            this.cmbSession.SelectedValue = Convert.ToInt32(SessionType.SESSION_S0);
            // The default channel is looked up by the region selected in the combo, not by
            // CurrentRegionType.
            this.cmbChannel.SelectedValue = Convert.ToInt32(defaultRegionChannel[region]);

            this.cmbCollision.SelectedValue = Convert.ToInt32(AntiCollisionMode.FixedQ);
           // Six sets and then six reads are queued, with ten 200 ms gaps, about 2 s in all. The
           // collision set and the power read are queued back to back, with no gap between them.
           _ = System.Threading.Tasks.Task.Run(() =>
            {
                this.BeginInvoke((Action)(() =>
                {
                    btnSetPowerWithANT_Click(SetPower, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnSetReadTime_Click(btnSetReadTime, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnSetIdleTime_Click(btnSetIdleTime, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    SetSession_Click(SetSession, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnSetChannel_Click(btnSetChannel, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnSetCollision_Click(btnSetCollision, e);
                }));
                this.BeginInvoke((Action)(() =>
                {
                    GetPower_Click(GetPower, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnGetReadTime_Click(btnGetReadTime, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnGetIdleTime_Click(btnGetIdleTime, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    GetSession_Click(GetSession, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnGetChannel_Click(btnGetChannel, e);
                }));
                System.Threading.Thread.Sleep(200);
                this.BeginInvoke((Action)(() =>
                {
                    btnGetCollision_Click(btnGetCollision, e);
                }));
            });
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Drops the link if one is open. No stop command is sent first.
        /// </summary>
        private void BelveTia_Demo_Tool_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isConnected)
            {
                Device.DisConnect();
            }
        }

        /// <summary>
        /// Opens the update window modally, so this form waits until that window closes.
        /// </summary>
        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            global::BelveTia_Demo_Tool.frmFirmwareUpdate frm = new global::BelveTia_Demo_Tool.frmFirmwareUpdate();
            frm.ShowDialog();
        }

        /// <summary>
        /// A null and an empty string both count as failure.
        /// </summary>
        private void btnGetFwVersion_Click(object sender, EventArgs e)
        {
            string fwversion = Device.GetFWVersion();
            if (!string.IsNullOrEmpty(fwversion))
            {
                lblFwVersion.Text = fwversion;
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Firmware Version " + Environment.NewLine);
            }
            else
            {
                // This retries by calling itself up to four more times, with no delay. fwVersionRetries
                // is never reset, so once it reaches 5, later empty results are not retried.
                fwVersionRetries++;
                if (fwVersionRetries < 5)
                { this.btnGetFwVersion_Click(null, null); }
                else
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Firmware Version " + Environment.NewLine);
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns readTimer, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires each event handler named in this class. The
        /// column order of DatalistView fixes the sub-item indices used by the tag list code.
        /// MaxLength values bound the numbers the handlers parse. readTimer gets no Interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelveTia_Demo_Tool));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBaudRate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ComPort = new System.Windows.Forms.ComboBox();
            this.btnVcpDisconnect = new System.Windows.Forms.Button();
            this.Connect = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblFwVersion = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.btnGetFwVersion = new System.Windows.Forms.Button();
            this.btnFirmwareUpdate = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDefaultSetting = new System.Windows.Forms.Button();
            this.gbSetGet = new System.Windows.Forms.GroupBox();
            this.btnGetSdkVersion = new System.Windows.Forms.Button();
            this.tx_sdkversion = new System.Windows.Forms.TextBox();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.btnSetRegion = new System.Windows.Forms.Button();
            this.cmbCollision = new System.Windows.Forms.ComboBox();
            this.btnGetCollision = new System.Windows.Forms.Button();
            this.btnSetCollision = new System.Windows.Forms.Button();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.btnGetChannel = new System.Windows.Forms.Button();
            this.btnSetChannel = new System.Windows.Forms.Button();
            this.cmbSession = new System.Windows.Forms.ComboBox();
            this.GetSession = new System.Windows.Forms.Button();
            this.SetSession = new System.Windows.Forms.Button();
            this.gbCW = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnUpdateRegistry = new System.Windows.Forms.Button();
            this.InventorySet = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.btnSetReadTime = new System.Windows.Forms.Button();
            this.btnGetReadTime = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtReadTime8 = new System.Windows.Forms.TextBox();
            this.txtReadTime7 = new System.Windows.Forms.TextBox();
            this.txtReadTime6 = new System.Windows.Forms.TextBox();
            this.txtReadTime5 = new System.Windows.Forms.TextBox();
            this.txtReadTime4 = new System.Windows.Forms.TextBox();
            this.txtReadTime3 = new System.Windows.Forms.TextBox();
            this.txtReadTime2 = new System.Windows.Forms.TextBox();
            this.txtReadTime1 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPower8 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPower7 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPower6 = new System.Windows.Forms.TextBox();
            this.txtPower5 = new System.Windows.Forms.TextBox();
            this.txtPower4 = new System.Windows.Forms.TextBox();
            this.txtPower3 = new System.Windows.Forms.TextBox();
            this.txtPower2 = new System.Windows.Forms.TextBox();
            this.txtPower1 = new System.Windows.Forms.TextBox();
            this.SetPower = new System.Windows.Forms.Button();
            this.GetPower = new System.Windows.Forms.Button();
            this.btnSetIdleTime = new System.Windows.Forms.Button();
            this.txtIdelTime = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.btnGetIdleTime = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbTypes = new System.Windows.Forms.GroupBox();
            this.SELSERVED = new System.Windows.Forms.RadioButton();
            this.SELEPC = new System.Windows.Forms.RadioButton();
            this.SELTID = new System.Windows.Forms.RadioButton();
            this.SELUSER = new System.Windows.Forms.RadioButton();
            this.LockTag = new System.Windows.Forms.GroupBox();
            this.cbMaskEPC2 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbMaskEPC1 = new System.Windows.Forms.CheckBox();
            this.buttonLock = new System.Windows.Forms.Button();
            this.cbMaskAccess1 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbMaskTID2 = new System.Windows.Forms.CheckBox();
            this.cbMaskAccess2 = new System.Windows.Forms.CheckBox();
            this.cbMaskTID1 = new System.Windows.Forms.CheckBox();
            this.cbActionKill1 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbMaskUser2 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess2 = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbMaskUser1 = new System.Windows.Forms.CheckBox();
            this.cbActionUser1 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess1 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbActionKill2 = new System.Windows.Forms.CheckBox();
            this.cbActionUser2 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC2 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbMaskKill1 = new System.Windows.Forms.CheckBox();
            this.cbActionTID1 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC1 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbMaskKill2 = new System.Windows.Forms.CheckBox();
            this.cbActionTID2 = new System.Windows.Forms.CheckBox();
            this.SelectTag = new System.Windows.Forms.GroupBox();
            this.btnSelectMask = new System.Windows.Forms.Button();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSelectedTag = new System.Windows.Forms.TextBox();
            this.SelOffset = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ReadPassward = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.text_off = new System.Windows.Forms.TextBox();
            this.ReadLenth = new System.Windows.Forms.TextBox();
            this.write3 = new System.Windows.Forms.Label();
            this.butKill = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.Write_Epc = new System.Windows.Forms.Button();
            this.ReadTag = new System.Windows.Forms.Button();
            this.txtEpc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbTCPIPAddr = new System.Windows.Forms.ComboBox();
            this.btnTCPDiscon = new System.Windows.Forms.Button();
            this.btnTCPConnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TcpPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtUdpPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblAllTagCnt = new System.Windows.Forms.Label();
            this.lblSingulationRate = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblTotalDuration = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lblTotalUnique = new System.Windows.Forms.Label();
            this.lblTotalUniqueTitle = new System.Windows.Forms.Label();
            this.lblTotalSingulation = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.gbAnt = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbRssiOff = new System.Windows.Forms.RadioButton();
            this.rbRssiOn = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.txtInventoryRound = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtElapsedTime = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTagCount = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbAnt1 = new System.Windows.Forms.CheckBox();
            this.cbAnt4 = new System.Windows.Forms.CheckBox();
            this.cbAnt7 = new System.Windows.Forms.CheckBox();
            this.cbAnt2 = new System.Windows.Forms.CheckBox();
            this.cbAnt6 = new System.Windows.Forms.CheckBox();
            this.cbAnt3 = new System.Windows.Forms.CheckBox();
            this.cbAnt8 = new System.Windows.Forms.CheckBox();
            this.cbAnt5 = new System.Windows.Forms.CheckBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.Clear = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.StartInventory = new System.Windows.Forms.Button();
            this.DatalistView = new AsReaderP51N_Demo_Tool.DoubleBufferListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.Devmes = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Dns_Text = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Gateway_Text = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.SubnetMask_Text = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.StaticIP_Text = new System.Windows.Forms.TextBox();
            this.SetStaticIP_Btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbSetGet.SuspendLayout();
            this.gbCW.SuspendLayout();
            this.InventorySet.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbTypes.SuspendLayout();
            this.LockTag.SuspendLayout();
            this.SelectTag.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbAnt.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBaudRate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ComPort);
            this.groupBox1.Controls.Add(this.btnVcpDisconnect);
            this.groupBox1.Controls.Add(this.Connect);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(613, 41);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VCP";
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Location = new System.Drawing.Point(284, 14);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.ReadOnly = true;
            this.txtBaudRate.Size = new System.Drawing.Size(119, 21);
            this.txtBaudRate.TabIndex = 4;
            this.txtBaudRate.TabStop = false;
            this.txtBaudRate.Text = "115200bps";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "COM Port";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(193, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "Baud Rate";
            // 
            // ComPort
            // 
            this.ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPort.FormattingEnabled = true;
            this.ComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ComPort.Location = new System.Drawing.Point(88, 14);
            this.ComPort.Name = "ComPort";
            this.ComPort.Size = new System.Drawing.Size(90, 20);
            this.ComPort.TabIndex = 4;
            this.ComPort.TabStop = false;
            // 
            // btnVcpDisconnect
            // 
            this.btnVcpDisconnect.Location = new System.Drawing.Point(514, 14);
            this.btnVcpDisconnect.Name = "btnVcpDisconnect";
            this.btnVcpDisconnect.Size = new System.Drawing.Size(75, 23);
            this.btnVcpDisconnect.TabIndex = 1;
            this.btnVcpDisconnect.Text = "DisConnect";
            this.btnVcpDisconnect.UseVisualStyleBackColor = true;
            this.btnVcpDisconnect.Click += new System.EventHandler(this.btnVcpDisconnect_Click);
            // 
            // Connect
            // 
            this.Connect.Location = new System.Drawing.Point(424, 14);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(75, 23);
            this.Connect.TabIndex = 0;
            this.Connect.Text = "Connect";
            this.Connect.UseVisualStyleBackColor = true;
            this.Connect.Click += new System.EventHandler(this.btnVcpConnect_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 210);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(468, 464);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.gbSetGet);
            this.tabPage1.Controls.Add(this.gbCW);
            this.tabPage1.Controls.Add(this.InventorySet);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(460, 438);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblFwVersion);
            this.groupBox8.Controls.Add(this.label46);
            this.groupBox8.Controls.Add(this.btnGetFwVersion);
            this.groupBox8.Controls.Add(this.btnFirmwareUpdate);
            this.groupBox8.Location = new System.Drawing.Point(6, 361);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(448, 69);
            this.groupBox8.TabIndex = 24;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Firmware";
            // 
            // lblFwVersion
            // 
            this.lblFwVersion.AutoSize = true;
            this.lblFwVersion.Location = new System.Drawing.Point(127, 47);
            this.lblFwVersion.Name = "lblFwVersion";
            this.lblFwVersion.Size = new System.Drawing.Size(209, 12);
            this.lblFwVersion.TabIndex = 26;
            this.lblFwVersion.Text = "__________________________________";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(16, 47);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(107, 12);
            this.label46.TabIndex = 25;
            this.label46.Text = "Firmware Version:";
            // 
            // btnGetFwVersion
            // 
            this.btnGetFwVersion.Location = new System.Drawing.Point(129, 17);
            this.btnGetFwVersion.Name = "btnGetFwVersion";
            this.btnGetFwVersion.Size = new System.Drawing.Size(113, 23);
            this.btnGetFwVersion.TabIndex = 22;
            this.btnGetFwVersion.Text = "Get FW Version";
            this.btnGetFwVersion.UseVisualStyleBackColor = true;
            this.btnGetFwVersion.Click += new System.EventHandler(this.btnGetFwVersion_Click);
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.Location = new System.Drawing.Point(12, 17);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Size = new System.Drawing.Size(111, 23);
            this.btnFirmwareUpdate.TabIndex = 21;
            this.btnFirmwareUpdate.Text = "Firmware Update";
            this.btnFirmwareUpdate.UseVisualStyleBackColor = true;
            this.btnFirmwareUpdate.Click += new System.EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDefaultSetting);
            this.groupBox6.Location = new System.Drawing.Point(229, 310);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(225, 45);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Default Setting";
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // btnDefaultSetting
            // 
            this.btnDefaultSetting.Location = new System.Drawing.Point(12, 15);
            this.btnDefaultSetting.Name = "btnDefaultSetting";
            this.btnDefaultSetting.Size = new System.Drawing.Size(111, 23);
            this.btnDefaultSetting.TabIndex = 21;
            this.btnDefaultSetting.Text = "Default Setting";
            this.btnDefaultSetting.UseVisualStyleBackColor = true;
            this.btnDefaultSetting.Click += new System.EventHandler(this.btnDefaultSetting_Click);
            // 
            // gbSetGet
            // 
            this.gbSetGet.Controls.Add(this.btnGetSdkVersion);
            this.gbSetGet.Controls.Add(this.tx_sdkversion);
            this.gbSetGet.Controls.Add(this.cmbRegion);
            this.gbSetGet.Controls.Add(this.btnGetRegion);
            this.gbSetGet.Controls.Add(this.btnSetRegion);
            this.gbSetGet.Controls.Add(this.cmbCollision);
            this.gbSetGet.Controls.Add(this.btnGetCollision);
            this.gbSetGet.Controls.Add(this.btnSetCollision);
            this.gbSetGet.Controls.Add(this.cmbChannel);
            this.gbSetGet.Controls.Add(this.btnGetChannel);
            this.gbSetGet.Controls.Add(this.btnSetChannel);
            this.gbSetGet.Controls.Add(this.cmbSession);
            this.gbSetGet.Controls.Add(this.GetSession);
            this.gbSetGet.Controls.Add(this.SetSession);
            this.gbSetGet.Location = new System.Drawing.Point(6, 171);
            this.gbSetGet.Name = "gbSetGet";
            this.gbSetGet.Size = new System.Drawing.Size(448, 138);
            this.gbSetGet.TabIndex = 22;
            this.gbSetGet.TabStop = false;
            this.gbSetGet.Text = "Set/Get";
            // 
            // btnGetSdkVersion
            // 
            this.btnGetSdkVersion.Location = new System.Drawing.Point(253, 107);
            this.btnGetSdkVersion.Name = "btnGetSdkVersion";
            this.btnGetSdkVersion.Size = new System.Drawing.Size(107, 23);
            this.btnGetSdkVersion.TabIndex = 59;
            this.btnGetSdkVersion.Text = "Get SDK Version";
            this.btnGetSdkVersion.UseVisualStyleBackColor = true;
            this.btnGetSdkVersion.Click += new System.EventHandler(this.btnGetSdkVersion_Click);
            // 
            // tx_sdkversion
            // 
            this.tx_sdkversion.Location = new System.Drawing.Point(6, 107);
            this.tx_sdkversion.Name = "tx_sdkversion";
            this.tx_sdkversion.ReadOnly = true;
            this.tx_sdkversion.Size = new System.Drawing.Size(150, 21);
            this.tx_sdkversion.TabIndex = 58;
            // 
            // cmbRegion
            // 
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbRegion.Location = new System.Drawing.Point(6, 20);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(150, 20);
            this.cmbRegion.TabIndex = 57;
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(351, 15);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(91, 23);
            this.btnGetRegion.TabIndex = 56;
            this.btnGetRegion.Text = "Get Region";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // btnSetRegion
            // 
            this.btnSetRegion.Location = new System.Drawing.Point(254, 15);
            this.btnSetRegion.Name = "btnSetRegion";
            this.btnSetRegion.Size = new System.Drawing.Size(91, 23);
            this.btnSetRegion.TabIndex = 55;
            this.btnSetRegion.Text = "Set Region";
            this.btnSetRegion.UseVisualStyleBackColor = true;
            this.btnSetRegion.Click += new System.EventHandler(this.btnSetRegion_Click);
            // 
            // cmbCollision
            // 
            this.cmbCollision.FormattingEnabled = true;
            this.cmbCollision.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbCollision.Location = new System.Drawing.Point(6, 85);
            this.cmbCollision.Name = "cmbCollision";
            this.cmbCollision.Size = new System.Drawing.Size(150, 20);
            this.cmbCollision.TabIndex = 54;
            // 
            // btnGetCollision
            // 
            this.btnGetCollision.Location = new System.Drawing.Point(351, 84);
            this.btnGetCollision.Name = "btnGetCollision";
            this.btnGetCollision.Size = new System.Drawing.Size(91, 23);
            this.btnGetCollision.TabIndex = 53;
            this.btnGetCollision.Text = "Get Collision";
            this.btnGetCollision.UseVisualStyleBackColor = true;
            this.btnGetCollision.Click += new System.EventHandler(this.btnGetCollision_Click);
            // 
            // btnSetCollision
            // 
            this.btnSetCollision.Location = new System.Drawing.Point(254, 84);
            this.btnSetCollision.Name = "btnSetCollision";
            this.btnSetCollision.Size = new System.Drawing.Size(91, 23);
            this.btnSetCollision.TabIndex = 52;
            this.btnSetCollision.Text = "Set Collision";
            this.btnSetCollision.UseVisualStyleBackColor = true;
            this.btnSetCollision.Click += new System.EventHandler(this.btnSetCollision_Click);
            // 
            // cmbChannel
            // 
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbChannel.Location = new System.Drawing.Point(6, 63);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(150, 20);
            this.cmbChannel.TabIndex = 48;
            // 
            // btnGetChannel
            // 
            this.btnGetChannel.Location = new System.Drawing.Point(351, 61);
            this.btnGetChannel.Name = "btnGetChannel";
            this.btnGetChannel.Size = new System.Drawing.Size(91, 23);
            this.btnGetChannel.TabIndex = 47;
            this.btnGetChannel.Text = "Get Channel";
            this.btnGetChannel.UseVisualStyleBackColor = true;
            this.btnGetChannel.Click += new System.EventHandler(this.btnGetChannel_Click);
            // 
            // btnSetChannel
            // 
            this.btnSetChannel.Location = new System.Drawing.Point(254, 61);
            this.btnSetChannel.Name = "btnSetChannel";
            this.btnSetChannel.Size = new System.Drawing.Size(91, 23);
            this.btnSetChannel.TabIndex = 46;
            this.btnSetChannel.Text = "Set Channel";
            this.btnSetChannel.UseVisualStyleBackColor = true;
            this.btnSetChannel.Click += new System.EventHandler(this.btnSetChannel_Click);
            // 
            // cmbSession
            // 
            this.cmbSession.FormattingEnabled = true;
            this.cmbSession.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbSession.Location = new System.Drawing.Point(6, 42);
            this.cmbSession.Name = "cmbSession";
            this.cmbSession.Size = new System.Drawing.Size(150, 20);
            this.cmbSession.TabIndex = 45;
            // 
            // GetSession
            // 
            this.GetSession.Location = new System.Drawing.Point(351, 38);
            this.GetSession.Name = "GetSession";
            this.GetSession.Size = new System.Drawing.Size(91, 23);
            this.GetSession.TabIndex = 23;
            this.GetSession.Text = "Get Session";
            this.GetSession.UseVisualStyleBackColor = true;
            this.GetSession.Click += new System.EventHandler(this.GetSession_Click);
            // 
            // SetSession
            // 
            this.SetSession.Location = new System.Drawing.Point(254, 38);
            this.SetSession.Name = "SetSession";
            this.SetSession.Size = new System.Drawing.Size(91, 23);
            this.SetSession.TabIndex = 22;
            this.SetSession.Text = "Set Session";
            this.SetSession.UseVisualStyleBackColor = true;
            this.SetSession.Click += new System.EventHandler(this.SetSession_Click);
            // 
            // gbCW
            // 
            this.gbCW.Controls.Add(this.label18);
            this.gbCW.Controls.Add(this.btnUpdateRegistry);
            this.gbCW.Location = new System.Drawing.Point(6, 310);
            this.gbCW.Name = "gbCW";
            this.gbCW.Size = new System.Drawing.Size(217, 45);
            this.gbCW.TabIndex = 22;
            this.gbCW.TabStop = false;
            this.gbCW.Text = "Registry";
            this.gbCW.Enter += new System.EventHandler(this.gbCW_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "Registry:";
            // 
            // btnUpdateRegistry
            // 
            this.btnUpdateRegistry.Location = new System.Drawing.Point(76, 15);
            this.btnUpdateRegistry.Name = "btnUpdateRegistry";
            this.btnUpdateRegistry.Size = new System.Drawing.Size(80, 23);
            this.btnUpdateRegistry.TabIndex = 21;
            this.btnUpdateRegistry.Text = "Update";
            this.btnUpdateRegistry.UseVisualStyleBackColor = true;
            this.btnUpdateRegistry.Click += new System.EventHandler(this.btnUpdateRegistry_Click);
            // 
            // InventorySet
            // 
            this.InventorySet.Controls.Add(this.label44);
            this.InventorySet.Controls.Add(this.btnSetReadTime);
            this.InventorySet.Controls.Add(this.btnGetReadTime);
            this.InventorySet.Controls.Add(this.label42);
            this.InventorySet.Controls.Add(this.label43);
            this.InventorySet.Controls.Add(this.label41);
            this.InventorySet.Controls.Add(this.label40);
            this.InventorySet.Controls.Add(this.txtReadTime8);
            this.InventorySet.Controls.Add(this.txtReadTime7);
            this.InventorySet.Controls.Add(this.txtReadTime6);
            this.InventorySet.Controls.Add(this.txtReadTime5);
            this.InventorySet.Controls.Add(this.txtReadTime4);
            this.InventorySet.Controls.Add(this.txtReadTime3);
            this.InventorySet.Controls.Add(this.txtReadTime2);
            this.InventorySet.Controls.Add(this.txtReadTime1);
            this.InventorySet.Controls.Add(this.label38);
            this.InventorySet.Controls.Add(this.txtPower8);
            this.InventorySet.Controls.Add(this.label37);
            this.InventorySet.Controls.Add(this.txtPower7);
            this.InventorySet.Controls.Add(this.label36);
            this.InventorySet.Controls.Add(this.label35);
            this.InventorySet.Controls.Add(this.label34);
            this.InventorySet.Controls.Add(this.label33);
            this.InventorySet.Controls.Add(this.label32);
            this.InventorySet.Controls.Add(this.label31);
            this.InventorySet.Controls.Add(this.label3);
            this.InventorySet.Controls.Add(this.txtPower6);
            this.InventorySet.Controls.Add(this.txtPower5);
            this.InventorySet.Controls.Add(this.txtPower4);
            this.InventorySet.Controls.Add(this.txtPower3);
            this.InventorySet.Controls.Add(this.txtPower2);
            this.InventorySet.Controls.Add(this.txtPower1);
            this.InventorySet.Controls.Add(this.SetPower);
            this.InventorySet.Controls.Add(this.GetPower);
            this.InventorySet.Controls.Add(this.btnSetIdleTime);
            this.InventorySet.Controls.Add(this.txtIdelTime);
            this.InventorySet.Controls.Add(this.label39);
            this.InventorySet.Controls.Add(this.btnGetIdleTime);
            this.InventorySet.Location = new System.Drawing.Point(6, 5);
            this.InventorySet.Name = "InventorySet";
            this.InventorySet.Size = new System.Drawing.Size(448, 163);
            this.InventorySet.TabIndex = 9;
            this.InventorySet.TabStop = false;
            this.InventorySet.Text = "Power/Read Time";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(192, 120);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(131, 12);
            this.label44.TabIndex = 88;
            this.label44.Text = "Read Time:(10~2550ms)";
            // 
            // btnSetReadTime
            // 
            this.btnSetReadTime.Location = new System.Drawing.Point(351, 72);
            this.btnSetReadTime.Name = "btnSetReadTime";
            this.btnSetReadTime.Size = new System.Drawing.Size(91, 23);
            this.btnSetReadTime.TabIndex = 86;
            this.btnSetReadTime.Text = "Set Read Time";
            this.btnSetReadTime.UseVisualStyleBackColor = true;
            this.btnSetReadTime.Click += new System.EventHandler(this.btnSetReadTime_Click);
            // 
            // btnGetReadTime
            // 
            this.btnGetReadTime.Location = new System.Drawing.Point(351, 95);
            this.btnGetReadTime.Name = "btnGetReadTime";
            this.btnGetReadTime.Size = new System.Drawing.Size(91, 23);
            this.btnGetReadTime.TabIndex = 87;
            this.btnGetReadTime.Text = "Get Read Time";
            this.btnGetReadTime.UseVisualStyleBackColor = true;
            this.btnGetReadTime.Click += new System.EventHandler(this.btnGetReadTime_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(235, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 85;
            this.label42.Text = "Read Time";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(195, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 12);
            this.label43.TabIndex = 84;
            this.label43.Text = "Power";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(92, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 83;
            this.label41.Text = "Read Time";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(52, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 12);
            this.label40.TabIndex = 82;
            this.label40.Text = "Power";
            // 
            // txtReadTime8
            // 
            this.txtReadTime8.Location = new System.Drawing.Point(236, 96);
            this.txtReadTime8.MaxLength = 5;
            this.txtReadTime8.Name = "txtReadTime8";
            this.txtReadTime8.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime8.TabIndex = 81;
            this.txtReadTime8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime7
            // 
            this.txtReadTime7.Location = new System.Drawing.Point(236, 74);
            this.txtReadTime7.MaxLength = 5;
            this.txtReadTime7.Name = "txtReadTime7";
            this.txtReadTime7.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime7.TabIndex = 80;
            this.txtReadTime7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime6
            // 
            this.txtReadTime6.Location = new System.Drawing.Point(236, 52);
            this.txtReadTime6.MaxLength = 5;
            this.txtReadTime6.Name = "txtReadTime6";
            this.txtReadTime6.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime6.TabIndex = 79;
            this.txtReadTime6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime5
            // 
            this.txtReadTime5.Location = new System.Drawing.Point(236, 30);
            this.txtReadTime5.MaxLength = 5;
            this.txtReadTime5.Name = "txtReadTime5";
            this.txtReadTime5.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime5.TabIndex = 78;
            this.txtReadTime5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime4
            // 
            this.txtReadTime4.Location = new System.Drawing.Point(93, 96);
            this.txtReadTime4.MaxLength = 5;
            this.txtReadTime4.Name = "txtReadTime4";
            this.txtReadTime4.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime4.TabIndex = 77;
            this.txtReadTime4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime3
            // 
            this.txtReadTime3.Location = new System.Drawing.Point(93, 74);
            this.txtReadTime3.MaxLength = 5;
            this.txtReadTime3.Name = "txtReadTime3";
            this.txtReadTime3.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime3.TabIndex = 76;
            this.txtReadTime3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime2
            // 
            this.txtReadTime2.Location = new System.Drawing.Point(93, 52);
            this.txtReadTime2.MaxLength = 5;
            this.txtReadTime2.Name = "txtReadTime2";
            this.txtReadTime2.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime2.TabIndex = 75;
            this.txtReadTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtReadTime1
            // 
            this.txtReadTime1.Location = new System.Drawing.Point(93, 30);
            this.txtReadTime1.MaxLength = 5;
            this.txtReadTime1.Name = "txtReadTime1";
            this.txtReadTime1.Size = new System.Drawing.Size(55, 21);
            this.txtReadTime1.TabIndex = 74;
            this.txtReadTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(156, 99);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 69;
            this.label38.Text = "ANT8";
            // 
            // txtPower8
            // 
            this.txtPower8.Location = new System.Drawing.Point(191, 96);
            this.txtPower8.Name = "txtPower8";
            this.txtPower8.Size = new System.Drawing.Size(43, 21);
            this.txtPower8.TabIndex = 68;
            this.txtPower8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(156, 77);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 67;
            this.label37.Text = "ANT7";
            // 
            // txtPower7
            // 
            this.txtPower7.Location = new System.Drawing.Point(191, 74);
            this.txtPower7.Name = "txtPower7";
            this.txtPower7.Size = new System.Drawing.Size(43, 21);
            this.txtPower7.TabIndex = 66;
            this.txtPower7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(156, 55);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 65;
            this.label36.Text = "ANT6";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(156, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 64;
            this.label35.Text = "ANT5";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(13, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 63;
            this.label34.Text = "ANT4";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 77);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 62;
            this.label33.Text = "ANT3";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(13, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 61;
            this.label32.Text = "ANT2";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 34);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 60;
            this.label31.Text = "ANT1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 29;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // txtPower6
            // 
            this.txtPower6.Location = new System.Drawing.Point(191, 52);
            this.txtPower6.Name = "txtPower6";
            this.txtPower6.Size = new System.Drawing.Size(43, 21);
            this.txtPower6.TabIndex = 30;
            this.txtPower6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtPower5
            // 
            this.txtPower5.Location = new System.Drawing.Point(191, 30);
            this.txtPower5.Name = "txtPower5";
            this.txtPower5.Size = new System.Drawing.Size(43, 21);
            this.txtPower5.TabIndex = 29;
            this.txtPower5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtPower4
            // 
            this.txtPower4.Location = new System.Drawing.Point(48, 96);
            this.txtPower4.Name = "txtPower4";
            this.txtPower4.Size = new System.Drawing.Size(43, 21);
            this.txtPower4.TabIndex = 28;
            this.txtPower4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtPower3
            // 
            this.txtPower3.Location = new System.Drawing.Point(48, 74);
            this.txtPower3.Name = "txtPower3";
            this.txtPower3.Size = new System.Drawing.Size(43, 21);
            this.txtPower3.TabIndex = 27;
            this.txtPower3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtPower2
            // 
            this.txtPower2.Location = new System.Drawing.Point(48, 52);
            this.txtPower2.Name = "txtPower2";
            this.txtPower2.Size = new System.Drawing.Size(43, 21);
            this.txtPower2.TabIndex = 26;
            this.txtPower2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // txtPower1
            // 
            this.txtPower1.Location = new System.Drawing.Point(48, 30);
            this.txtPower1.Name = "txtPower1";
            this.txtPower1.Size = new System.Drawing.Size(43, 21);
            this.txtPower1.TabIndex = 15;
            this.txtPower1.TextChanged += new System.EventHandler(this.txtPower1_TextChanged);
            this.txtPower1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // SetPower
            // 
            this.SetPower.Location = new System.Drawing.Point(351, 26);
            this.SetPower.Name = "SetPower";
            this.SetPower.Size = new System.Drawing.Size(91, 23);
            this.SetPower.TabIndex = 16;
            this.SetPower.Text = "Set Power";
            this.SetPower.UseVisualStyleBackColor = true;
            this.SetPower.Click += new System.EventHandler(this.btnSetPowerWithANT_Click);
            // 
            // GetPower
            // 
            this.GetPower.Location = new System.Drawing.Point(351, 49);
            this.GetPower.Name = "GetPower";
            this.GetPower.Size = new System.Drawing.Size(91, 23);
            this.GetPower.TabIndex = 17;
            this.GetPower.Text = "Get Power";
            this.GetPower.UseVisualStyleBackColor = true;
            this.GetPower.Click += new System.EventHandler(this.GetPower_Click);
            // 
            // btnSetIdleTime
            // 
            this.btnSetIdleTime.Location = new System.Drawing.Point(280, 134);
            this.btnSetIdleTime.Name = "btnSetIdleTime";
            this.btnSetIdleTime.Size = new System.Drawing.Size(80, 23);
            this.btnSetIdleTime.TabIndex = 72;
            this.btnSetIdleTime.Text = "Set";
            this.btnSetIdleTime.UseVisualStyleBackColor = true;
            this.btnSetIdleTime.Click += new System.EventHandler(this.btnSetIdleTime_Click);
            // 
            // txtIdelTime
            // 
            this.txtIdelTime.Location = new System.Drawing.Point(78, 135);
            this.txtIdelTime.Name = "txtIdelTime";
            this.txtIdelTime.Size = new System.Drawing.Size(150, 21);
            this.txtIdelTime.TabIndex = 70;
            this.txtIdelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(13, 142);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 12);
            this.label39.TabIndex = 71;
            this.label39.Text = "Idle Time";
            // 
            // btnGetIdleTime
            // 
            this.btnGetIdleTime.Location = new System.Drawing.Point(362, 134);
            this.btnGetIdleTime.Name = "btnGetIdleTime";
            this.btnGetIdleTime.Size = new System.Drawing.Size(80, 23);
            this.btnGetIdleTime.TabIndex = 73;
            this.btnGetIdleTime.Text = "Get";
            this.btnGetIdleTime.UseVisualStyleBackColor = true;
            this.btnGetIdleTime.Click += new System.EventHandler(this.btnGetIdleTime_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gbTypes);
            this.tabPage3.Controls.Add(this.LockTag);
            this.tabPage3.Controls.Add(this.SelectTag);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(460, 438);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Operation Tag";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbTypes
            // 
            this.gbTypes.Controls.Add(this.SELSERVED);
            this.gbTypes.Controls.Add(this.SELEPC);
            this.gbTypes.Controls.Add(this.SELTID);
            this.gbTypes.Controls.Add(this.SELUSER);
            this.gbTypes.Location = new System.Drawing.Point(6, 1);
            this.gbTypes.Name = "gbTypes";
            this.gbTypes.Size = new System.Drawing.Size(448, 34);
            this.gbTypes.TabIndex = 41;
            this.gbTypes.TabStop = false;
            // 
            // SELSERVED
            // 
            this.SELSERVED.AutoSize = true;
            this.SELSERVED.Checked = true;
            this.SELSERVED.Location = new System.Drawing.Point(10, 12);
            this.SELSERVED.Name = "SELSERVED";
            this.SELSERVED.Size = new System.Drawing.Size(71, 16);
            this.SELSERVED.TabIndex = 2;
            this.SELSERVED.TabStop = true;
            this.SELSERVED.Text = "RESERVED";
            this.SELSERVED.UseVisualStyleBackColor = true;
            // 
            // SELEPC
            // 
            this.SELEPC.AutoSize = true;
            this.SELEPC.Location = new System.Drawing.Point(94, 12);
            this.SELEPC.Name = "SELEPC";
            this.SELEPC.Size = new System.Drawing.Size(41, 16);
            this.SELEPC.TabIndex = 3;
            this.SELEPC.Text = "EPC";
            this.SELEPC.UseVisualStyleBackColor = true;
            // 
            // SELTID
            // 
            this.SELTID.AutoSize = true;
            this.SELTID.Location = new System.Drawing.Point(159, 12);
            this.SELTID.Name = "SELTID";
            this.SELTID.Size = new System.Drawing.Size(41, 16);
            this.SELTID.TabIndex = 4;
            this.SELTID.Text = "TID";
            this.SELTID.UseVisualStyleBackColor = true;
            // 
            // SELUSER
            // 
            this.SELUSER.AutoSize = true;
            this.SELUSER.Location = new System.Drawing.Point(225, 12);
            this.SELUSER.Name = "SELUSER";
            this.SELUSER.Size = new System.Drawing.Size(47, 16);
            this.SELUSER.TabIndex = 5;
            this.SELUSER.Text = "USER";
            this.SELUSER.UseVisualStyleBackColor = true;
            // 
            // LockTag
            // 
            this.LockTag.Controls.Add(this.cbMaskEPC2);
            this.LockTag.Controls.Add(this.label20);
            this.LockTag.Controls.Add(this.cbMaskEPC1);
            this.LockTag.Controls.Add(this.buttonLock);
            this.LockTag.Controls.Add(this.cbMaskAccess1);
            this.LockTag.Controls.Add(this.label19);
            this.LockTag.Controls.Add(this.cbMaskTID2);
            this.LockTag.Controls.Add(this.cbMaskAccess2);
            this.LockTag.Controls.Add(this.cbMaskTID1);
            this.LockTag.Controls.Add(this.cbActionKill1);
            this.LockTag.Controls.Add(this.label21);
            this.LockTag.Controls.Add(this.cbMaskUser2);
            this.LockTag.Controls.Add(this.cbActionAccess2);
            this.LockTag.Controls.Add(this.label23);
            this.LockTag.Controls.Add(this.cbMaskUser1);
            this.LockTag.Controls.Add(this.cbActionUser1);
            this.LockTag.Controls.Add(this.cbActionAccess1);
            this.LockTag.Controls.Add(this.label24);
            this.LockTag.Controls.Add(this.cbActionKill2);
            this.LockTag.Controls.Add(this.cbActionUser2);
            this.LockTag.Controls.Add(this.cbActionEPC2);
            this.LockTag.Controls.Add(this.label25);
            this.LockTag.Controls.Add(this.cbMaskKill1);
            this.LockTag.Controls.Add(this.cbActionTID1);
            this.LockTag.Controls.Add(this.cbActionEPC1);
            this.LockTag.Controls.Add(this.label26);
            this.LockTag.Controls.Add(this.cbMaskKill2);
            this.LockTag.Controls.Add(this.cbActionTID2);
            this.LockTag.Location = new System.Drawing.Point(6, 318);
            this.LockTag.Name = "LockTag";
            this.LockTag.Size = new System.Drawing.Size(448, 110);
            this.LockTag.TabIndex = 33;
            this.LockTag.TabStop = false;
            this.LockTag.Text = "Lock Tag";
            // 
            // cbMaskEPC2
            // 
            this.cbMaskEPC2.AutoSize = true;
            this.cbMaskEPC2.Location = new System.Drawing.Point(218, 51);
            this.cbMaskEPC2.Name = "cbMaskEPC2";
            this.cbMaskEPC2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC2.TabIndex = 100;
            this.cbMaskEPC2.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(124, 15);
            this.label20.TabIndex = 115;
            this.label20.Text = "Action(pwd/perma)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMaskEPC1
            // 
            this.cbMaskEPC1.AutoSize = true;
            this.cbMaskEPC1.Location = new System.Drawing.Point(239, 51);
            this.cbMaskEPC1.Name = "cbMaskEPC1";
            this.cbMaskEPC1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC1.TabIndex = 101;
            this.cbMaskEPC1.UseVisualStyleBackColor = true;
            // 
            // buttonLock
            // 
            this.buttonLock.Location = new System.Drawing.Point(366, 51);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(75, 23);
            this.buttonLock.TabIndex = 86;
            this.buttonLock.Text = "Lock";
            this.buttonLock.UseVisualStyleBackColor = true;
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // 
            // cbMaskAccess1
            // 
            this.cbMaskAccess1.AutoSize = true;
            this.cbMaskAccess1.Location = new System.Drawing.Point(197, 51);
            this.cbMaskAccess1.Name = "cbMaskAccess1";
            this.cbMaskAccess1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess1.TabIndex = 99;
            this.cbMaskAccess1.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(4, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 15);
            this.label19.TabIndex = 114;
            this.label19.Text = "Mask(2/1)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMaskTID2
            // 
            this.cbMaskTID2.AutoSize = true;
            this.cbMaskTID2.Location = new System.Drawing.Point(260, 51);
            this.cbMaskTID2.Name = "cbMaskTID2";
            this.cbMaskTID2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID2.TabIndex = 102;
            this.cbMaskTID2.UseVisualStyleBackColor = true;
            // 
            // cbMaskAccess2
            // 
            this.cbMaskAccess2.AutoSize = true;
            this.cbMaskAccess2.Location = new System.Drawing.Point(176, 51);
            this.cbMaskAccess2.Name = "cbMaskAccess2";
            this.cbMaskAccess2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess2.TabIndex = 98;
            this.cbMaskAccess2.UseVisualStyleBackColor = true;
            // 
            // cbMaskTID1
            // 
            this.cbMaskTID1.AutoSize = true;
            this.cbMaskTID1.Location = new System.Drawing.Point(281, 51);
            this.cbMaskTID1.Name = "cbMaskTID1";
            this.cbMaskTID1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID1.TabIndex = 103;
            this.cbMaskTID1.UseVisualStyleBackColor = true;
            // 
            // cbActionKill1
            // 
            this.cbActionKill1.AutoSize = true;
            this.cbActionKill1.Location = new System.Drawing.Point(155, 73);
            this.cbActionKill1.Name = "cbActionKill1";
            this.cbActionKill1.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill1.TabIndex = 97;
            this.cbActionKill1.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(300, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 15);
            this.label21.TabIndex = 113;
            this.label21.Text = "User";
            // 
            // cbMaskUser2
            // 
            this.cbMaskUser2.AutoSize = true;
            this.cbMaskUser2.Location = new System.Drawing.Point(302, 51);
            this.cbMaskUser2.Name = "cbMaskUser2";
            this.cbMaskUser2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser2.TabIndex = 104;
            this.cbMaskUser2.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess2
            // 
            this.cbActionAccess2.AutoSize = true;
            this.cbActionAccess2.Location = new System.Drawing.Point(176, 73);
            this.cbActionAccess2.Name = "cbActionAccess2";
            this.cbActionAccess2.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess2.TabIndex = 96;
            this.cbActionAccess2.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(264, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 15);
            this.label23.TabIndex = 112;
            this.label23.Text = "TID";
            // 
            // cbMaskUser1
            // 
            this.cbMaskUser1.AutoSize = true;
            this.cbMaskUser1.Location = new System.Drawing.Point(323, 51);
            this.cbMaskUser1.Name = "cbMaskUser1";
            this.cbMaskUser1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser1.TabIndex = 105;
            this.cbMaskUser1.UseVisualStyleBackColor = true;
            // 
            // cbActionUser1
            // 
            this.cbActionUser1.AutoSize = true;
            this.cbActionUser1.Location = new System.Drawing.Point(323, 73);
            this.cbActionUser1.Name = "cbActionUser1";
            this.cbActionUser1.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser1.TabIndex = 89;
            this.cbActionUser1.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess1
            // 
            this.cbActionAccess1.AutoSize = true;
            this.cbActionAccess1.Location = new System.Drawing.Point(197, 73);
            this.cbActionAccess1.Name = "cbActionAccess1";
            this.cbActionAccess1.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess1.TabIndex = 95;
            this.cbActionAccess1.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(222, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 15);
            this.label24.TabIndex = 111;
            this.label24.Text = "EPC";
            // 
            // cbActionKill2
            // 
            this.cbActionKill2.AutoSize = true;
            this.cbActionKill2.Location = new System.Drawing.Point(134, 73);
            this.cbActionKill2.Name = "cbActionKill2";
            this.cbActionKill2.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill2.TabIndex = 106;
            this.cbActionKill2.UseVisualStyleBackColor = true;
            // 
            // cbActionUser2
            // 
            this.cbActionUser2.AutoSize = true;
            this.cbActionUser2.Location = new System.Drawing.Point(302, 73);
            this.cbActionUser2.Name = "cbActionUser2";
            this.cbActionUser2.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser2.TabIndex = 90;
            this.cbActionUser2.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC2
            // 
            this.cbActionEPC2.AutoSize = true;
            this.cbActionEPC2.Location = new System.Drawing.Point(218, 73);
            this.cbActionEPC2.Name = "cbActionEPC2";
            this.cbActionEPC2.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC2.TabIndex = 94;
            this.cbActionEPC2.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(172, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 15);
            this.label25.TabIndex = 110;
            this.label25.Text = "Access";
            // 
            // cbMaskKill1
            // 
            this.cbMaskKill1.AutoSize = true;
            this.cbMaskKill1.Location = new System.Drawing.Point(155, 51);
            this.cbMaskKill1.Name = "cbMaskKill1";
            this.cbMaskKill1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill1.TabIndex = 107;
            this.cbMaskKill1.UseVisualStyleBackColor = true;
            // 
            // cbActionTID1
            // 
            this.cbActionTID1.AutoSize = true;
            this.cbActionTID1.Location = new System.Drawing.Point(281, 73);
            this.cbActionTID1.Name = "cbActionTID1";
            this.cbActionTID1.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID1.TabIndex = 91;
            this.cbActionTID1.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC1
            // 
            this.cbActionEPC1.AutoSize = true;
            this.cbActionEPC1.Location = new System.Drawing.Point(239, 73);
            this.cbActionEPC1.Name = "cbActionEPC1";
            this.cbActionEPC1.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC1.TabIndex = 93;
            this.cbActionEPC1.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(140, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 15);
            this.label26.TabIndex = 109;
            this.label26.Text = "Kill";
            // 
            // cbMaskKill2
            // 
            this.cbMaskKill2.AutoSize = true;
            this.cbMaskKill2.Location = new System.Drawing.Point(134, 51);
            this.cbMaskKill2.Name = "cbMaskKill2";
            this.cbMaskKill2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill2.TabIndex = 108;
            this.cbMaskKill2.UseVisualStyleBackColor = true;
            // 
            // cbActionTID2
            // 
            this.cbActionTID2.AutoSize = true;
            this.cbActionTID2.Location = new System.Drawing.Point(260, 73);
            this.cbActionTID2.Name = "cbActionTID2";
            this.cbActionTID2.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID2.TabIndex = 92;
            this.cbActionTID2.UseVisualStyleBackColor = true;
            // 
            // SelectTag
            // 
            this.SelectTag.Controls.Add(this.btnSelectMask);
            this.SelectTag.Controls.Add(this.cmbAction);
            this.SelectTag.Controls.Add(this.label14);
            this.SelectTag.Controls.Add(this.cmbTarget);
            this.SelectTag.Controls.Add(this.label5);
            this.SelectTag.Controls.Add(this.label17);
            this.SelectTag.Controls.Add(this.txtSelectedTag);
            this.SelectTag.Controls.Add(this.SelOffset);
            this.SelectTag.Controls.Add(this.label15);
            this.SelectTag.Location = new System.Drawing.Point(6, 41);
            this.SelectTag.Name = "SelectTag";
            this.SelectTag.Size = new System.Drawing.Size(448, 130);
            this.SelectTag.TabIndex = 32;
            this.SelectTag.TabStop = false;
            this.SelectTag.Text = "Selected Tag";
            // 
            // btnSelectMask
            // 
            this.btnSelectMask.Location = new System.Drawing.Point(366, 52);
            this.btnSelectMask.Name = "btnSelectMask";
            this.btnSelectMask.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMask.TabIndex = 46;
            this.btnSelectMask.Text = "Select";
            this.btnSelectMask.UseVisualStyleBackColor = true;
            this.btnSelectMask.Click += new System.EventHandler(this.btnSelectMask_Click);
            // 
            // cmbAction
            // 
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Location = new System.Drawing.Point(134, 99);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(195, 20);
            this.cmbAction.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 106);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "Action";
            // 
            // cmbTarget
            // 
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbTarget.Location = new System.Drawing.Point(134, 73);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(195, 20);
            this.cmbTarget.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "Target:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 41;
            this.label17.Text = "Selected Tag:";
            // 
            // txtSelectedTag
            // 
            this.txtSelectedTag.Location = new System.Drawing.Point(134, 19);
            this.txtSelectedTag.Name = "txtSelectedTag";
            this.txtSelectedTag.Size = new System.Drawing.Size(195, 21);
            this.txtSelectedTag.TabIndex = 0;
            // 
            // SelOffset
            // 
            this.SelOffset.Location = new System.Drawing.Point(134, 46);
            this.SelOffset.MaxLength = 8;
            this.SelOffset.Name = "SelOffset";
            this.SelOffset.Size = new System.Drawing.Size(195, 21);
            this.SelOffset.TabIndex = 1;
            this.SelOffset.Text = "0";
            this.SelOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SelOffset_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 33;
            this.label15.Text = "Start Address:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ReadPassward);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.text_off);
            this.groupBox4.Controls.Add(this.ReadLenth);
            this.groupBox4.Controls.Add(this.write3);
            this.groupBox4.Controls.Add(this.butKill);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.Write_Epc);
            this.groupBox4.Controls.Add(this.ReadTag);
            this.groupBox4.Controls.Add(this.txtEpc);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(6, 177);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(448, 135);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Write/Read/Kill Tag";
            // 
            // ReadPassward
            // 
            this.ReadPassward.Location = new System.Drawing.Point(134, 101);
            this.ReadPassward.MaxLength = 8;
            this.ReadPassward.Name = "ReadPassward";
            this.ReadPassward.Size = new System.Drawing.Size(195, 21);
            this.ReadPassward.TabIndex = 1;
            this.ReadPassward.Text = "00000000";
            this.ReadPassward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadPassward_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 40;
            this.label16.Text = "Write Memory:(Hex)";
            // 
            // text_off
            // 
            this.text_off.Location = new System.Drawing.Point(134, 46);
            this.text_off.MaxLength = 8;
            this.text_off.Name = "text_off";
            this.text_off.Size = new System.Drawing.Size(195, 21);
            this.text_off.TabIndex = 1;
            this.text_off.Text = "0";
            this.text_off.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_off_KeyPress);
            // 
            // ReadLenth
            // 
            this.ReadLenth.Location = new System.Drawing.Point(134, 73);
            this.ReadLenth.MaxLength = 4;
            this.ReadLenth.Name = "ReadLenth";
            this.ReadLenth.Size = new System.Drawing.Size(195, 21);
            this.ReadLenth.TabIndex = 2;
            this.ReadLenth.Text = "0";
            this.ReadLenth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadLenth_KeyPress);
            // 
            // write3
            // 
            this.write3.AutoSize = true;
            this.write3.Location = new System.Drawing.Point(10, 52);
            this.write3.Name = "write3";
            this.write3.Size = new System.Drawing.Size(89, 12);
            this.write3.TabIndex = 37;
            this.write3.Text = "Start Address:";
            // 
            // butKill
            // 
            this.butKill.Location = new System.Drawing.Point(366, 94);
            this.butKill.Name = "butKill";
            this.butKill.Size = new System.Drawing.Size(75, 23);
            this.butKill.TabIndex = 6;
            this.butKill.Text = "Kill";
            this.butKill.UseVisualStyleBackColor = true;
            this.butKill.Click += new System.EventHandler(this.butKill_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 35;
            this.label12.Text = "Password:(Hex)";
            // 
            // Write_Epc
            // 
            this.Write_Epc.Location = new System.Drawing.Point(366, 29);
            this.Write_Epc.Name = "Write_Epc";
            this.Write_Epc.Size = new System.Drawing.Size(75, 23);
            this.Write_Epc.TabIndex = 6;
            this.Write_Epc.Text = "Write";
            this.Write_Epc.UseVisualStyleBackColor = true;
            this.Write_Epc.Click += new System.EventHandler(this.Write_Epc_Click);
            // 
            // ReadTag
            // 
            this.ReadTag.Location = new System.Drawing.Point(366, 62);
            this.ReadTag.Name = "ReadTag";
            this.ReadTag.Size = new System.Drawing.Size(75, 23);
            this.ReadTag.TabIndex = 3;
            this.ReadTag.Text = "Read";
            this.ReadTag.UseVisualStyleBackColor = true;
            this.ReadTag.Click += new System.EventHandler(this.ReadTag_Click);
            // 
            // txtEpc
            // 
            this.txtEpc.Location = new System.Drawing.Point(134, 20);
            this.txtEpc.Name = "txtEpc";
            this.txtEpc.Size = new System.Drawing.Size(195, 21);
            this.txtEpc.TabIndex = 0;
            this.txtEpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEpc_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 34;
            this.label11.Text = "Length";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbTCPIPAddr);
            this.groupBox2.Controls.Add(this.btnTCPDiscon);
            this.groupBox2.Controls.Add(this.btnTCPConnect);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.TcpPort);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 51);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(613, 41);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TCP";
            // 
            // cmbTCPIPAddr
            // 
            this.cmbTCPIPAddr.FormattingEnabled = true;
            this.cmbTCPIPAddr.Location = new System.Drawing.Point(284, 14);
            this.cmbTCPIPAddr.Name = "cmbTCPIPAddr";
            this.cmbTCPIPAddr.Size = new System.Drawing.Size(119, 20);
            this.cmbTCPIPAddr.TabIndex = 2;
            // 
            // btnTCPDiscon
            // 
            this.btnTCPDiscon.Location = new System.Drawing.Point(514, 14);
            this.btnTCPDiscon.Name = "btnTCPDiscon";
            this.btnTCPDiscon.Size = new System.Drawing.Size(75, 23);
            this.btnTCPDiscon.TabIndex = 1;
            this.btnTCPDiscon.Text = "DisConnect";
            this.btnTCPDiscon.UseVisualStyleBackColor = true;
            this.btnTCPDiscon.Click += new System.EventHandler(this.btnTcpDiscon_Click);
            // 
            // btnTCPConnect
            // 
            this.btnTCPConnect.Location = new System.Drawing.Point(424, 14);
            this.btnTCPConnect.Name = "btnTCPConnect";
            this.btnTCPConnect.Size = new System.Drawing.Size(75, 23);
            this.btnTCPConnect.TabIndex = 0;
            this.btnTCPConnect.Text = "Connect";
            this.btnTCPConnect.UseVisualStyleBackColor = true;
            this.btnTCPConnect.Click += new System.EventHandler(this.btnTcpConnect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "IP Address";
            // 
            // TcpPort
            // 
            this.TcpPort.Location = new System.Drawing.Point(88, 14);
            this.TcpPort.Name = "TcpPort";
            this.TcpPort.ReadOnly = true;
            this.TcpPort.Size = new System.Drawing.Size(90, 21);
            this.TcpPort.TabIndex = 1;
            this.TcpPort.TabStop = false;
            this.TcpPort.Text = "5000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSearch);
            this.groupBox3.Controls.Add(this.txtUdpPort);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(12, 95);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(613, 41);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "UDP";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(424, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtUdpPort
            // 
            this.txtUdpPort.Location = new System.Drawing.Point(88, 14);
            this.txtUdpPort.Name = "txtUdpPort";
            this.txtUdpPort.ReadOnly = true;
            this.txtUdpPort.Size = new System.Drawing.Size(90, 21);
            this.txtUdpPort.TabIndex = 1;
            this.txtUdpPort.TabStop = false;
            this.txtUdpPort.Text = "50001";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Port";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblAllTagCnt);
            this.tabPage2.Controls.Add(this.lblSingulationRate);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.lblTotalDuration);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.lblTotalUnique);
            this.tabPage2.Controls.Add(this.lblTotalUniqueTitle);
            this.tabPage2.Controls.Add(this.lblTotalSingulation);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.gbAnt);
            this.tabPage2.Controls.Add(this.lblCount);
            this.tabPage2.Controls.Add(this.Clear);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.StartInventory);
            this.tabPage2.Controls.Add(this.DatalistView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(753, 436);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Inventory Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblAllTagCnt
            // 
            this.lblAllTagCnt.AutoSize = true;
            this.lblAllTagCnt.Location = new System.Drawing.Point(425, 78);
            this.lblAllTagCnt.Name = "lblAllTagCnt";
            this.lblAllTagCnt.Size = new System.Drawing.Size(11, 12);
            this.lblAllTagCnt.TabIndex = 50;
            this.lblAllTagCnt.Text = "0";
            // 
            // lblSingulationRate
            // 
            this.lblSingulationRate.AutoSize = true;
            this.lblSingulationRate.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSingulationRate.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblSingulationRate.Location = new System.Drawing.Point(592, 341);
            this.lblSingulationRate.Name = "lblSingulationRate";
            this.lblSingulationRate.Size = new System.Drawing.Size(17, 16);
            this.lblSingulationRate.TabIndex = 49;
            this.lblSingulationRate.Text = "0";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(579, 321);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(173, 12);
            this.label49.TabIndex = 48;
            this.label49.Text = "Singulation Rate (tags/sec):";
            // 
            // lblTotalDuration
            // 
            this.lblTotalDuration.AutoSize = true;
            this.lblTotalDuration.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalDuration.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalDuration.Location = new System.Drawing.Point(592, 285);
            this.lblTotalDuration.Name = "lblTotalDuration";
            this.lblTotalDuration.Size = new System.Drawing.Size(17, 16);
            this.lblTotalDuration.TabIndex = 47;
            this.lblTotalDuration.Text = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(579, 265);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(125, 12);
            this.label48.TabIndex = 46;
            this.label48.Text = "Total Duration (ms):";
            // 
            // lblTotalUnique
            // 
            this.lblTotalUnique.AutoSize = true;
            this.lblTotalUnique.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalUnique.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalUnique.Location = new System.Drawing.Point(592, 229);
            this.lblTotalUnique.Name = "lblTotalUnique";
            this.lblTotalUnique.Size = new System.Drawing.Size(17, 16);
            this.lblTotalUnique.TabIndex = 45;
            this.lblTotalUnique.Text = "0";
            // 
            // lblTotalUniqueTitle
            // 
            this.lblTotalUniqueTitle.AutoSize = true;
            this.lblTotalUniqueTitle.Location = new System.Drawing.Point(579, 209);
            this.lblTotalUniqueTitle.Name = "lblTotalUniqueTitle";
            this.lblTotalUniqueTitle.Size = new System.Drawing.Size(83, 12);
            this.lblTotalUniqueTitle.TabIndex = 44;
            this.lblTotalUniqueTitle.Text = "Total Unique:";
            // 
            // lblTotalSingulation
            // 
            this.lblTotalSingulation.AutoSize = true;
            this.lblTotalSingulation.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalSingulation.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalSingulation.Location = new System.Drawing.Point(592, 173);
            this.lblTotalSingulation.Name = "lblTotalSingulation";
            this.lblTotalSingulation.Size = new System.Drawing.Size(17, 16);
            this.lblTotalSingulation.TabIndex = 43;
            this.lblTotalSingulation.Text = "0";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(579, 153);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(113, 12);
            this.label45.TabIndex = 42;
            this.label45.Text = "Total Singulation:";
            // 
            // gbAnt
            // 
            this.gbAnt.Controls.Add(this.groupBox7);
            this.gbAnt.Controls.Add(this.label47);
            this.gbAnt.Controls.Add(this.txtInventoryRound);
            this.gbAnt.Controls.Add(this.label30);
            this.gbAnt.Controls.Add(this.txtElapsedTime);
            this.gbAnt.Controls.Add(this.label29);
            this.gbAnt.Controls.Add(this.txtTagCount);
            this.gbAnt.Controls.Add(this.label28);
            this.gbAnt.Controls.Add(this.cbAnt1);
            this.gbAnt.Controls.Add(this.cbAnt4);
            this.gbAnt.Controls.Add(this.cbAnt7);
            this.gbAnt.Controls.Add(this.cbAnt2);
            this.gbAnt.Controls.Add(this.cbAnt6);
            this.gbAnt.Controls.Add(this.cbAnt3);
            this.gbAnt.Controls.Add(this.cbAnt8);
            this.gbAnt.Controls.Add(this.cbAnt5);
            this.gbAnt.Location = new System.Drawing.Point(101, -3);
            this.gbAnt.Name = "gbAnt";
            this.gbAnt.Size = new System.Drawing.Size(646, 70);
            this.gbAnt.TabIndex = 41;
            this.gbAnt.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbRssiOff);
            this.groupBox7.Controls.Add(this.rbRssiOn);
            this.groupBox7.Location = new System.Drawing.Point(535, 33);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(89, 29);
            this.groupBox7.TabIndex = 89;
            this.groupBox7.TabStop = false;
            // 
            // rbRssiOff
            // 
            this.rbRssiOff.AutoSize = true;
            this.rbRssiOff.Location = new System.Drawing.Point(43, 10);
            this.rbRssiOff.Name = "rbRssiOff";
            this.rbRssiOff.Size = new System.Drawing.Size(41, 16);
            this.rbRssiOff.TabIndex = 86;
            this.rbRssiOff.Text = "OFF";
            this.rbRssiOff.UseVisualStyleBackColor = true;
            // 
            // rbRssiOn
            // 
            this.rbRssiOn.AutoSize = true;
            this.rbRssiOn.Checked = true;
            this.rbRssiOn.Location = new System.Drawing.Point(3, 10);
            this.rbRssiOn.Name = "rbRssiOn";
            this.rbRssiOn.Size = new System.Drawing.Size(35, 16);
            this.rbRssiOn.TabIndex = 85;
            this.rbRssiOn.TabStop = true;
            this.rbRssiOn.Text = "ON";
            this.rbRssiOn.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(447, 46);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(77, 12);
            this.label47.TabIndex = 88;
            this.label47.Text = "RSSI(ON/OFF)";
            // 
            // txtInventoryRound
            // 
            this.txtInventoryRound.Location = new System.Drawing.Point(220, 40);
            this.txtInventoryRound.MaxLength = 5;
            this.txtInventoryRound.Name = "txtInventoryRound";
            this.txtInventoryRound.Size = new System.Drawing.Size(55, 21);
            this.txtInventoryRound.TabIndex = 83;
            this.txtInventoryRound.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(122, 46);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 12);
            this.label30.TabIndex = 82;
            this.label30.Text = "Inventory Round";
            // 
            // txtElapsedTime
            // 
            this.txtElapsedTime.Location = new System.Drawing.Point(386, 39);
            this.txtElapsedTime.MaxLength = 5;
            this.txtElapsedTime.Name = "txtElapsedTime";
            this.txtElapsedTime.Size = new System.Drawing.Size(55, 21);
            this.txtElapsedTime.TabIndex = 81;
            this.txtElapsedTime.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(278, 46);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(107, 12);
            this.label29.TabIndex = 80;
            this.label29.Text = "Elapsed Time(sec)";
            // 
            // txtTagCount
            // 
            this.txtTagCount.Location = new System.Drawing.Point(64, 40);
            this.txtTagCount.MaxLength = 5;
            this.txtTagCount.Name = "txtTagCount";
            this.txtTagCount.Size = new System.Drawing.Size(55, 21);
            this.txtTagCount.TabIndex = 79;
            this.txtTagCount.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 42;
            this.label28.Text = "Tag Count";
            // 
            // cbAnt1
            // 
            this.cbAnt1.AutoSize = true;
            this.cbAnt1.Location = new System.Drawing.Point(6, 16);
            this.cbAnt1.Name = "cbAnt1";
            this.cbAnt1.Size = new System.Drawing.Size(48, 16);
            this.cbAnt1.TabIndex = 26;
            this.cbAnt1.Text = "ANT1";
            this.cbAnt1.UseVisualStyleBackColor = true;
            this.cbAnt1.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt4
            // 
            this.cbAnt4.AutoSize = true;
            this.cbAnt4.Location = new System.Drawing.Point(156, 16);
            this.cbAnt4.Name = "cbAnt4";
            this.cbAnt4.Size = new System.Drawing.Size(48, 16);
            this.cbAnt4.TabIndex = 27;
            this.cbAnt4.Text = "ANT4";
            this.cbAnt4.UseVisualStyleBackColor = true;
            this.cbAnt4.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt7
            // 
            this.cbAnt7.AutoSize = true;
            this.cbAnt7.Location = new System.Drawing.Point(306, 16);
            this.cbAnt7.Name = "cbAnt7";
            this.cbAnt7.Size = new System.Drawing.Size(48, 16);
            this.cbAnt7.TabIndex = 33;
            this.cbAnt7.Text = "ANT7";
            this.cbAnt7.UseVisualStyleBackColor = true;
            this.cbAnt7.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt2
            // 
            this.cbAnt2.AutoSize = true;
            this.cbAnt2.BackColor = System.Drawing.Color.Transparent;
            this.cbAnt2.Location = new System.Drawing.Point(56, 16);
            this.cbAnt2.Name = "cbAnt2";
            this.cbAnt2.Size = new System.Drawing.Size(48, 16);
            this.cbAnt2.TabIndex = 28;
            this.cbAnt2.Text = "ANT2";
            this.cbAnt2.UseVisualStyleBackColor = false;
            this.cbAnt2.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt6
            // 
            this.cbAnt6.AutoSize = true;
            this.cbAnt6.BackColor = System.Drawing.Color.Transparent;
            this.cbAnt6.Location = new System.Drawing.Point(256, 16);
            this.cbAnt6.Name = "cbAnt6";
            this.cbAnt6.Size = new System.Drawing.Size(48, 16);
            this.cbAnt6.TabIndex = 32;
            this.cbAnt6.Text = "ANT6";
            this.cbAnt6.UseVisualStyleBackColor = false;
            this.cbAnt6.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt3
            // 
            this.cbAnt3.AutoSize = true;
            this.cbAnt3.Location = new System.Drawing.Point(106, 16);
            this.cbAnt3.Name = "cbAnt3";
            this.cbAnt3.Size = new System.Drawing.Size(48, 16);
            this.cbAnt3.TabIndex = 29;
            this.cbAnt3.Text = "ANT3";
            this.cbAnt3.UseVisualStyleBackColor = true;
            this.cbAnt3.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt8
            // 
            this.cbAnt8.AutoSize = true;
            this.cbAnt8.Location = new System.Drawing.Point(356, 16);
            this.cbAnt8.Name = "cbAnt8";
            this.cbAnt8.Size = new System.Drawing.Size(48, 16);
            this.cbAnt8.TabIndex = 31;
            this.cbAnt8.Text = "ANT8";
            this.cbAnt8.UseVisualStyleBackColor = true;
            this.cbAnt8.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // cbAnt5
            // 
            this.cbAnt5.AutoSize = true;
            this.cbAnt5.Location = new System.Drawing.Point(206, 16);
            this.cbAnt5.Name = "cbAnt5";
            this.cbAnt5.Size = new System.Drawing.Size(48, 16);
            this.cbAnt5.TabIndex = 30;
            this.cbAnt5.Text = "ANT5";
            this.cbAnt5.UseVisualStyleBackColor = true;
            this.cbAnt5.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(610, 57);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(53, 12);
            this.lblCount.TabIndex = 19;
            this.lblCount.Text = "        ";
            // 
            // Clear
            // 
            this.Clear.Location = new System.Drawing.Point(503, 70);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(75, 23);
            this.Clear.TabIndex = 18;
            this.Clear.Text = "Flush";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "All Tag Count:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "Tag List";
            // 
            // StartInventory
            // 
            this.StartInventory.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartInventory.Location = new System.Drawing.Point(5, 14);
            this.StartInventory.Name = "StartInventory";
            this.StartInventory.Size = new System.Drawing.Size(89, 44);
            this.StartInventory.TabIndex = 1;
            this.StartInventory.Text = "Start";
            this.StartInventory.UseVisualStyleBackColor = true;
            this.StartInventory.Click += new System.EventHandler(this.startInventory_Click);
            // 
            // DatalistView
            // 
            this.DatalistView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DatalistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader7,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader6});
            this.DatalistView.FullRowSelect = true;
            this.DatalistView.GridLines = true;
            this.DatalistView.HideSelection = false;
            this.DatalistView.Location = new System.Drawing.Point(6, 93);
            this.DatalistView.Name = "DatalistView";
            this.DatalistView.ShowItemToolTips = true;
            this.DatalistView.Size = new System.Drawing.Size(571, 337);
            this.DatalistView.TabIndex = 12;
            this.DatalistView.UseCompatibleStateImageBehavior = false;
            this.DatalistView.View = System.Windows.Forms.View.Details;
            this.DatalistView.SelectedIndexChanged += new System.EventHandler(this.DatalistView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Index";
            this.columnHeader1.Width = 43;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "PC";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "EPC";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "RSSI";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Data";
            this.columnHeader5.Width = 105;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Antenna Port";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Count";
            this.columnHeader6.Width = 70;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(493, 210);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(761, 462);
            this.tabControl2.TabIndex = 4;
            // 
            // Devmes
            // 
            this.Devmes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Devmes.BackColor = System.Drawing.Color.White;
            this.Devmes.Location = new System.Drawing.Point(654, 7);
            this.Devmes.Multiline = true;
            this.Devmes.Name = "Devmes";
            this.Devmes.ReadOnly = true;
            this.Devmes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Devmes.Size = new System.Drawing.Size(596, 201);
            this.Devmes.TabIndex = 4;
            this.Devmes.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Dns_Text);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.Gateway_Text);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.SubnetMask_Text);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.StaticIP_Text);
            this.groupBox5.Controls.Add(this.SetStaticIP_Btn);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(12, 136);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(613, 71);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "IP Set";
            // 
            // Dns_Text
            // 
            this.Dns_Text.Location = new System.Drawing.Point(316, 46);
            this.Dns_Text.Name = "Dns_Text";
            this.Dns_Text.Size = new System.Drawing.Size(119, 21);
            this.Dns_Text.TabIndex = 10;
            this.Dns_Text.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(239, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 9;
            this.label27.Text = "Dns";
            // 
            // Gateway_Text
            // 
            this.Gateway_Text.Location = new System.Drawing.Point(88, 41);
            this.Gateway_Text.Name = "Gateway_Text";
            this.Gateway_Text.Size = new System.Drawing.Size(119, 21);
            this.Gateway_Text.TabIndex = 8;
            this.Gateway_Text.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 7;
            this.label22.Text = "Gateway";
            // 
            // SubnetMask_Text
            // 
            this.SubnetMask_Text.Location = new System.Drawing.Point(316, 14);
            this.SubnetMask_Text.Name = "SubnetMask_Text";
            this.SubnetMask_Text.Size = new System.Drawing.Size(119, 21);
            this.SubnetMask_Text.TabIndex = 6;
            this.SubnetMask_Text.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(239, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "Subnet Mask";
            // 
            // StaticIP_Text
            // 
            this.StaticIP_Text.Location = new System.Drawing.Point(88, 12);
            this.StaticIP_Text.Name = "StaticIP_Text";
            this.StaticIP_Text.Size = new System.Drawing.Size(119, 21);
            this.StaticIP_Text.TabIndex = 4;
            this.StaticIP_Text.TabStop = false;
            // 
            // SetStaticIP_Btn
            // 
            this.SetStaticIP_Btn.Location = new System.Drawing.Point(514, 41);
            this.SetStaticIP_Btn.Name = "SetStaticIP_Btn";
            this.SetStaticIP_Btn.Size = new System.Drawing.Size(75, 23);
            this.SetStaticIP_Btn.TabIndex = 0;
            this.SetStaticIP_Btn.Text = "Set";
            this.SetStaticIP_Btn.UseVisualStyleBackColor = true;
            this.SetStaticIP_Btn.Click += new System.EventHandler(this.SetStaticIP_Btn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "IP Address";
            // 
            // readTimer
            // 
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // BelveTia_Demo_Tool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Devmes);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BelveTia_Demo_Tool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelveTia_Demo_Tool 2.0.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BelveTia_Demo_Tool_FormClosing);
            this.Load += new System.EventHandler(this.BelveTia_Demo_Tool_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.gbSetGet.ResumeLayout(false);
            this.gbSetGet.PerformLayout();
            this.gbCW.ResumeLayout(false);
            this.gbCW.PerformLayout();
            this.InventorySet.ResumeLayout(false);
            this.InventorySet.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbTypes.ResumeLayout(false);
            this.gbTypes.PerformLayout();
            this.LockTag.ResumeLayout(false);
            this.LockTag.PerformLayout();
            this.SelectTag.ResumeLayout(false);
            this.SelectTag.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbAnt.ResumeLayout(false);
            this.gbAnt.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Parameterless delegate passed to Invoke by the three callback handlers.
        /// </summary>
        private delegate void ProcessDelegate();

        /// <summary>
        /// Container that owns readTimer; Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnVcpDisconnect;
        private System.Windows.Forms.Button Connect;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TcpPort;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtUdpPort;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox ComPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnTCPConnect;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox InventorySet;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnTCPDiscon;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button Clear;
        private System.Windows.Forms.TextBox SelOffset;
        private AsReaderP51N_Demo_Tool.DoubleBufferListView DatalistView;
        private System.Windows.Forms.TextBox text_off;
        private System.Windows.Forms.TextBox txtEpc;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button StartInventory;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label write3;
        private System.Windows.Forms.Button Write_Epc;
        private System.Windows.Forms.Button ReadTag;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ReadLenth;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TextBox Devmes;
        private System.Windows.Forms.GroupBox gbSetGet;
        private System.Windows.Forms.Button GetSession;
        private System.Windows.Forms.Button SetSession;
        public System.Windows.Forms.TextBox txtPower1;
        private System.Windows.Forms.Button SetPower;
        private System.Windows.Forms.Button GetPower;
        private System.Windows.Forms.GroupBox gbCW;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox LockTag;
        private System.Windows.Forms.Button butKill;
        private System.Windows.Forms.GroupBox SelectTag;
        private System.Windows.Forms.ComboBox cmbAction;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSelectedTag;
        private System.Windows.Forms.RadioButton SELSERVED;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton SELUSER;
        private System.Windows.Forms.RadioButton SELTID;
        private System.Windows.Forms.RadioButton SELEPC;
        private System.Windows.Forms.GroupBox gbTypes;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtBaudRate;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPower2;
        public System.Windows.Forms.TextBox txtPower6;
        public System.Windows.Forms.TextBox txtPower5;
        public System.Windows.Forms.TextBox txtPower4;
        public System.Windows.Forms.TextBox txtPower3;
        private System.Windows.Forms.Button btnDefaultSetting;
        private System.Windows.Forms.ComboBox cmbCollision;
        private System.Windows.Forms.Button btnGetCollision;
        private System.Windows.Forms.Button btnSetCollision;
        private System.Windows.Forms.ComboBox cmbChannel;
        private System.Windows.Forms.Button btnGetChannel;
        private System.Windows.Forms.Button btnSetChannel;
        private System.Windows.Forms.ComboBox cmbSession;
        private System.Windows.Forms.CheckBox cbAnt7;
        private System.Windows.Forms.CheckBox cbAnt6;
        private System.Windows.Forms.TextBox ReadPassward;
        private System.Windows.Forms.CheckBox cbAnt8;
        private System.Windows.Forms.CheckBox cbAnt5;
        private System.Windows.Forms.CheckBox cbAnt3;
        private System.Windows.Forms.CheckBox cbAnt2;
        private System.Windows.Forms.CheckBox cbAnt4;
        private System.Windows.Forms.CheckBox cbAnt1;
        private System.Windows.Forms.Button btnSetIdleTime;
        private System.Windows.Forms.Button btnGetIdleTime;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox txtIdelTime;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox txtPower8;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtPower7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox gbAnt;
        private System.Windows.Forms.ComboBox cmbRegion;
        private System.Windows.Forms.Button btnGetRegion;
        private System.Windows.Forms.Button btnSetRegion;
        public System.Windows.Forms.TextBox txtReadTime1;
        public System.Windows.Forms.TextBox txtReadTime4;
        public System.Windows.Forms.TextBox txtReadTime3;
        public System.Windows.Forms.TextBox txtReadTime2;
        public System.Windows.Forms.TextBox txtReadTime8;
        public System.Windows.Forms.TextBox txtReadTime7;
        public System.Windows.Forms.TextBox txtReadTime6;
        public System.Windows.Forms.TextBox txtReadTime5;
        private System.Windows.Forms.Button btnSetReadTime;
        private System.Windows.Forms.Button btnGetReadTime;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btnSelectMask;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox Dns_Text;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Gateway_Text;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox SubnetMask_Text;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox StaticIP_Text;
        private System.Windows.Forms.Button SetStaticIP_Btn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnGetSdkVersion;
        public System.Windows.Forms.TextBox tx_sdkversion;
        public System.Windows.Forms.TextBox txtInventoryRound;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtElapsedTime;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtTagCount;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbRssiOff;
        private System.Windows.Forms.RadioButton rbRssiOn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox cbMaskKill1;
        private System.Windows.Forms.Button btnUpdateRegistry;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox cbMaskAccess2;
        private System.Windows.Forms.CheckBox cbMaskAccess1;
        private System.Windows.Forms.CheckBox cbMaskEPC2;
        private System.Windows.Forms.Label lblTotalUnique;
        private System.Windows.Forms.Label lblTotalUniqueTitle;
        private System.Windows.Forms.Label lblTotalSingulation;
        private System.Windows.Forms.Label lblSingulationRate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblTotalDuration;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblAllTagCnt;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnFirmwareUpdate;
        private System.Windows.Forms.Button btnGetFwVersion;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblFwVersion;
        private System.Windows.Forms.CheckBox cbMaskEPC1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox cbMaskUser2;
        private System.Windows.Forms.CheckBox cbActionAccess2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox cbMaskUser1;
        private System.Windows.Forms.CheckBox cbActionUser1;
        private System.Windows.Forms.CheckBox cbActionAccess1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cbActionKill2;
        private System.Windows.Forms.CheckBox cbActionUser2;
        private System.Windows.Forms.CheckBox cbActionEPC2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox cbActionKill1;
        private System.Windows.Forms.CheckBox cbActionTID1;
        private System.Windows.Forms.CheckBox cbActionEPC1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox cbMaskKill2;
        private System.Windows.Forms.CheckBox cbActionTID2;
        private System.Windows.Forms.Button buttonLock;
        private System.Windows.Forms.CheckBox cbMaskTID2;
        private System.Windows.Forms.CheckBox cbMaskTID1;
        private System.Windows.Forms.ComboBox cmbTCPIPAddr;
        private System.Windows.Forms.GroupBox groupBox8;
    }
}
