namespace NRF0
{
    partial class SerialPortForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnOpen = new Sunny.UI.UIButton();
            this.serialNameComboBox = new Sunny.UI.UIComboBox();
            this.SerialName = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bootloaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getNewFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.modeSelectGroupBox = new System.Windows.Forms.GroupBox();
            this.rbtnRGBS_1X = new System.Windows.Forms.RadioButton();
            this.rbtnRGBS_2X_SOFF = new System.Windows.Forms.RadioButton();
            this.rbtnCVBS_1X = new System.Windows.Forms.RadioButton();
            this.rbtnRGBS_2X = new System.Windows.Forms.RadioButton();
            this.rbtnCVBS_2X_SOFF = new System.Windows.Forms.RadioButton();
            this.rbtnCVBS_2X = new System.Windows.Forms.RadioButton();
            this.colorControlGroupBox = new System.Windows.Forms.GroupBox();
            this.CrNmerictrackBar = new Sunny.UI.UITrackBar();
            this.CbNumerictrackBar = new Sunny.UI.UITrackBar();
            this.HueNumerictrackBar = new Sunny.UI.UITrackBar();
            this.BrightnessNumerictrackBar = new Sunny.UI.UITrackBar();
            this.LumaNumerictrackBar = new Sunny.UI.UITrackBar();
            this.crUpDown = new System.Windows.Forms.NumericUpDown();
            this.cbUpDown = new System.Windows.Forms.NumericUpDown();
            this.hueUpdown = new System.Windows.Forms.NumericUpDown();
            this.brightnessUpdown = new System.Windows.Forms.NumericUpDown();
            this.constrastUpdown = new System.Windows.Forms.NumericUpDown();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.csfmTrackBar = new Sunny.UI.UITrackBar();
            this.wysfmTrackBar = new Sunny.UI.UITrackBar();
            this.ysfmTrackBar = new Sunny.UI.UITrackBar();
            this.csfmUpDown = new System.Windows.Forms.NumericUpDown();
            this.wysfmUpDown = new System.Windows.Forms.NumericUpDown();
            this.ysfmUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveConfig = new Sunny.UI.UIButton();
            this.screenPositonGroupBox = new System.Windows.Forms.GroupBox();
            this.btnRIGHT = new Sunny.UI.UIButton();
            this.btnLEFT = new Sunny.UI.UIButton();
            this.btnDOWN = new Sunny.UI.UIButton();
            this.btnUP = new Sunny.UI.UIButton();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.modeSelectGroupBox.SuspendLayout();
            this.colorControlGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessUpdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.constrastUpdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.filterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csfmUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wysfmUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ysfmUpDown)).BeginInit();
            this.screenPositonGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.serialNameComboBox);
            this.groupBox1.Controls.Add(this.SerialName);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 34);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(508, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device";
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Enabled = false;
            this.btnClose.FillColor = System.Drawing.Color.Red;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(396, 30);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.RectColor = System.Drawing.Color.Red;
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.Style = Sunny.UI.UIStyle.Custom;
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnOpen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpen.Location = new System.Drawing.Point(285, 30);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpen.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 35);
            this.btnOpen.Style = Sunny.UI.UIStyle.Custom;
            this.btnOpen.TabIndex = 38;
            this.btnOpen.Text = "Open";
            this.btnOpen.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // serialNameComboBox
            // 
            this.serialNameComboBox.DataSource = null;
            this.serialNameComboBox.FillColor = System.Drawing.Color.White;
            this.serialNameComboBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.serialNameComboBox.Location = new System.Drawing.Point(76, 30);
            this.serialNameComboBox.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.serialNameComboBox.MinimumSize = new System.Drawing.Size(84, 0);
            this.serialNameComboBox.Name = "serialNameComboBox";
            this.serialNameComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 40, 2);
            this.serialNameComboBox.RectColor = System.Drawing.SystemColors.ControlDark;
            this.serialNameComboBox.Size = new System.Drawing.Size(173, 35);
            this.serialNameComboBox.Style = Sunny.UI.UIStyle.Custom;
            this.serialNameComboBox.TabIndex = 36;
            this.serialNameComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SerialName
            // 
            this.SerialName.AutoSize = true;
            this.SerialName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialName.Location = new System.Drawing.Point(19, 35);
            this.SerialName.Name = "SerialName";
            this.SerialName.Size = new System.Drawing.Size(46, 24);
            this.SerialName.TabIndex = 5;
            this.SerialName.Text = "Port";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(528, 28);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bootloaderToolStripMenuItem,
            this.getNewFirmwareToolStripMenuItem});
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            this.updateToolStripMenuItem.Text = "Update";
            // 
            // bootloaderToolStripMenuItem
            // 
            this.bootloaderToolStripMenuItem.Name = "bootloaderToolStripMenuItem";
            this.bootloaderToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.bootloaderToolStripMenuItem.Text = "Update Firmware";
            this.bootloaderToolStripMenuItem.Click += new System.EventHandler(this.bootloaderToolStripMenuItem_Click);
            // 
            // getNewFirmwareToolStripMenuItem
            // 
            this.getNewFirmwareToolStripMenuItem.Name = "getNewFirmwareToolStripMenuItem";
            this.getNewFirmwareToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.getNewFirmwareToolStripMenuItem.Text = "Get New Firmware";
            this.getNewFirmwareToolStripMenuItem.Click += new System.EventHandler(this.getNewFirmwareToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreDefaultSettingsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // restoreDefaultSettingsToolStripMenuItem
            // 
            this.restoreDefaultSettingsToolStripMenuItem.Name = "restoreDefaultSettingsToolStripMenuItem";
            this.restoreDefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.restoreDefaultSettingsToolStripMenuItem.Text = "Restore Default Settings";
            this.restoreDefaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultSettingsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 784);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(528, 25);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(166, 20);
            this.toolStripStatusLabel1.Text = "No Device connected";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 20);
            // 
            // modeSelectGroupBox
            // 
            this.modeSelectGroupBox.Controls.Add(this.rbtnRGBS_1X);
            this.modeSelectGroupBox.Controls.Add(this.rbtnRGBS_2X_SOFF);
            this.modeSelectGroupBox.Controls.Add(this.rbtnCVBS_1X);
            this.modeSelectGroupBox.Controls.Add(this.rbtnRGBS_2X);
            this.modeSelectGroupBox.Controls.Add(this.rbtnCVBS_2X_SOFF);
            this.modeSelectGroupBox.Controls.Add(this.rbtnCVBS_2X);
            this.modeSelectGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.modeSelectGroupBox.Location = new System.Drawing.Point(11, 125);
            this.modeSelectGroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.modeSelectGroupBox.Name = "modeSelectGroupBox";
            this.modeSelectGroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.modeSelectGroupBox.Size = new System.Drawing.Size(283, 181);
            this.modeSelectGroupBox.TabIndex = 11;
            this.modeSelectGroupBox.TabStop = false;
            this.modeSelectGroupBox.Text = "Mode Select";
            // 
            // rbtnRGBS_1X
            // 
            this.rbtnRGBS_1X.AutoSize = true;
            this.rbtnRGBS_1X.Location = new System.Drawing.Point(15, 76);
            this.rbtnRGBS_1X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnRGBS_1X.Name = "rbtnRGBS_1X";
            this.rbtnRGBS_1X.Size = new System.Drawing.Size(168, 24);
            this.rbtnRGBS_1X.TabIndex = 22;
            this.rbtnRGBS_1X.Text = "RGBS pass through";
            this.rbtnRGBS_1X.UseVisualStyleBackColor = true;
            this.rbtnRGBS_1X.Click += new System.EventHandler(this.rbtnRGBS_1X_Click);
            // 
            // rbtnRGBS_2X_SOFF
            // 
            this.rbtnRGBS_2X_SOFF.AutoSize = true;
            this.rbtnRGBS_2X_SOFF.Location = new System.Drawing.Point(15, 52);
            this.rbtnRGBS_2X_SOFF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnRGBS_2X_SOFF.Name = "rbtnRGBS_2X_SOFF";
            this.rbtnRGBS_2X_SOFF.Size = new System.Drawing.Size(90, 24);
            this.rbtnRGBS_2X_SOFF.TabIndex = 21;
            this.rbtnRGBS_2X_SOFF.Text = "RGBS 2x";
            this.rbtnRGBS_2X_SOFF.UseVisualStyleBackColor = true;
            this.rbtnRGBS_2X_SOFF.Click += new System.EventHandler(this.rbtnRGBS_2X_SOFF_Click);
            // 
            // rbtnCVBS_1X
            // 
            this.rbtnCVBS_1X.AutoSize = true;
            this.rbtnCVBS_1X.Location = new System.Drawing.Point(15, 148);
            this.rbtnCVBS_1X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnCVBS_1X.Name = "rbtnCVBS_1X";
            this.rbtnCVBS_1X.Size = new System.Drawing.Size(209, 24);
            this.rbtnCVBS_1X.TabIndex = 20;
            this.rbtnCVBS_1X.Text = "Composite pass through";
            this.rbtnCVBS_1X.UseVisualStyleBackColor = true;
            this.rbtnCVBS_1X.Click += new System.EventHandler(this.rbtnCVBS_1X_Click);
            // 
            // rbtnRGBS_2X
            // 
            this.rbtnRGBS_2X.AutoSize = true;
            this.rbtnRGBS_2X.Location = new System.Drawing.Point(15, 29);
            this.rbtnRGBS_2X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnRGBS_2X.Name = "rbtnRGBS_2X";
            this.rbtnRGBS_2X.Size = new System.Drawing.Size(208, 24);
            this.rbtnRGBS_2X.TabIndex = 2;
            this.rbtnRGBS_2X.Text = "RGBS 2x with smoothing";
            this.rbtnRGBS_2X.UseVisualStyleBackColor = true;
            this.rbtnRGBS_2X.Click += new System.EventHandler(this.rbtnRGBS_2X_Click);
            // 
            // rbtnCVBS_2X_SOFF
            // 
            this.rbtnCVBS_2X_SOFF.AutoSize = true;
            this.rbtnCVBS_2X_SOFF.Location = new System.Drawing.Point(15, 124);
            this.rbtnCVBS_2X_SOFF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnCVBS_2X_SOFF.Name = "rbtnCVBS_2X_SOFF";
            this.rbtnCVBS_2X_SOFF.Size = new System.Drawing.Size(137, 24);
            this.rbtnCVBS_2X_SOFF.TabIndex = 1;
            this.rbtnCVBS_2X_SOFF.Text = "Composite 2X ";
            this.rbtnCVBS_2X_SOFF.UseVisualStyleBackColor = true;
            this.rbtnCVBS_2X_SOFF.Click += new System.EventHandler(this.rbtnCVBS_2X_SOFF_Click);
            // 
            // rbtnCVBS_2X
            // 
            this.rbtnCVBS_2X.AutoSize = true;
            this.rbtnCVBS_2X.Location = new System.Drawing.Point(15, 100);
            this.rbtnCVBS_2X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtnCVBS_2X.Name = "rbtnCVBS_2X";
            this.rbtnCVBS_2X.Size = new System.Drawing.Size(249, 24);
            this.rbtnCVBS_2X.TabIndex = 0;
            this.rbtnCVBS_2X.Text = "Composite 2x with smoothing";
            this.rbtnCVBS_2X.UseVisualStyleBackColor = true;
            this.rbtnCVBS_2X.Click += new System.EventHandler(this.rbtnCVBS_2X_Click);
            // 
            // colorControlGroupBox
            // 
            this.colorControlGroupBox.Controls.Add(this.CrNmerictrackBar);
            this.colorControlGroupBox.Controls.Add(this.CbNumerictrackBar);
            this.colorControlGroupBox.Controls.Add(this.HueNumerictrackBar);
            this.colorControlGroupBox.Controls.Add(this.BrightnessNumerictrackBar);
            this.colorControlGroupBox.Controls.Add(this.LumaNumerictrackBar);
            this.colorControlGroupBox.Controls.Add(this.crUpDown);
            this.colorControlGroupBox.Controls.Add(this.cbUpDown);
            this.colorControlGroupBox.Controls.Add(this.hueUpdown);
            this.colorControlGroupBox.Controls.Add(this.brightnessUpdown);
            this.colorControlGroupBox.Controls.Add(this.constrastUpdown);
            this.colorControlGroupBox.Controls.Add(this.trackBar5);
            this.colorControlGroupBox.Controls.Add(this.trackBar4);
            this.colorControlGroupBox.Controls.Add(this.trackBar3);
            this.colorControlGroupBox.Controls.Add(this.trackBar2);
            this.colorControlGroupBox.Controls.Add(this.trackBar1);
            this.colorControlGroupBox.Controls.Add(this.label9);
            this.colorControlGroupBox.Controls.Add(this.label8);
            this.colorControlGroupBox.Controls.Add(this.label7);
            this.colorControlGroupBox.Controls.Add(this.label6);
            this.colorControlGroupBox.Controls.Add(this.label1);
            this.colorControlGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorControlGroupBox.Location = new System.Drawing.Point(11, 314);
            this.colorControlGroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorControlGroupBox.Name = "colorControlGroupBox";
            this.colorControlGroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorControlGroupBox.Size = new System.Drawing.Size(508, 231);
            this.colorControlGroupBox.TabIndex = 12;
            this.colorControlGroupBox.TabStop = false;
            this.colorControlGroupBox.Text = "ColorControl";
            // 
            // CrNmerictrackBar
            // 
            this.CrNmerictrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.CrNmerictrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrNmerictrackBar.Location = new System.Drawing.Point(105, 165);
            this.CrNmerictrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.CrNmerictrackBar.Maximum = 255;
            this.CrNmerictrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.CrNmerictrackBar.Name = "CrNmerictrackBar";
            this.CrNmerictrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.CrNmerictrackBar.Size = new System.Drawing.Size(311, 36);
            this.CrNmerictrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.CrNmerictrackBar.TabIndex = 38;
            this.CrNmerictrackBar.Text = "uiTrackBar1";
            this.CrNmerictrackBar.ValueChanged += new System.EventHandler(this.CrNmerictrackBar_ValueChanged);
            // 
            // CbNumerictrackBar
            // 
            this.CbNumerictrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.CbNumerictrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbNumerictrackBar.Location = new System.Drawing.Point(105, 129);
            this.CbNumerictrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.CbNumerictrackBar.Maximum = 255;
            this.CbNumerictrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.CbNumerictrackBar.Name = "CbNumerictrackBar";
            this.CbNumerictrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.CbNumerictrackBar.Size = new System.Drawing.Size(311, 36);
            this.CbNumerictrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.CbNumerictrackBar.TabIndex = 37;
            this.CbNumerictrackBar.Text = "uiTrackBar1";
            this.CbNumerictrackBar.ValueChanged += new System.EventHandler(this.CbNumerictrackBar_ValueChanged);
            // 
            // HueNumerictrackBar
            // 
            this.HueNumerictrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.HueNumerictrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HueNumerictrackBar.Location = new System.Drawing.Point(105, 91);
            this.HueNumerictrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.HueNumerictrackBar.Maximum = 255;
            this.HueNumerictrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.HueNumerictrackBar.Name = "HueNumerictrackBar";
            this.HueNumerictrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.HueNumerictrackBar.Size = new System.Drawing.Size(311, 36);
            this.HueNumerictrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.HueNumerictrackBar.TabIndex = 36;
            this.HueNumerictrackBar.Text = "uiTrackBar1";
            this.HueNumerictrackBar.ValueChanged += new System.EventHandler(this.HueNumerictrackBar_ValueChanged);
            // 
            // BrightnessNumerictrackBar
            // 
            this.BrightnessNumerictrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.BrightnessNumerictrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BrightnessNumerictrackBar.Location = new System.Drawing.Point(105, 56);
            this.BrightnessNumerictrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.BrightnessNumerictrackBar.Maximum = 255;
            this.BrightnessNumerictrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.BrightnessNumerictrackBar.Name = "BrightnessNumerictrackBar";
            this.BrightnessNumerictrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.BrightnessNumerictrackBar.Size = new System.Drawing.Size(311, 36);
            this.BrightnessNumerictrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.BrightnessNumerictrackBar.TabIndex = 35;
            this.BrightnessNumerictrackBar.Text = "uiTrackBar1";
            this.BrightnessNumerictrackBar.ValueChanged += new System.EventHandler(this.BrightnessNumerictrackBar_ValueChanged);
            // 
            // LumaNumerictrackBar
            // 
            this.LumaNumerictrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.LumaNumerictrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LumaNumerictrackBar.Location = new System.Drawing.Point(105, 22);
            this.LumaNumerictrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.LumaNumerictrackBar.Maximum = 255;
            this.LumaNumerictrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.LumaNumerictrackBar.Name = "LumaNumerictrackBar";
            this.LumaNumerictrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.LumaNumerictrackBar.Size = new System.Drawing.Size(311, 36);
            this.LumaNumerictrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.LumaNumerictrackBar.TabIndex = 34;
            this.LumaNumerictrackBar.Text = "uiTrackBar1";
            this.LumaNumerictrackBar.ValueChanged += new System.EventHandler(this.LumaNumerictrackBar_ValueChanged);
            this.LumaNumerictrackBar.MouseHover += new System.EventHandler(this.LumaNumerictrackBar_MouseHover);
            // 
            // crUpDown
            // 
            this.crUpDown.Location = new System.Drawing.Point(432, 172);
            this.crUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.crUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.crUpDown.Name = "crUpDown";
            this.crUpDown.Size = new System.Drawing.Size(67, 27);
            this.crUpDown.TabIndex = 27;
            this.crUpDown.ValueChanged += new System.EventHandler(this.crUpDown_ValueChanged);
            // 
            // cbUpDown
            // 
            this.cbUpDown.Location = new System.Drawing.Point(432, 131);
            this.cbUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.cbUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.cbUpDown.Name = "cbUpDown";
            this.cbUpDown.Size = new System.Drawing.Size(67, 27);
            this.cbUpDown.TabIndex = 26;
            this.cbUpDown.ValueChanged += new System.EventHandler(this.cbUpDown_ValueChanged);
            // 
            // hueUpdown
            // 
            this.hueUpdown.Location = new System.Drawing.Point(432, 98);
            this.hueUpdown.Margin = new System.Windows.Forms.Padding(4);
            this.hueUpdown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hueUpdown.Name = "hueUpdown";
            this.hueUpdown.Size = new System.Drawing.Size(67, 27);
            this.hueUpdown.TabIndex = 25;
            this.hueUpdown.ValueChanged += new System.EventHandler(this.hueUpdown_ValueChanged);
            // 
            // brightnessUpdown
            // 
            this.brightnessUpdown.Location = new System.Drawing.Point(432, 60);
            this.brightnessUpdown.Margin = new System.Windows.Forms.Padding(4);
            this.brightnessUpdown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.brightnessUpdown.Name = "brightnessUpdown";
            this.brightnessUpdown.Size = new System.Drawing.Size(67, 27);
            this.brightnessUpdown.TabIndex = 24;
            this.brightnessUpdown.ValueChanged += new System.EventHandler(this.brightnessUpdown_ValueChanged);
            // 
            // constrastUpdown
            // 
            this.constrastUpdown.Location = new System.Drawing.Point(432, 26);
            this.constrastUpdown.Margin = new System.Windows.Forms.Padding(4);
            this.constrastUpdown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.constrastUpdown.Name = "constrastUpdown";
            this.constrastUpdown.Size = new System.Drawing.Size(67, 27);
            this.constrastUpdown.TabIndex = 23;
            this.constrastUpdown.ValueChanged += new System.EventHandler(this.constrastUpdown_ValueChanged);
            // 
            // trackBar5
            // 
            this.trackBar5.Location = new System.Drawing.Point(105, 154);
            this.trackBar5.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar5.MaximumSize = new System.Drawing.Size(0, 25);
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(0, 56);
            this.trackBar5.TabIndex = 16;
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(105, 121);
            this.trackBar4.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar4.MaximumSize = new System.Drawing.Size(0, 25);
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(0, 56);
            this.trackBar4.TabIndex = 15;
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(105, 89);
            this.trackBar3.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar3.MaximumSize = new System.Drawing.Size(0, 25);
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(0, 56);
            this.trackBar3.TabIndex = 14;
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(105, 56);
            this.trackBar2.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar2.MaximumSize = new System.Drawing.Size(0, 25);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(0, 56);
            this.trackBar2.TabIndex = 13;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(105, 24);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar1.MaximumSize = new System.Drawing.Size(0, 25);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(0, 56);
            this.trackBar1.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(32, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 20);
            this.label9.TabIndex = 9;
            this.label9.Text = "Hue";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(12, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 8;
            this.label8.Text = "Brightness";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(32, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Cr";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(32, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cb";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contrast";
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.csfmTrackBar);
            this.filterGroupBox.Controls.Add(this.wysfmTrackBar);
            this.filterGroupBox.Controls.Add(this.ysfmTrackBar);
            this.filterGroupBox.Controls.Add(this.csfmUpDown);
            this.filterGroupBox.Controls.Add(this.wysfmUpDown);
            this.filterGroupBox.Controls.Add(this.ysfmUpDown);
            this.filterGroupBox.Controls.Add(this.label4);
            this.filterGroupBox.Controls.Add(this.label3);
            this.filterGroupBox.Controls.Add(this.label2);
            this.filterGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterGroupBox.Location = new System.Drawing.Point(12, 550);
            this.filterGroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filterGroupBox.Size = new System.Drawing.Size(509, 155);
            this.filterGroupBox.TabIndex = 17;
            this.filterGroupBox.TabStop = false;
            this.filterGroupBox.Text = "Filter";
            // 
            // csfmTrackBar
            // 
            this.csfmTrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.csfmTrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.csfmTrackBar.Location = new System.Drawing.Point(105, 26);
            this.csfmTrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.csfmTrackBar.Maximum = 7;
            this.csfmTrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.csfmTrackBar.Name = "csfmTrackBar";
            this.csfmTrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.csfmTrackBar.Size = new System.Drawing.Size(311, 36);
            this.csfmTrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.csfmTrackBar.TabIndex = 41;
            this.csfmTrackBar.Text = "uiTrackBar1";
            this.csfmTrackBar.ValueChanged += new System.EventHandler(this.csfmTrackBar_ValueChanged);
            // 
            // wysfmTrackBar
            // 
            this.wysfmTrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.wysfmTrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wysfmTrackBar.Location = new System.Drawing.Point(105, 104);
            this.wysfmTrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.wysfmTrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.wysfmTrackBar.Name = "wysfmTrackBar";
            this.wysfmTrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.wysfmTrackBar.Size = new System.Drawing.Size(311, 36);
            this.wysfmTrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.wysfmTrackBar.TabIndex = 40;
            this.wysfmTrackBar.Text = "uiTrackBar1";
            this.wysfmTrackBar.ValueChanged += new System.EventHandler(this.wysfmTrackBar_ValueChanged);
            // 
            // ysfmTrackBar
            // 
            this.ysfmTrackBar.FillColor = System.Drawing.SystemColors.Control;
            this.ysfmTrackBar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ysfmTrackBar.Location = new System.Drawing.Point(105, 65);
            this.ysfmTrackBar.Margin = new System.Windows.Forms.Padding(4);
            this.ysfmTrackBar.MinimumSize = new System.Drawing.Size(1, 1);
            this.ysfmTrackBar.Name = "ysfmTrackBar";
            this.ysfmTrackBar.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(204)))));
            this.ysfmTrackBar.Size = new System.Drawing.Size(311, 36);
            this.ysfmTrackBar.Style = Sunny.UI.UIStyle.Custom;
            this.ysfmTrackBar.TabIndex = 39;
            this.ysfmTrackBar.Text = "uiTrackBar1";
            this.ysfmTrackBar.ValueChanged += new System.EventHandler(this.ysfmTrackBar_ValueChanged);
            // 
            // csfmUpDown
            // 
            this.csfmUpDown.Location = new System.Drawing.Point(431, 30);
            this.csfmUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.csfmUpDown.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.csfmUpDown.Name = "csfmUpDown";
            this.csfmUpDown.Size = new System.Drawing.Size(67, 27);
            this.csfmUpDown.TabIndex = 24;
            this.csfmUpDown.ValueChanged += new System.EventHandler(this.csfmUpDown_ValueChanged);
            // 
            // wysfmUpDown
            // 
            this.wysfmUpDown.Location = new System.Drawing.Point(431, 108);
            this.wysfmUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.wysfmUpDown.Name = "wysfmUpDown";
            this.wysfmUpDown.Size = new System.Drawing.Size(67, 27);
            this.wysfmUpDown.TabIndex = 23;
            this.wysfmUpDown.ValueChanged += new System.EventHandler(this.wysfmUpDown_ValueChanged);
            // 
            // ysfmUpDown
            // 
            this.ysfmUpDown.Location = new System.Drawing.Point(431, 69);
            this.ysfmUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.ysfmUpDown.Name = "ysfmUpDown";
            this.ysfmUpDown.Size = new System.Drawing.Size(67, 27);
            this.ysfmUpDown.TabIndex = 22;
            this.ysfmUpDown.ValueChanged += new System.EventHandler(this.ysfmUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "CSFM";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "WYSFM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "YSFM";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveConfig.Enabled = false;
            this.btnSaveConfig.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSaveConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveConfig.Location = new System.Drawing.Point(11, 718);
            this.btnSaveConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveConfig.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(507, 55);
            this.btnSaveConfig.Style = Sunny.UI.UIStyle.Custom;
            this.btnSaveConfig.TabIndex = 40;
            this.btnSaveConfig.Text = "Save Settings";
            this.btnSaveConfig.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // screenPositonGroupBox
            // 
            this.screenPositonGroupBox.Controls.Add(this.btnRIGHT);
            this.screenPositonGroupBox.Controls.Add(this.btnLEFT);
            this.screenPositonGroupBox.Controls.Add(this.btnDOWN);
            this.screenPositonGroupBox.Controls.Add(this.btnUP);
            this.screenPositonGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.screenPositonGroupBox.Location = new System.Drawing.Point(301, 126);
            this.screenPositonGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.screenPositonGroupBox.Name = "screenPositonGroupBox";
            this.screenPositonGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.screenPositonGroupBox.Size = new System.Drawing.Size(216, 181);
            this.screenPositonGroupBox.TabIndex = 41;
            this.screenPositonGroupBox.TabStop = false;
            this.screenPositonGroupBox.Text = "Screen Position";
            // 
            // btnRIGHT
            // 
            this.btnRIGHT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRIGHT.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnRIGHT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRIGHT.Location = new System.Drawing.Point(145, 81);
            this.btnRIGHT.Margin = new System.Windows.Forms.Padding(4);
            this.btnRIGHT.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnRIGHT.Name = "btnRIGHT";
            this.btnRIGHT.Size = new System.Drawing.Size(67, 31);
            this.btnRIGHT.Style = Sunny.UI.UIStyle.Custom;
            this.btnRIGHT.TabIndex = 0;
            this.btnRIGHT.Text = "RIGHT";
            this.btnRIGHT.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRIGHT.Click += new System.EventHandler(this.btnRIGHT_Click);
            // 
            // btnLEFT
            // 
            this.btnLEFT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLEFT.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnLEFT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLEFT.Location = new System.Drawing.Point(11, 81);
            this.btnLEFT.Margin = new System.Windows.Forms.Padding(4);
            this.btnLEFT.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLEFT.Name = "btnLEFT";
            this.btnLEFT.Size = new System.Drawing.Size(67, 31);
            this.btnLEFT.Style = Sunny.UI.UIStyle.Custom;
            this.btnLEFT.TabIndex = 0;
            this.btnLEFT.Text = "LEFT";
            this.btnLEFT.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLEFT.Click += new System.EventHandler(this.btnLEFT_Click);
            // 
            // btnDOWN
            // 
            this.btnDOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDOWN.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnDOWN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDOWN.Location = new System.Drawing.Point(80, 129);
            this.btnDOWN.Margin = new System.Windows.Forms.Padding(4);
            this.btnDOWN.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(67, 31);
            this.btnDOWN.Style = Sunny.UI.UIStyle.Custom;
            this.btnDOWN.TabIndex = 0;
            this.btnDOWN.Text = "DOWN";
            this.btnDOWN.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // btnUP
            // 
            this.btnUP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUP.FillColor = System.Drawing.Color.MediumSeaGreen;
            this.btnUP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUP.Location = new System.Drawing.Point(80, 34);
            this.btnUP.Margin = new System.Windows.Forms.Padding(4);
            this.btnUP.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(67, 31);
            this.btnUP.Style = Sunny.UI.UIStyle.Custom;
            this.btnUP.TabIndex = 0;
            this.btnUP.Text = "UP";
            this.btnUP.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // SerialPortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 809);
            this.Controls.Add(this.screenPositonGroupBox);
            this.Controls.Add(this.btnSaveConfig);
            this.Controls.Add(this.filterGroupBox);
            this.Controls.Add(this.colorControlGroupBox);
            this.Controls.Add(this.modeSelectGroupBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SerialPortForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gartafen Saturn 2X Updater";
            this.Load += new System.EventHandler(this.SerialPort_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.modeSelectGroupBox.ResumeLayout(false);
            this.modeSelectGroupBox.PerformLayout();
            this.colorControlGroupBox.ResumeLayout(false);
            this.colorControlGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessUpdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constrastUpdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.filterGroupBox.ResumeLayout(false);
            this.filterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csfmUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wysfmUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ysfmUpDown)).EndInit();
            this.screenPositonGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label SerialName;
        private System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox modeSelectGroupBox;
        private System.Windows.Forms.RadioButton rbtnRGBS_2X;
        private System.Windows.Forms.RadioButton rbtnCVBS_2X_SOFF;
        private System.Windows.Forms.RadioButton rbtnCVBS_2X;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bootloaderToolStripMenuItem;
        private System.Windows.Forms.GroupBox colorControlGroupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbtnRGBS_1X;
        private System.Windows.Forms.RadioButton rbtnRGBS_2X_SOFF;
        private System.Windows.Forms.RadioButton rbtnCVBS_1X;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.NumericUpDown crUpDown;
        private System.Windows.Forms.NumericUpDown cbUpDown;
        private System.Windows.Forms.NumericUpDown hueUpdown;
        private System.Windows.Forms.NumericUpDown brightnessUpdown;
        private System.Windows.Forms.NumericUpDown constrastUpdown;
        private System.Windows.Forms.NumericUpDown csfmUpDown;
        private System.Windows.Forms.NumericUpDown wysfmUpDown;
        private System.Windows.Forms.NumericUpDown ysfmUpDown;
        private Sunny.UI.UIComboBox serialNameComboBox;
        private Sunny.UI.UITrackBar LumaNumerictrackBar;
        private Sunny.UI.UITrackBar BrightnessNumerictrackBar;
        private Sunny.UI.UITrackBar HueNumerictrackBar;
        private Sunny.UI.UITrackBar CrNmerictrackBar;
        private Sunny.UI.UITrackBar CbNumerictrackBar;
        private Sunny.UI.UITrackBar ysfmTrackBar;
        private Sunny.UI.UITrackBar wysfmTrackBar;
        private Sunny.UI.UITrackBar csfmTrackBar;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnOpen;
        private Sunny.UI.UIButton btnSaveConfig;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultSettingsToolStripMenuItem;
        private System.Windows.Forms.GroupBox screenPositonGroupBox;
        private Sunny.UI.UIButton btnRIGHT;
        private Sunny.UI.UIButton btnLEFT;
        private Sunny.UI.UIButton btnDOWN;
        private Sunny.UI.UIButton btnUP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem getNewFirmwareToolStripMenuItem;
    }
}
