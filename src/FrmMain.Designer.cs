namespace DalraVia
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_ComNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_BaudRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Speed = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Connections = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_OperationName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspb_Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.tsmi_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Command = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ComSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSL_Work = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_Commands = new System.Windows.Forms.ToolStrip();
            this.tsb_Read = new System.Windows.Forms.ToolStripButton();
            this.tsb_Write = new System.Windows.Forms.ToolStripButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_Head_Line3 = new System.Windows.Forms.TextBox();
            this.tb_Head_Line2 = new System.Windows.Forms.TextBox();
            this.tb_Head_Line1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tb_Nalog4 = new System.Windows.Forms.TextBox();
            this.tb_Nalog3 = new System.Windows.Forms.TextBox();
            this.tb_Nalog2 = new System.Windows.Forms.TextBox();
            this.tb_Nalog1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tb_NeobnItog = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ch_Block_Light = new System.Windows.Forms.CheckBox();
            this.ch_Block_Ni = new System.Windows.Forms.CheckBox();
            this.ch_Block_KKM = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_PrintImpuls = new System.Windows.Forms.ComboBox();
            this.cb_Font = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_AdminPasw = new System.Windows.Forms.TextBox();
            this.tb_TechnikuePasw = new System.Windows.Forms.TextBox();
            this.tb_Cassire2Pasw = new System.Windows.Forms.TextBox();
            this.tb_Cassire1Pasw = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_Discont4 = new System.Windows.Forms.TextBox();
            this.tb_Discont3 = new System.Windows.Forms.TextBox();
            this.tb_Discont2 = new System.Windows.Forms.TextBox();
            this.tb_Discont1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cb_maxInputDigit = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.statusStrip_Main.SuspendLayout();
            this.menuStrip_Main.SuspendLayout();
            this.toolStrip_Commands.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel_Port,
            this.tssl_ComNumber,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel_BaudRate,
            this.tssl_Speed,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.tssl_Connections,
            this.toolStripStatusLabel1,
            this.tssl_OperationName,
            this.toolStripStatusLabel2,
            this.tspb_Progress});
            this.statusStrip_Main.Location = new System.Drawing.Point(0, 474);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(595, 22);
            this.statusStrip_Main.TabIndex = 1;
            this.statusStrip_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(22, 17);
            this.toolStripStatusLabel7.Text = "     ";
            // 
            // toolStripStatusLabel_Port
            // 
            this.toolStripStatusLabel_Port.Name = "toolStripStatusLabel_Port";
            this.toolStripStatusLabel_Port.Size = new System.Drawing.Size(36, 17);
            this.toolStripStatusLabel_Port.Text = "Порт:";
            // 
            // tssl_ComNumber
            // 
            this.tssl_ComNumber.IsLink = true;
            this.tssl_ComNumber.Name = "tssl_ComNumber";
            this.tssl_ComNumber.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel6.Text = "   ";
            // 
            // toolStripStatusLabel_BaudRate
            // 
            this.toolStripStatusLabel_BaudRate.Name = "toolStripStatusLabel_BaudRate";
            this.toolStripStatusLabel_BaudRate.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel_BaudRate.Text = "Скорость:";
            // 
            // tssl_Speed
            // 
            this.tssl_Speed.IsLink = true;
            this.tssl_Speed.Name = "tssl_Speed";
            this.tssl_Speed.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel4.Text = "   ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(82, 17);
            this.toolStripStatusLabel5.Text = "Подключение:";
            // 
            // tssl_Connections
            // 
            this.tssl_Connections.IsLink = true;
            this.tssl_Connections.Name = "tssl_Connections";
            this.tssl_Connections.Size = new System.Drawing.Size(0, 17);
            this.tssl_Connections.Click += new System.EventHandler(this.tssl_Connections_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel1.Text = "   ";
            // 
            // tssl_OperationName
            // 
            this.tssl_OperationName.IsLink = true;
            this.tssl_OperationName.Name = "tssl_OperationName";
            this.tssl_OperationName.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(46, 17);
            this.toolStripStatusLabel2.Text = "             ";
            // 
            // tspb_Progress
            // 
            this.tspb_Progress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tspb_Progress.Name = "tspb_Progress";
            this.tspb_Progress.Size = new System.Drawing.Size(100, 16);
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_File,
            this.tsmi_Command,
            this.tsmi_Options});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(595, 24);
            this.menuStrip_Main.TabIndex = 5;
            // 
            // tsmi_File
            // 
            this.tsmi_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Exit});
            this.tsmi_File.Name = "tsmi_File";
            this.tsmi_File.Size = new System.Drawing.Size(45, 20);
            this.tsmi_File.Text = "&Файл";
            // 
            // tsmi_Exit
            // 
            this.tsmi_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_Exit.Name = "tsmi_Exit";
            this.tsmi_Exit.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt;
            this.tsmi_Exit.Size = new System.Drawing.Size(158, 22);
            this.tsmi_Exit.Text = "&Выход";
            this.tsmi_Exit.Click += new System.EventHandler(this.tsmi_Exit_Click);
            // 
            // tsmi_Command
            // 
            this.tsmi_Command.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Read,
            this.tsmi_Write});
            this.tsmi_Command.Name = "tsmi_Command";
            this.tsmi_Command.Size = new System.Drawing.Size(65, 20);
            this.tsmi_Command.Text = "&Команды";
            // 
            // tsmi_Read
            // 
            this.tsmi_Read.Image = global::DalraVia.Properties.Resources.Read;
            this.tsmi_Read.Name = "tsmi_Read";
            this.tsmi_Read.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmi_Read.Size = new System.Drawing.Size(242, 22);
            this.tsmi_Read.Text = "&Чтение данных из ККМ";
            this.tsmi_Read.Click += new System.EventHandler(this.tsmi_Read_Click);
            // 
            // tsmi_Write
            // 
            this.tsmi_Write.Enabled = false;
            this.tsmi_Write.Image = global::DalraVia.Properties.Resources.Write;
            this.tsmi_Write.Name = "tsmi_Write";
            this.tsmi_Write.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.tsmi_Write.Size = new System.Drawing.Size(242, 22);
            this.tsmi_Write.Text = "&Запись данных в ККМ";
            this.tsmi_Write.Click += new System.EventHandler(this.tsmi_Write_Click);
            // 
            // tsmi_Options
            // 
            this.tsmi_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Help,
            this.tsmi_ComSettings});
            this.tsmi_Options.Name = "tsmi_Options";
            this.tsmi_Options.Size = new System.Drawing.Size(51, 20);
            this.tsmi_Options.Text = "&Опции";
            // 
            // tsmi_Help
            // 
            this.tsmi_Help.Name = "tsmi_Help";
            this.tsmi_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmi_Help.Size = new System.Drawing.Size(242, 22);
            this.tsmi_Help.Text = "&Справка";
            this.tsmi_Help.Click += new System.EventHandler(this.tsmi_Help_Click);
            // 
            // tsmi_ComSettings
            // 
            this.tsmi_ComSettings.Name = "tsmi_ComSettings";
            this.tsmi_ComSettings.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.O)));
            this.tsmi_ComSettings.Size = new System.Drawing.Size(242, 22);
            this.tsmi_ComSettings.Text = "&Настройка порта";
            this.tsmi_ComSettings.Click += new System.EventHandler(this.tsmi_ComSettings_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tSL_Work
            // 
            this.tSL_Work.Name = "tSL_Work";
            this.tSL_Work.Size = new System.Drawing.Size(0, 22);
            this.tSL_Work.Visible = false;
            // 
            // toolStrip_Commands
            // 
            this.toolStrip_Commands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_Commands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator,
            this.tsb_Read,
            this.tsb_Write,
            this.toolStripSeparator1,
            this.tSL_Work});
            this.toolStrip_Commands.Location = new System.Drawing.Point(0, 24);
            this.toolStrip_Commands.Name = "toolStrip_Commands";
            this.toolStrip_Commands.Size = new System.Drawing.Size(595, 25);
            this.toolStrip_Commands.TabIndex = 7;
            this.toolStrip_Commands.Text = "toolStrip1";
            // 
            // tsb_Read
            // 
            this.tsb_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Read.Image = global::DalraVia.Properties.Resources.Read;
            this.tsb_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Read.Name = "tsb_Read";
            this.tsb_Read.Size = new System.Drawing.Size(23, 22);
            this.tsb_Read.Text = "Чтение настроек ККМ";
            this.tsb_Read.Click += new System.EventHandler(this.tsmi_Read_Click);
            // 
            // tsb_Write
            // 
            this.tsb_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Write.Enabled = false;
            this.tsb_Write.Image = global::DalraVia.Properties.Resources.Write;
            this.tsb_Write.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Write.Name = "tsb_Write";
            this.tsb_Write.Size = new System.Drawing.Size(23, 22);
            this.tsb_Write.Text = "Запись настроек ККМ";
            this.tsb_Write.Click += new System.EventHandler(this.tsmi_Write_Click);
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(236, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(5, 111);
            this.panel11.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_Head_Line3);
            this.groupBox2.Controls.Add(this.tb_Head_Line2);
            this.groupBox2.Controls.Add(this.tb_Head_Line1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 111);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Заголовок чека";
            // 
            // tb_Head_Line3
            // 
            this.tb_Head_Line3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tb_Head_Line3.Location = new System.Drawing.Point(6, 74);
            this.tb_Head_Line3.MaxLength = 18;
            this.tb_Head_Line3.Name = "tb_Head_Line3";
            this.tb_Head_Line3.Size = new System.Drawing.Size(224, 22);
            this.tb_Head_Line3.TabIndex = 13;
            this.tb_Head_Line3.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            // 
            // tb_Head_Line2
            // 
            this.tb_Head_Line2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tb_Head_Line2.Location = new System.Drawing.Point(7, 48);
            this.tb_Head_Line2.MaxLength = 18;
            this.tb_Head_Line2.Name = "tb_Head_Line2";
            this.tb_Head_Line2.Size = new System.Drawing.Size(224, 22);
            this.tb_Head_Line2.TabIndex = 12;
            this.tb_Head_Line2.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            // 
            // tb_Head_Line1
            // 
            this.tb_Head_Line1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tb_Head_Line1.Location = new System.Drawing.Point(7, 22);
            this.tb_Head_Line1.MaxLength = 18;
            this.tb_Head_Line1.Name = "tb_Head_Line1";
            this.tb_Head_Line1.Size = new System.Drawing.Size(223, 22);
            this.tb_Head_Line1.TabIndex = 11;
            this.tb_Head_Line1.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tb_Nalog4);
            this.groupBox5.Controls.Add(this.tb_Nalog3);
            this.groupBox5.Controls.Add(this.tb_Nalog2);
            this.groupBox5.Controls.Add(this.tb_Nalog1);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(241, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(344, 111);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Налоги";
            // 
            // tb_Nalog4
            // 
            this.tb_Nalog4.Location = new System.Drawing.Point(173, 85);
            this.tb_Nalog4.MaxLength = 6;
            this.tb_Nalog4.Name = "tb_Nalog4";
            this.tb_Nalog4.Size = new System.Drawing.Size(169, 20);
            this.tb_Nalog4.TabIndex = 17;
            this.tb_Nalog4.Text = "0";
            this.tb_Nalog4.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Nalog4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Nalog4_KeyPress);
            // 
            // tb_Nalog3
            // 
            this.tb_Nalog3.Location = new System.Drawing.Point(173, 63);
            this.tb_Nalog3.MaxLength = 6;
            this.tb_Nalog3.Name = "tb_Nalog3";
            this.tb_Nalog3.Size = new System.Drawing.Size(169, 20);
            this.tb_Nalog3.TabIndex = 16;
            this.tb_Nalog3.Text = "0";
            this.tb_Nalog3.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Nalog3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Nalog3_KeyPress);
            // 
            // tb_Nalog2
            // 
            this.tb_Nalog2.Location = new System.Drawing.Point(173, 41);
            this.tb_Nalog2.MaxLength = 6;
            this.tb_Nalog2.Name = "tb_Nalog2";
            this.tb_Nalog2.Size = new System.Drawing.Size(169, 20);
            this.tb_Nalog2.TabIndex = 15;
            this.tb_Nalog2.Text = "0";
            this.tb_Nalog2.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Nalog2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Nalog2_KeyPress);
            // 
            // tb_Nalog1
            // 
            this.tb_Nalog1.Location = new System.Drawing.Point(173, 19);
            this.tb_Nalog1.MaxLength = 6;
            this.tb_Nalog1.Name = "tb_Nalog1";
            this.tb_Nalog1.Size = new System.Drawing.Size(169, 20);
            this.tb_Nalog1.TabIndex = 14;
            this.tb_Nalog1.Text = "0";
            this.tb_Nalog1.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Nalog1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Nalog1_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Налоговая ставка №4 (%)..........";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Налоговая ставка №2 (%)...........";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Налоговая ставка №1 (%)...........";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Налоговая ставка №3 (%)...........";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tb_NeobnItog);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(236, 66);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Суммы";
            // 
            // tb_NeobnItog
            // 
            this.tb_NeobnItog.Location = new System.Drawing.Point(6, 35);
            this.tb_NeobnItog.Name = "tb_NeobnItog";
            this.tb_NeobnItog.ReadOnly = true;
            this.tb_NeobnItog.Size = new System.Drawing.Size(224, 20);
            this.tb_NeobnItog.TabIndex = 9;
            this.tb_NeobnItog.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Необнуляемый итог";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ch_Block_Light);
            this.groupBox6.Controls.Add(this.ch_Block_Ni);
            this.groupBox6.Controls.Add(this.ch_Block_KKM);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(5, 174);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(585, 46);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Блокировки";
            // 
            // ch_Block_Light
            // 
            this.ch_Block_Light.AutoSize = true;
            this.ch_Block_Light.Location = new System.Drawing.Point(487, 18);
            this.ch_Block_Light.Name = "ch_Block_Light";
            this.ch_Block_Light.Size = new System.Drawing.Size(81, 17);
            this.ch_Block_Light.TabIndex = 8;
            this.ch_Block_Light.Text = "Подсветка";
            this.ch_Block_Light.UseVisualStyleBackColor = true;
            // 
            // ch_Block_Ni
            // 
            this.ch_Block_Ni.AutoSize = true;
            this.ch_Block_Ni.Location = new System.Drawing.Point(275, 18);
            this.ch_Block_Ni.Name = "ch_Block_Ni";
            this.ch_Block_Ni.Size = new System.Drawing.Size(188, 17);
            this.ch_Block_Ni.TabIndex = 7;
            this.ch_Block_Ni.Text = "Блокировка ККМ по паролю НИ";
            this.ch_Block_Ni.UseVisualStyleBackColor = true;
            // 
            // ch_Block_KKM
            // 
            this.ch_Block_KKM.AutoSize = true;
            this.ch_Block_KKM.Location = new System.Drawing.Point(26, 19);
            this.ch_Block_KKM.Name = "ch_Block_KKM";
            this.ch_Block_KKM.Size = new System.Drawing.Size(243, 17);
            this.ch_Block_KKM.TabIndex = 6;
            this.ch_Block_KKM.Text = "Блокировка ККМ налоговым инспектором";
            this.ch_Block_KKM.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(5, 220);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(585, 5);
            this.panel6.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_PrintImpuls);
            this.groupBox3.Controls.Add(this.cb_Font);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(236, 125);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Настройки печати";
            // 
            // cb_PrintImpuls
            // 
            this.cb_PrintImpuls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PrintImpuls.FormattingEnabled = true;
            this.cb_PrintImpuls.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.cb_PrintImpuls.Location = new System.Drawing.Point(7, 40);
            this.cb_PrintImpuls.Name = "cb_PrintImpuls";
            this.cb_PrintImpuls.Size = new System.Drawing.Size(223, 21);
            this.cb_PrintImpuls.TabIndex = 0;
            // 
            // cb_Font
            // 
            this.cb_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Font.FormattingEnabled = true;
            this.cb_Font.Items.AddRange(new object[] {
            "Стандартный",
            "Экономичный"});
            this.cb_Font.Location = new System.Drawing.Point(7, 92);
            this.cb_Font.Name = "cb_Font";
            this.cb_Font.Size = new System.Drawing.Size(223, 21);
            this.cb_Font.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Шрифт";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Импульс печати";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_AdminPasw);
            this.groupBox4.Controls.Add(this.tb_TechnikuePasw);
            this.groupBox4.Controls.Add(this.tb_Cassire2Pasw);
            this.groupBox4.Controls.Add(this.tb_Cassire1Pasw);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(241, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(344, 125);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Пароли";
            // 
            // tb_AdminPasw
            // 
            this.tb_AdminPasw.Location = new System.Drawing.Point(123, 97);
            this.tb_AdminPasw.MaxLength = 6;
            this.tb_AdminPasw.Name = "tb_AdminPasw";
            this.tb_AdminPasw.Size = new System.Drawing.Size(214, 20);
            this.tb_AdminPasw.TabIndex = 5;
            this.tb_AdminPasw.Text = "00";
            this.tb_AdminPasw.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_AdminPasw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_AdminPasw_KeyPress);
            // 
            // tb_TechnikuePasw
            // 
            this.tb_TechnikuePasw.Location = new System.Drawing.Point(123, 71);
            this.tb_TechnikuePasw.MaxLength = 6;
            this.tb_TechnikuePasw.Name = "tb_TechnikuePasw";
            this.tb_TechnikuePasw.Size = new System.Drawing.Size(214, 20);
            this.tb_TechnikuePasw.TabIndex = 4;
            this.tb_TechnikuePasw.Text = "00";
            this.tb_TechnikuePasw.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_TechnikuePasw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_TechnikuePasw_KeyPress);
            // 
            // tb_Cassire2Pasw
            // 
            this.tb_Cassire2Pasw.Location = new System.Drawing.Point(123, 45);
            this.tb_Cassire2Pasw.MaxLength = 6;
            this.tb_Cassire2Pasw.Name = "tb_Cassire2Pasw";
            this.tb_Cassire2Pasw.Size = new System.Drawing.Size(214, 20);
            this.tb_Cassire2Pasw.TabIndex = 3;
            this.tb_Cassire2Pasw.Text = "02";
            this.tb_Cassire2Pasw.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Cassire2Pasw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Cassire2Pasw_KeyPress);
            // 
            // tb_Cassire1Pasw
            // 
            this.tb_Cassire1Pasw.Location = new System.Drawing.Point(123, 19);
            this.tb_Cassire1Pasw.MaxLength = 6;
            this.tb_Cassire1Pasw.Name = "tb_Cassire1Pasw";
            this.tb_Cassire1Pasw.Size = new System.Drawing.Size(215, 20);
            this.tb_Cassire1Pasw.TabIndex = 2;
            this.tb_Cassire1Pasw.Text = "01";
            this.tb_Cassire1Pasw.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Cassire1Pasw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Cassire1Pasw_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Кассир 1......................";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Администратор..........";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Кассир 2......................";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Техник.........................";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 420);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(590, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 425);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 469);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(590, 5);
            this.panel3.TabIndex = 10;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(5, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(585, 125);
            this.panel4.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(236, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 125);
            this.panel5.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.groupBox1);
            this.panel12.Controls.Add(this.panel8);
            this.panel12.Controls.Add(this.panel10);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(5, 225);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(585, 128);
            this.panel12.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_Discont4);
            this.groupBox1.Controls.Add(this.tb_Discont3);
            this.groupBox1.Controls.Add(this.tb_Discont2);
            this.groupBox1.Controls.Add(this.tb_Discont1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(241, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 128);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Скидка\\наценка";
            // 
            // tb_Discont4
            // 
            this.tb_Discont4.Location = new System.Drawing.Point(173, 97);
            this.tb_Discont4.MaxLength = 6;
            this.tb_Discont4.Name = "tb_Discont4";
            this.tb_Discont4.Size = new System.Drawing.Size(164, 20);
            this.tb_Discont4.TabIndex = 17;
            this.tb_Discont4.Text = "0";
            this.tb_Discont4.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Discont4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Discont4_KeyPress);
            // 
            // tb_Discont3
            // 
            this.tb_Discont3.Location = new System.Drawing.Point(173, 71);
            this.tb_Discont3.MaxLength = 6;
            this.tb_Discont3.Name = "tb_Discont3";
            this.tb_Discont3.Size = new System.Drawing.Size(164, 20);
            this.tb_Discont3.TabIndex = 16;
            this.tb_Discont3.Text = "0";
            this.tb_Discont3.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Discont3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Discont3_KeyPress);
            // 
            // tb_Discont2
            // 
            this.tb_Discont2.Location = new System.Drawing.Point(173, 45);
            this.tb_Discont2.MaxLength = 6;
            this.tb_Discont2.Name = "tb_Discont2";
            this.tb_Discont2.Size = new System.Drawing.Size(164, 20);
            this.tb_Discont2.TabIndex = 15;
            this.tb_Discont2.Text = "0";
            this.tb_Discont2.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Discont2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Discont2_KeyPress);
            // 
            // tb_Discont1
            // 
            this.tb_Discont1.Location = new System.Drawing.Point(173, 19);
            this.tb_Discont1.MaxLength = 6;
            this.tb_Discont1.Name = "tb_Discont1";
            this.tb_Discont1.Size = new System.Drawing.Size(164, 20);
            this.tb_Discont1.TabIndex = 14;
            this.tb_Discont1.Text = "0";
            this.tb_Discont1.Click += new System.EventHandler(this.tb_Head_Line1_Click);
            this.tb_Discont1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Discont1_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Скидка/наценка №4 (%)..............";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Скидка/наценка №2 (%)..............";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(167, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "Скидка/наценка №1 (%).............";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Скидка/наценка №3 (%)..............";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(236, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 128);
            this.panel8.TabIndex = 15;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.groupBox8);
            this.panel10.Controls.Add(this.groupBox7);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(236, 128);
            this.panel10.TabIndex = 16;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cb_maxInputDigit);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 66);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(236, 62);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Разррядность";
            // 
            // cb_maxInputDigit
            // 
            this.cb_maxInputDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_maxInputDigit.FormattingEnabled = true;
            this.cb_maxInputDigit.Items.AddRange(new object[] {
            "3",
            "4",
            "5"});
            this.cb_maxInputDigit.Location = new System.Drawing.Point(6, 34);
            this.cb_maxInputDigit.Name = "cb_maxInputDigit";
            this.cb_maxInputDigit.Size = new System.Drawing.Size(224, 21);
            this.cb_maxInputDigit.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(34, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(171, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Количество вводимых разрядов";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.groupBox5);
            this.panel7.Controls.Add(this.panel11);
            this.panel7.Controls.Add(this.groupBox2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(5, 358);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(585, 111);
            this.panel7.TabIndex = 15;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(5, 353);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(585, 5);
            this.panel9.TabIndex = 16;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 496);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip_Commands);
            this.Controls.Add(this.menuStrip_Main);
            this.Controls.Add(this.statusStrip_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip_Main;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(603, 530);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(603, 530);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Управление настройками \"КАСБИ-03К\"";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.toolStrip_Commands.ResumeLayout(false);
            this.toolStrip_Commands.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Button Controls

        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Port;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_BaudRate;
        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Command;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Write;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Read;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Options;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ComSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmi_File;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Exit;
        private System.Windows.Forms.ToolStripProgressBar tspb_Progress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton tsb_Read;
        private System.Windows.Forms.ToolStripButton tsb_Write;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tSL_Work;
        private System.Windows.Forms.ToolStrip toolStrip_Commands;
        private System.Windows.Forms.ToolStripStatusLabel tssl_ComNumber;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Speed;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tssl_OperationName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Connections;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        
        #endregion

        #region Other Controls
        
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_Font;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ch_Block_KKM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_NeobnItog;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_Cassire1Pasw;
        private System.Windows.Forms.TextBox tb_Cassire2Pasw;
        private System.Windows.Forms.TextBox tb_TechnikuePasw;
        private System.Windows.Forms.TextBox tb_AdminPasw;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_Nalog1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_Nalog4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_Nalog3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_Nalog2;
        private System.Windows.Forms.TextBox tb_Head_Line3;
        private System.Windows.Forms.TextBox tb_Head_Line2;
        private System.Windows.Forms.TextBox tb_Head_Line1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.CheckBox ch_Block_Ni;
        private System.Windows.Forms.CheckBox ch_Block_Light;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox cb_PrintImpuls;
        private System.Windows.Forms.ComboBox cb_maxInputDigit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Discont1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_Discont4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_Discont3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_Discont2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Help;

        #endregion

    }

}
