/*
 * Lets the user pick a serial port and baud rate, opens the port through the shared PortManager
 * and keeps the choice and the connected flag in application settings. The constructor loads the
 * saved name, rate and flag and fills the port list from the names the system reports.
 * SetConnections reopens the saved port if the saved flag was set. The Connect and Disconnect
 * buttons open or close the port, update the fields and save them. SetConditionLabel keeps the
 * buttons and lists in step with the connected state, and the caller reads the outcome back
 * through PortName, BaudRate and IsConnect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalraVia
{
    public class Frm_Settingth : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private GroupBox groupBox1;
        private LinkLabel llbl_Condition;
        private Label label3;
        private Label label2;
        private Label label1;
        private Button btn_Close;
        private Label lbl_BaudRate;
        private Label lbl_Port;
        private ComboBox cb_BaudRate;
        private ComboBox cb_PortNumber;
        private Button btn_Disconnect;
        private Button btn_Connect;

        private string _portName = "";
        private int _baudRate;
        private bool _isConnect;
        /// <summary>
        /// One settings instance serves both the constructor's load and SaveConfiguration's save,
        /// so Save writes exactly the values assigned to it here.
        /// </summary>
        private Properties.Settings set;
        /// <summary>
        /// Port manager passed in by the caller; this form opens and closes its port but does not
        /// dispose it.
        /// </summary>
        private PortManager _portManager;

        public Frm_Settingth(PortManager p_portManager)
        {
            InitializeComponent();

            _portManager = p_portManager;
            set = new Properties.Settings();
            _baudRate = set.BaudRate;
            _portName = set.PortName;
            _isConnect = set.IsConnect;

            cb_PortNumber.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // IndexOf gives -1 when the saved port is not among the listed names, so the first
            // listed port is chosen instead; with no ports nothing is selected and Connect refuses
            // to proceed.
            int selIndex = cb_PortNumber.Items.IndexOf(_portName);
            if (selIndex != -1)
                cb_PortNumber.SelectedIndex = selIndex;
            else if (cb_PortNumber.Items.Count > 0)
                cb_PortNumber.SelectedIndex = 0;
            // Index 0 is the only rate in the list, "9600".
            cb_BaudRate.SelectedIndex = 0;
        }

        public string PortName
        {
            get { return _portName; }
        }

        public int BaudRate
        {
            get { return _baudRate; }
        }

        public bool IsConnect
        {
            get { return _isConnect; }
        }

        /// <summary>
        /// Any exception from the settings store is swallowed, so a failed save leaves the fields
        /// changed in memory while the stored values stay as they were.
        /// </summary>
        private void SaveConfiguration()
        {
            try
            {
                set.PortName = _portName;
                int index = cb_BaudRate.SelectedIndex;
                if (index == 0)
                    _baudRate = 9600;
                else
                    _baudRate = 9600;
                set.BaudRate = _baudRate;
                set.IsConnect = _isConnect;
                set.Save();
            }
            catch { }
        }

        /// <summary>
        /// While connected, Connect and both lists are disabled so port settings cannot change
        /// under an open port; Disconnect has to be used first.
        /// </summary>
        private void SetConditionLabel(bool p_condit)
        {
            if (p_condit)
            {
                llbl_Condition.Text = "Порт сконфигурирован";
                llbl_Condition.LinkColor = System.Drawing.Color.Green;
                btn_Disconnect.Enabled = true;
                btn_Connect.Enabled = false;
                cb_BaudRate.Enabled = false;
                cb_PortNumber.Enabled = false;
            }
            else
            {
                llbl_Condition.Text = "Порт не сконфигурирован";
                llbl_Condition.LinkColor = System.Drawing.Color.Red;
                btn_Disconnect.Enabled = false;
                btn_Connect.Enabled = true;
                cb_BaudRate.Enabled = true;
                cb_PortNumber.Enabled = true;
            }
        }

        /// <summary>
        /// An open is attempted only when the saved flag was set; on failure the flag is cleared in
        /// memory but not saved, so the next start tries again.
        /// </summary>
        public void SetConnections()
        {
            if (_isConnect)
            {
                bool cond = _portManager.ConfigAndOpenPort(_portName, _baudRate);
                if (!cond)
                    _isConnect = false;
            }
            SetConditionLabel(_isConnect);
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // Both lists are DropDownList, so no port is selected only when the system reported
            // none.
            if (cb_PortNumber.SelectedItem == null)
            {
                SetConditionLabel(false);
                MessageBox.Show("Конфигурирование порта с текущими настройками невозможно.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string portName = cb_PortNumber.SelectedItem.ToString();
            int baudRate = int.Parse(cb_BaudRate.SelectedItem.ToString());
            // Fields are updated and saved only after the port actually opened, so a failed
            // attempt keeps the last settings that worked.
            if (_portManager.ConfigAndOpenPort(portName, baudRate))
            {
                _portName = portName;
                _baudRate = baudRate;
                _isConnect = true;
                SaveConfiguration();
                SetConditionLabel(true);
            }
            else
            {
                SetConditionLabel(false);
                MessageBox.Show("Конфигурирование порта с текущими настройками невозможно.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            // The flag is saved as false so that a later SetConnections will not reopen the port.
            _portManager.ClosePort();
            _isConnect = false;
            SaveConfiguration();
            SetConditionLabel(false);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Settingth));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.llbl_Condition = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.cb_BaudRate = new System.Windows.Forms.ComboBox();
            this.cb_PortNumber = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 168);
            this.panel1.TabIndex = 0;

            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(390, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 168);
            this.panel2.TabIndex = 0;

            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(5, 163);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(385, 5);
            this.panel3.TabIndex = 1;

            this.groupBox1.Controls.Add(this.btn_Connect);
            this.groupBox1.Controls.Add(this.btn_Disconnect);
            this.groupBox1.Controls.Add(this.llbl_Condition);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_Close);
            this.groupBox1.Controls.Add(this.lbl_BaudRate);
            this.groupBox1.Controls.Add(this.lbl_Port);
            this.groupBox1.Controls.Add(this.cb_BaudRate);
            this.groupBox1.Controls.Add(this.cb_PortNumber);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 163);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;

            this.btn_Connect.Location = new System.Drawing.Point(92, 136);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(91, 23);
            this.btn_Connect.TabIndex = 11;
            this.btn_Connect.Text = "Установить";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);

            this.btn_Disconnect.Location = new System.Drawing.Point(189, 136);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(91, 23);
            this.btn_Disconnect.TabIndex = 12;
            this.btn_Disconnect.Text = "Разорвать";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);

            this.llbl_Condition.AutoSize = true;
            this.llbl_Condition.LinkColor = System.Drawing.Color.Red;
            this.llbl_Condition.Location = new System.Drawing.Point(117, 107);
            this.llbl_Condition.Name = "llbl_Condition";
            this.llbl_Condition.Size = new System.Drawing.Size(140, 13);
            this.llbl_Condition.TabIndex = 10;
            this.llbl_Condition.TabStop = true;
            this.llbl_Condition.Text = "Порт не сконфигурирован";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Состояние:";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Связь";

            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(51, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "_____________________________________________________";

            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(286, 136);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(91, 23);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "Закрыть";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);

            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Location = new System.Drawing.Point(25, 75);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(58, 13);
            this.lbl_BaudRate.TabIndex = 5;
            this.lbl_BaudRate.Text = "Скорость:";

            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(25, 40);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(35, 13);
            this.lbl_Port.TabIndex = 4;
            this.lbl_Port.Text = "Порт:";

            this.cb_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BaudRate.FormattingEnabled = true;
            this.cb_BaudRate.Items.AddRange(new object[] { "9600" });
            this.cb_BaudRate.Location = new System.Drawing.Point(111, 72);
            this.cb_BaudRate.Name = "cb_BaudRate";
            this.cb_BaudRate.Size = new System.Drawing.Size(265, 21);
            this.cb_BaudRate.TabIndex = 3;

            this.cb_PortNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PortNumber.FormattingEnabled = true;
            this.cb_PortNumber.Location = new System.Drawing.Point(111, 37);
            this.cb_PortNumber.Name = "cb_PortNumber";
            this.cb_PortNumber.Size = new System.Drawing.Size(265, 21);
            this.cb_PortNumber.Sorted = true;
            this.cb_PortNumber.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 168);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(403, 202);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(403, 202);
            this.Name = "Frm_Settingth";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки соединения";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
