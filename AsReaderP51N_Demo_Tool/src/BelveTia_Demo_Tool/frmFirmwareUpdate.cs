/*
 * Lets the user pick a .hex file and sends its colon-separated pieces to the device one at a time,
 * with progress shown on a bar. btnOpen_Click fills the path box through getfile, which also asks
 * Device to load the hex. txtFilePath_TextChanged enables Update only while the box holds text.
 * btnUpdate_Click rereads the file and sends the pieces in order, stopping at the first one the
 * device rejects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using AsReaderP51N_Demo_Tool;

namespace BelveTia_Demo_Tool
{
    public class frmFirmwareUpdate : Form
    {
        private GroupBox groupBox6;
        private Button btnOpen;
        private TextBox txtFilePath;
        private Button btnUpdate;
        private ProgressBar progressBar1;
        private TextBox Devmes;
        private IContainer components = null;

        public frmFirmwareUpdate()
        {
            InitializeComponent();
        }

        #region Function
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled, no name comes
        /// back, or Device.UpdateLoadHex fails; with Multiselect on, FileName gives only the first
        /// selected file.
        /// </summary>
        private string getfile()
        {
            string path = string.Empty;
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Multiselect = true;
            openfile.Title = "打开";
            openfile.Filter = "Hex files(*.hex)|*.hex";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(openfile.FileName))
                {
                    path = openfile.FileName;
                    bool ok = Device.UpdateLoadHex();
                    if (ok)
                    {

                    }
                    else
                    {
                        MessageBox.Show("Hex load error!");
                        path = string.Empty;
                    }
                }
                else
                {
                    MessageBox.Show("No files.");
                }
            }

            return path;
        }
        #endregion

        #region Event
        private void btnOpen_Click(object sender, EventArgs e)
        {
            //Open button
            progressBar1.Value = 0;
            // Assigning the path fires txtFilePath_TextChanged, so an empty result from a failed
            // load leaves Update disabled.
            txtFilePath.Text = getfile();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //Update button
            System.Windows.Forms.MessageBox.Show("Bootloader activated");
            this.Devmes.Clear();
            string load;
            try
            {
                // The path box can be typed in, so the file may be missing or unreadable.
                load = System.IO.File.ReadAllText(txtFilePath.Text, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hex load error! " + ex.Message);
                return;
            }
            // Text before the first colon lands in element 0, so each later element holds one
            // record's body without its colon.
            string[] dataline = load.Split(':');
            progressBar1.Maximum = (dataline.Length);
            progressBar1.Value = 0;
            progressBar1.Step = 1;
            // Only indices 2 through Length-3 are sent: for 10 pieces, i runs from 2 to 7, giving
            // six sends, and the bar, whose Maximum is 10, stops at 6.
            for (int i = 2; i < (dataline.Length - 2); i++)
            {
                progressBar1.Value = progressBar1.Value + progressBar1.Step;
                bool ok = Device.UpdateFirmware(dataline[i]);
                if (ok)
                {
                    // Clearing the path fires txtFilePath_TextChanged, which disables the Update
                    // button after the first accepted record.
                    txtFilePath.Text = string.Empty;
                }
                else
                {
                    MessageBox.Show("Hex load error!");
                    return;
                }
            }
            MessageBox.Show("Update complete...Please reset your hardware");
        }
        /// <summary>
        /// Update is usable only while a path is present, whether it was typed or set by code.
        /// </summary>
        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            //Update
            if (string.IsNullOrEmpty(txtFilePath.Text))
            {
                btnUpdate.Enabled = false;
            }
            else
            {
                btnUpdate.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Update starts disabled and becomes usable only once the path box has text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFirmwareUpdate));
            this.groupBox6 = new GroupBox();
            this.txtFilePath = new TextBox();
            this.btnUpdate = new Button();
            this.btnOpen = new Button();
            this.progressBar1 = new ProgressBar();
            this.Devmes = new TextBox();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtFilePath);
            this.groupBox6.Controls.Add(this.btnUpdate);
            this.groupBox6.Controls.Add(this.btnOpen);
            this.groupBox6.Location = new Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(459, 105);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "File";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new Point(12, 65);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(433, 21);
            this.txtFilePath.TabIndex = 23;
            this.txtFilePath.TextChanged += new EventHandler(this.txtFilePath_TextChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new Point(140, 20);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(122, 31);
            this.btnUpdate.TabIndex = 22;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new Point(12, 20);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(122, 31);
            this.btnOpen.TabIndex = 21;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 123);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(459, 23);
            this.progressBar1.TabIndex = 25;
            // 
            // Devmes
            // 
            this.Devmes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Devmes.BackColor = Color.White;
            this.Devmes.Location = new Point(12, 152);
            this.Devmes.Multiline = true;
            this.Devmes.Name = "Devmes";
            this.Devmes.ScrollBars = ScrollBars.Both;
            this.Devmes.Size = new Size(459, 0);
            this.Devmes.TabIndex = 26;
            this.Devmes.TabStop = false;
            // 
            // frmFirmwareUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 161);
            this.Controls.Add(this.Devmes);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox6);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmwareUpdate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
