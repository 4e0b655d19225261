namespace ThroatVibrationSwitchConfig
{
    partial class Debug
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdConnect = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdWizard = new System.Windows.Forms.Button();
            this.cmdCommit = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAutoTune = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAutoTuneResult = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHumDuration = new System.Windows.Forms.TextBox();
            this.txtByte1 = new System.Windows.Forms.TextBox();
            this.txtByte2 = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHumDetectMode = new System.Windows.Forms.ComboBox();
            this.nudMinShort = new System.Windows.Forms.NumericUpDown();
            this.nudMaxShort = new System.Windows.Forms.NumericUpDown();
            this.nudMinLong = new System.Windows.Forms.NumericUpDown();
            this.nudMaxLong = new System.Windows.Forms.NumericUpDown();
            this.nudHoldOn = new System.Windows.Forms.NumericUpDown();
            this.nudHoldOff = new System.Windows.Forms.NumericUpDown();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAPThreshold = new System.Windows.Forms.TextBox();
            this.txtSIThreshold = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.nudShort0Mod = new System.Windows.Forms.NumericUpDown();
            this.nudShort0 = new System.Windows.Forms.NumericUpDown();
            this.nudShort1Mod = new System.Windows.Forms.NumericUpDown();
            this.nudShort1 = new System.Windows.Forms.NumericUpDown();
            this.nudLong0Mod = new System.Windows.Forms.NumericUpDown();
            this.nudLong0 = new System.Windows.Forms.NumericUpDown();
            this.nudLong1Mod = new System.Windows.Forms.NumericUpDown();
            this.nudLong1 = new System.Windows.Forms.NumericUpDown();
            this.button14 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.chkPath = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ProtocolSelect = new System.Windows.Forms.Label();
            this.chkProtocol = new System.Windows.Forms.CheckBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdFactoryReset = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoldOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoldOff)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort0Mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort1Mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong0Mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong1Mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong1)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(3, 3);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(75, 37);
            this.cmdConnect.TabIndex = 0;
            this.cmdConnect.Text = "Connect";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(929, 514);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.cmdConnect);
            this.flowLayoutPanel4.Controls.Add(this.cmdWizard);
            this.flowLayoutPanel4.Controls.Add(this.cmdCommit);
            this.flowLayoutPanel4.Controls.Add(this.cmdFactoryReset);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(688, 73);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // cmdWizard
            // 
            this.cmdWizard.Location = new System.Drawing.Point(84, 3);
            this.cmdWizard.Name = "cmdWizard";
            this.cmdWizard.Size = new System.Drawing.Size(75, 37);
            this.cmdWizard.TabIndex = 2;
            this.cmdWizard.Text = "Wizard";
            this.cmdWizard.UseVisualStyleBackColor = true;
            this.cmdWizard.Click += new System.EventHandler(this.cmdWizard_Click);
            // 
            // cmdCommit
            // 
            this.cmdCommit.Enabled = false;
            this.cmdCommit.Location = new System.Drawing.Point(165, 3);
            this.cmdCommit.Name = "cmdCommit";
            this.cmdCommit.Size = new System.Drawing.Size(75, 37);
            this.cmdCommit.TabIndex = 1;
            this.cmdCommit.Text = "Commit (Write)";
            this.cmdCommit.UseVisualStyleBackColor = true;
            this.cmdCommit.Click += new System.EventHandler(this.cmdCommit_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.cmbAutoTune);
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.txtAutoTuneResult);
            this.flowLayoutPanel2.Controls.Add(this.button2);
            this.flowLayoutPanel2.Controls.Add(this.button3);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 82);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(792, 27);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "AutoTune";
            // 
            // cmbAutoTune
            // 
            this.cmbAutoTune.FormattingEnabled = true;
            this.cmbAutoTune.Items.AddRange(new object[] {
            "Disable",
            "AP",
            "SI"});
            this.cmbAutoTune.Location = new System.Drawing.Point(63, 3);
            this.cmbAutoTune.Name = "cmbAutoTune";
            this.cmbAutoTune.Size = new System.Drawing.Size(96, 21);
            this.cmbAutoTune.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Channel (0 - disable, 1 - AP, 2 - SI)";
            // 
            // txtAutoTuneResult
            // 
            this.txtAutoTuneResult.Enabled = false;
            this.txtAutoTuneResult.Location = new System.Drawing.Point(340, 3);
            this.txtAutoTuneResult.Name = "txtAutoTuneResult";
            this.txtAutoTuneResult.Size = new System.Drawing.Size(330, 20);
            this.txtAutoTuneResult.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(676, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 20);
            this.button2.TabIndex = 4;
            this.button2.Text = "Set";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(732, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 20);
            this.button3.TabIndex = 4;
            this.button3.Text = "Get";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.label9);
            this.flowLayoutPanel11.Controls.Add(this.txtHumDuration);
            this.flowLayoutPanel11.Controls.Add(this.txtByte1);
            this.flowLayoutPanel11.Controls.Add(this.txtByte2);
            this.flowLayoutPanel11.Controls.Add(this.button15);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 115);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(792, 37);
            this.flowLayoutPanel11.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "LastHumDuration";
            // 
            // txtHumDuration
            // 
            this.txtHumDuration.Enabled = false;
            this.txtHumDuration.Location = new System.Drawing.Point(98, 3);
            this.txtHumDuration.Name = "txtHumDuration";
            this.txtHumDuration.Size = new System.Drawing.Size(227, 20);
            this.txtHumDuration.TabIndex = 1;
            // 
            // txtByte1
            // 
            this.txtByte1.Enabled = false;
            this.txtByte1.Location = new System.Drawing.Point(331, 3);
            this.txtByte1.Name = "txtByte1";
            this.txtByte1.Size = new System.Drawing.Size(48, 20);
            this.txtByte1.TabIndex = 1;
            // 
            // txtByte2
            // 
            this.txtByte2.Enabled = false;
            this.txtByte2.Location = new System.Drawing.Point(385, 3);
            this.txtByte2.Name = "txtByte2";
            this.txtByte2.Size = new System.Drawing.Size(48, 20);
            this.txtByte2.TabIndex = 1;
            // 
            // button15
            // 
            this.button15.Enabled = false;
            this.button15.Location = new System.Drawing.Point(439, 3);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(50, 20);
            this.button15.TabIndex = 4;
            this.button15.Text = "Get";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label3);
            this.flowLayoutPanel3.Controls.Add(this.cmbHumDetectMode);
            this.flowLayoutPanel3.Controls.Add(this.nudMinShort);
            this.flowLayoutPanel3.Controls.Add(this.nudMaxShort);
            this.flowLayoutPanel3.Controls.Add(this.nudMinLong);
            this.flowLayoutPanel3.Controls.Add(this.nudMaxLong);
            this.flowLayoutPanel3.Controls.Add(this.nudHoldOn);
            this.flowLayoutPanel3.Controls.Add(this.nudHoldOff);
            this.flowLayoutPanel3.Controls.Add(this.button4);
            this.flowLayoutPanel3.Controls.Add(this.button5);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 158);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(792, 33);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "HumDuration";
            // 
            // cmbHumDetectMode
            // 
            this.cmbHumDetectMode.FormattingEnabled = true;
            this.cmbHumDetectMode.Items.AddRange(new object[] {
            "Continuous Mode",
            "Short Hum Only",
            "Long Hum Only",
            "Both Short And Long"});
            this.cmbHumDetectMode.Location = new System.Drawing.Point(78, 3);
            this.cmbHumDetectMode.Name = "cmbHumDetectMode";
            this.cmbHumDetectMode.Size = new System.Drawing.Size(121, 21);
            this.cmbHumDetectMode.TabIndex = 1;
            // 
            // nudMinShort
            // 
            this.nudMinShort.Location = new System.Drawing.Point(205, 3);
            this.nudMinShort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMinShort.Name = "nudMinShort";
            this.nudMinShort.Size = new System.Drawing.Size(69, 20);
            this.nudMinShort.TabIndex = 2;
            // 
            // nudMaxShort
            // 
            this.nudMaxShort.Location = new System.Drawing.Point(280, 3);
            this.nudMaxShort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMaxShort.Name = "nudMaxShort";
            this.nudMaxShort.Size = new System.Drawing.Size(69, 20);
            this.nudMaxShort.TabIndex = 2;
            // 
            // nudMinLong
            // 
            this.nudMinLong.Location = new System.Drawing.Point(355, 3);
            this.nudMinLong.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMinLong.Name = "nudMinLong";
            this.nudMinLong.Size = new System.Drawing.Size(69, 20);
            this.nudMinLong.TabIndex = 2;
            // 
            // nudMaxLong
            // 
            this.nudMaxLong.Location = new System.Drawing.Point(430, 3);
            this.nudMaxLong.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMaxLong.Name = "nudMaxLong";
            this.nudMaxLong.Size = new System.Drawing.Size(69, 20);
            this.nudMaxLong.TabIndex = 2;
            // 
            // nudHoldOn
            // 
            this.nudHoldOn.Location = new System.Drawing.Point(505, 3);
            this.nudHoldOn.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.nudHoldOn.Name = "nudHoldOn";
            this.nudHoldOn.Size = new System.Drawing.Size(69, 20);
            this.nudHoldOn.TabIndex = 2;
            // 
            // nudHoldOff
            // 
            this.nudHoldOff.Location = new System.Drawing.Point(580, 3);
            this.nudHoldOff.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.nudHoldOff.Name = "nudHoldOff";
            this.nudHoldOff.Size = new System.Drawing.Size(69, 20);
            this.nudHoldOff.TabIndex = 2;
            this.nudHoldOff.ThousandsSeparator = true;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(655, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(50, 20);
            this.button4.TabIndex = 4;
            this.button4.Text = "Set";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(711, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(50, 20);
            this.button5.TabIndex = 4;
            this.button5.Text = "Get";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.label4);
            this.flowLayoutPanel5.Controls.Add(this.txtAPThreshold);
            this.flowLayoutPanel5.Controls.Add(this.txtSIThreshold);
            this.flowLayoutPanel5.Controls.Add(this.button8);
            this.flowLayoutPanel5.Controls.Add(this.button7);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 197);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(792, 32);
            this.flowLayoutPanel5.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "HumThresholds";
            // 
            // txtAPThreshold
            // 
            this.txtAPThreshold.Location = new System.Drawing.Point(90, 3);
            this.txtAPThreshold.Name = "txtAPThreshold";
            this.txtAPThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtAPThreshold.TabIndex = 1;
            // 
            // txtSIThreshold
            // 
            this.txtSIThreshold.Location = new System.Drawing.Point(196, 3);
            this.txtSIThreshold.Name = "txtSIThreshold";
            this.txtSIThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtSIThreshold.TabIndex = 2;
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(302, 3);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(50, 20);
            this.button8.TabIndex = 4;
            this.button8.Text = "Set";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(358, 3);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(50, 20);
            this.button7.TabIndex = 4;
            this.button7.Text = "Get";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.label8);
            this.flowLayoutPanel10.Controls.Add(this.nudShort0Mod);
            this.flowLayoutPanel10.Controls.Add(this.nudShort0);
            this.flowLayoutPanel10.Controls.Add(this.nudShort1Mod);
            this.flowLayoutPanel10.Controls.Add(this.nudShort1);
            this.flowLayoutPanel10.Controls.Add(this.nudLong0Mod);
            this.flowLayoutPanel10.Controls.Add(this.nudLong0);
            this.flowLayoutPanel10.Controls.Add(this.nudLong1Mod);
            this.flowLayoutPanel10.Controls.Add(this.nudLong1);
            this.flowLayoutPanel10.Controls.Add(this.button14);
            this.flowLayoutPanel10.Controls.Add(this.button6);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 235);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(792, 40);
            this.flowLayoutPanel10.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "KeyboardConfig";
            // 
            // nudShort0Mod
            // 
            this.nudShort0Mod.Hexadecimal = true;
            this.nudShort0Mod.Location = new System.Drawing.Point(91, 3);
            this.nudShort0Mod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudShort0Mod.Name = "nudShort0Mod";
            this.nudShort0Mod.Size = new System.Drawing.Size(54, 20);
            this.nudShort0Mod.TabIndex = 1;
            // 
            // nudShort0
            // 
            this.nudShort0.Hexadecimal = true;
            this.nudShort0.Location = new System.Drawing.Point(151, 3);
            this.nudShort0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudShort0.Name = "nudShort0";
            this.nudShort0.Size = new System.Drawing.Size(54, 20);
            this.nudShort0.TabIndex = 1;
            // 
            // nudShort1Mod
            // 
            this.nudShort1Mod.Hexadecimal = true;
            this.nudShort1Mod.Location = new System.Drawing.Point(211, 3);
            this.nudShort1Mod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudShort1Mod.Name = "nudShort1Mod";
            this.nudShort1Mod.Size = new System.Drawing.Size(54, 20);
            this.nudShort1Mod.TabIndex = 1;
            // 
            // nudShort1
            // 
            this.nudShort1.Hexadecimal = true;
            this.nudShort1.Location = new System.Drawing.Point(271, 3);
            this.nudShort1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudShort1.Name = "nudShort1";
            this.nudShort1.Size = new System.Drawing.Size(54, 20);
            this.nudShort1.TabIndex = 1;
            // 
            // nudLong0Mod
            // 
            this.nudLong0Mod.Hexadecimal = true;
            this.nudLong0Mod.Location = new System.Drawing.Point(331, 3);
            this.nudLong0Mod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLong0Mod.Name = "nudLong0Mod";
            this.nudLong0Mod.Size = new System.Drawing.Size(54, 20);
            this.nudLong0Mod.TabIndex = 1;
            // 
            // nudLong0
            // 
            this.nudLong0.Hexadecimal = true;
            this.nudLong0.Location = new System.Drawing.Point(391, 3);
            this.nudLong0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLong0.Name = "nudLong0";
            this.nudLong0.Size = new System.Drawing.Size(54, 20);
            this.nudLong0.TabIndex = 1;
            // 
            // nudLong1Mod
            // 
            this.nudLong1Mod.Hexadecimal = true;
            this.nudLong1Mod.Location = new System.Drawing.Point(451, 3);
            this.nudLong1Mod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLong1Mod.Name = "nudLong1Mod";
            this.nudLong1Mod.Size = new System.Drawing.Size(54, 20);
            this.nudLong1Mod.TabIndex = 1;
            // 
            // nudLong1
            // 
            this.nudLong1.Hexadecimal = true;
            this.nudLong1.Location = new System.Drawing.Point(511, 3);
            this.nudLong1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLong1.Name = "nudLong1";
            this.nudLong1.Size = new System.Drawing.Size(54, 20);
            this.nudLong1.TabIndex = 1;
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(571, 3);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(50, 20);
            this.button14.TabIndex = 4;
            this.button14.Text = "Set";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(627, 3);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(50, 20);
            this.button6.TabIndex = 4;
            this.button6.Text = "Get";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.label5);
            this.flowLayoutPanel6.Controls.Add(this.chkPath);
            this.flowLayoutPanel6.Controls.Add(this.button9);
            this.flowLayoutPanel6.Controls.Add(this.button10);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 281);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(792, 33);
            this.flowLayoutPanel6.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "OutputPath";
            // 
            // chkPath
            // 
            this.chkPath.AutoSize = true;
            this.chkPath.Location = new System.Drawing.Point(70, 3);
            this.chkPath.Name = "chkPath";
            this.chkPath.Size = new System.Drawing.Size(228, 17);
            this.chkPath.TabIndex = 1;
            this.chkPath.Text = "Checked = Relay, Unchecked = USB/HID";
            this.chkPath.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(304, 3);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(50, 20);
            this.button9.TabIndex = 4;
            this.button9.Text = "Set";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(360, 3);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(50, 20);
            this.button10.TabIndex = 4;
            this.button10.Text = "Get";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.ProtocolSelect);
            this.flowLayoutPanel7.Controls.Add(this.chkProtocol);
            this.flowLayoutPanel7.Controls.Add(this.button11);
            this.flowLayoutPanel7.Controls.Add(this.button12);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 320);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(792, 44);
            this.flowLayoutPanel7.TabIndex = 6;
            // 
            // ProtocolSelect
            // 
            this.ProtocolSelect.AutoSize = true;
            this.ProtocolSelect.Location = new System.Drawing.Point(3, 0);
            this.ProtocolSelect.Name = "ProtocolSelect";
            this.ProtocolSelect.Size = new System.Drawing.Size(76, 13);
            this.ProtocolSelect.TabIndex = 0;
            this.ProtocolSelect.Text = "ProtocolSelect";
            // 
            // chkProtocol
            // 
            this.chkProtocol.AutoSize = true;
            this.chkProtocol.Location = new System.Drawing.Point(85, 3);
            this.chkProtocol.Name = "chkProtocol";
            this.chkProtocol.Size = new System.Drawing.Size(232, 17);
            this.chkProtocol.TabIndex = 1;
            this.chkProtocol.Text = "Checked  = Bluetooth, Unchecked = Gazell";
            this.chkProtocol.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(323, 3);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(50, 20);
            this.button11.TabIndex = 4;
            this.button11.Text = "Set";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Location = new System.Drawing.Point(379, 3);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(50, 20);
            this.button12.TabIndex = 4;
            this.button12.Text = "Get";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.label6);
            this.flowLayoutPanel8.Controls.Add(this.txtVersion);
            this.flowLayoutPanel8.Controls.Add(this.button13);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 370);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(792, 37);
            this.flowLayoutPanel8.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Version";
            // 
            // txtVersion
            // 
            this.txtVersion.Enabled = false;
            this.txtVersion.Location = new System.Drawing.Point(51, 3);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(337, 20);
            this.txtVersion.TabIndex = 1;
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(394, 3);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(50, 20);
            this.button13.TabIndex = 4;
            this.button13.Text = "Get";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.label7);
            this.flowLayoutPanel9.Controls.Add(this.txtStatus);
            this.flowLayoutPanel9.Controls.Add(this.button1);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 413);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(792, 40);
            this.flowLayoutPanel9.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Link Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(69, 3);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(100, 20);
            this.txtStatus.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(175, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 20);
            this.button1.TabIndex = 4;
            this.button1.Text = "Get";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdFactoryReset
            // 
            this.cmdFactoryReset.Enabled = false;
            this.cmdFactoryReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFactoryReset.ForeColor = System.Drawing.Color.Red;
            this.cmdFactoryReset.Location = new System.Drawing.Point(246, 3);
            this.cmdFactoryReset.Name = "cmdFactoryReset";
            this.cmdFactoryReset.Size = new System.Drawing.Size(75, 37);
            this.cmdFactoryReset.TabIndex = 3;
            this.cmdFactoryReset.Text = "FACTORY RESET";
            this.cmdFactoryReset.UseVisualStyleBackColor = true;
            this.cmdFactoryReset.Click += new System.EventHandler(this.cmdFactoryReset_Click);
            // 
            // Debug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 514);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Debug";
            this.Text = "Debug";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoldOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoldOff)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort0Mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort1Mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong0Mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong1Mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLong1)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdConnect;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAutoTuneResult;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbHumDetectMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button cmdCommit;
        private System.Windows.Forms.NumericUpDown nudMinShort;
        private System.Windows.Forms.NumericUpDown nudMaxShort;
        private System.Windows.Forms.NumericUpDown nudMinLong;
        private System.Windows.Forms.NumericUpDown nudMaxLong;
        private System.Windows.Forms.NumericUpDown nudHoldOn;
        private System.Windows.Forms.NumericUpDown nudHoldOff;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAPThreshold;
        private System.Windows.Forms.TextBox txtSIThreshold;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkPath;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Label ProtocolSelect;
        private System.Windows.Forms.CheckBox chkProtocol;
        private System.Windows.Forms.ComboBox cmbAutoTune;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button cmdWizard;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudShort0Mod;
        private System.Windows.Forms.NumericUpDown nudShort0;
        private System.Windows.Forms.NumericUpDown nudShort1Mod;
        private System.Windows.Forms.NumericUpDown nudShort1;
        private System.Windows.Forms.NumericUpDown nudLong0Mod;
        private System.Windows.Forms.NumericUpDown nudLong0;
        private System.Windows.Forms.NumericUpDown nudLong1Mod;
        private System.Windows.Forms.NumericUpDown nudLong1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtHumDuration;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.TextBox txtByte1;
        private System.Windows.Forms.TextBox txtByte2;
        private System.Windows.Forms.Button cmdFactoryReset;
    }
}
