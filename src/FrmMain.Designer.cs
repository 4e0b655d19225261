namespace ThroatVibrationSwitchConfig
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblComPort = new System.Windows.Forms.Label();
            this.cmdConnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbControls = new System.Windows.Forms.GroupBox();
            this.pnlOutputKeys = new System.Windows.Forms.Panel();
            this.pnlLongShortKeys = new System.Windows.Forms.Panel();
            this.cmbLongKey = new System.Windows.Forms.ComboBox();
            this.cmbShortKey = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDirectKey = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlLongShort = new System.Windows.Forms.Panel();
            this.tbCutoff = new System.Windows.Forms.TrackBar();
            this.chkEnableLong = new System.Windows.Forms.CheckBox();
            this.chkEnableShort = new System.Windows.Forms.CheckBox();
            this.lblCutoff = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlOutputMode = new System.Windows.Forms.Panel();
            this.rbLongShort = new System.Windows.Forms.RadioButton();
            this.rbDirect = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.tbSensitivity = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlOutputPath = new System.Windows.Forms.Panel();
            this.rbOutputSwitch = new System.Windows.Forms.RadioButton();
            this.rbOutputBT = new System.Windows.Forms.RadioButton();
            this.rbOutputUSB = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.gbControls.SuspendLayout();
            this.pnlOutputKeys.SuspendLayout();
            this.pnlLongShortKeys.SuspendLayout();
            this.pnlLongShort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoff)).BeginInit();
            this.pnlOutputMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensitivity)).BeginInit();
            this.pnlOutputPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbComPort
            // 
            this.cmbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(209, 123);
            this.cmbComPort.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(218, 32);
            this.cmbComPort.TabIndex = 0;
            this.cmbComPort.SelectedIndexChanged += new System.EventHandler(this.cmbComPort_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(124, 9);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(371, 26);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Throat Vibration Switch Configuration";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Location = new System.Drawing.Point(4, 126);
            this.lblComPort.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(185, 24);
            this.lblComPort.TabIndex = 2;
            this.lblComPort.Text = "Communication Port:";
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(477, 117);
            this.cmdConnect.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(137, 42);
            this.cmdConnect.TabIndex = 3;
            this.cmdConnect.Text = "Connect!";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(205, 73);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(126, 24);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Disconnected";
            // 
            // gbControls
            // 
            this.gbControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbControls.Controls.Add(this.pnlOutputKeys);
            this.gbControls.Controls.Add(this.pnlLongShort);
            this.gbControls.Controls.Add(this.pnlOutputMode);
            this.gbControls.Controls.Add(this.label4);
            this.gbControls.Controls.Add(this.cmdSave);
            this.gbControls.Controls.Add(this.lblSensitivity);
            this.gbControls.Controls.Add(this.tbSensitivity);
            this.gbControls.Controls.Add(this.label3);
            this.gbControls.Controls.Add(this.pnlOutputPath);
            this.gbControls.Controls.Add(this.label2);
            this.gbControls.Location = new System.Drawing.Point(8, 168);
            this.gbControls.Name = "gbControls";
            this.gbControls.Size = new System.Drawing.Size(614, 458);
            this.gbControls.TabIndex = 7;
            this.gbControls.TabStop = false;
            // 
            // pnlOutputKeys
            // 
            this.pnlOutputKeys.Controls.Add(this.pnlLongShortKeys);
            this.pnlOutputKeys.Controls.Add(this.cmbDirectKey);
            this.pnlOutputKeys.Controls.Add(this.label5);
            this.pnlOutputKeys.Location = new System.Drawing.Point(337, 198);
            this.pnlOutputKeys.Name = "pnlOutputKeys";
            this.pnlOutputKeys.Size = new System.Drawing.Size(240, 179);
            this.pnlOutputKeys.TabIndex = 10;
            // 
            // pnlLongShortKeys
            // 
            this.pnlLongShortKeys.Controls.Add(this.cmbLongKey);
            this.pnlLongShortKeys.Controls.Add(this.cmbShortKey);
            this.pnlLongShortKeys.Controls.Add(this.label7);
            this.pnlLongShortKeys.Controls.Add(this.label6);
            this.pnlLongShortKeys.Location = new System.Drawing.Point(8, 75);
            this.pnlLongShortKeys.Name = "pnlLongShortKeys";
            this.pnlLongShortKeys.Size = new System.Drawing.Size(231, 93);
            this.pnlLongShortKeys.TabIndex = 11;
            // 
            // cmbLongKey
            // 
            this.cmbLongKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLongKey.FormattingEnabled = true;
            this.cmbLongKey.Location = new System.Drawing.Point(99, 46);
            this.cmbLongKey.Name = "cmbLongKey";
            this.cmbLongKey.Size = new System.Drawing.Size(121, 32);
            this.cmbLongKey.TabIndex = 10;
            // 
            // cmbShortKey
            // 
            this.cmbShortKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShortKey.FormattingEnabled = true;
            this.cmbShortKey.Location = new System.Drawing.Point(99, 12);
            this.cmbShortKey.Name = "cmbShortKey";
            this.cmbShortKey.Size = new System.Drawing.Size(121, 32);
            this.cmbShortKey.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 24);
            this.label7.TabIndex = 9;
            this.label7.Text = "Key:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 24);
            this.label6.TabIndex = 9;
            this.label6.Text = "Key:";
            // 
            // cmbDirectKey
            // 
            this.cmbDirectKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirectKey.FormattingEnabled = true;
            this.cmbDirectKey.Location = new System.Drawing.Point(107, 9);
            this.cmbDirectKey.Name = "cmbDirectKey";
            this.cmbDirectKey.Size = new System.Drawing.Size(121, 32);
            this.cmbDirectKey.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 24);
            this.label5.TabIndex = 9;
            this.label5.Text = "Key:";
            // 
            // pnlLongShort
            // 
            this.pnlLongShort.Controls.Add(this.tbCutoff);
            this.pnlLongShort.Controls.Add(this.chkEnableLong);
            this.pnlLongShort.Controls.Add(this.chkEnableShort);
            this.pnlLongShort.Controls.Add(this.lblCutoff);
            this.pnlLongShort.Controls.Add(this.label8);
            this.pnlLongShort.Location = new System.Drawing.Point(10, 284);
            this.pnlLongShort.Name = "pnlLongShort";
            this.pnlLongShort.Size = new System.Drawing.Size(319, 165);
            this.pnlLongShort.TabIndex = 1;
            // 
            // tbCutoff
            // 
            this.tbCutoff.Location = new System.Drawing.Point(107, 89);
            this.tbCutoff.Maximum = 100;
            this.tbCutoff.Minimum = 1;
            this.tbCutoff.Name = "tbCutoff";
            this.tbCutoff.Size = new System.Drawing.Size(205, 45);
            this.tbCutoff.TabIndex = 1;
            this.tbCutoff.TickFrequency = 10;
            this.tbCutoff.Value = 10;
            this.tbCutoff.Scroll += new System.EventHandler(this.tbCutoff_Scroll);
            // 
            // chkEnableLong
            // 
            this.chkEnableLong.AutoSize = true;
            this.chkEnableLong.Location = new System.Drawing.Point(119, 37);
            this.chkEnableLong.Name = "chkEnableLong";
            this.chkEnableLong.Size = new System.Drawing.Size(198, 28);
            this.chkEnableLong.TabIndex = 0;
            this.chkEnableLong.Text = "Enable Long Output";
            this.chkEnableLong.UseVisualStyleBackColor = true;
            // 
            // chkEnableShort
            // 
            this.chkEnableShort.AutoSize = true;
            this.chkEnableShort.Location = new System.Drawing.Point(119, 3);
            this.chkEnableShort.Name = "chkEnableShort";
            this.chkEnableShort.Size = new System.Drawing.Size(199, 28);
            this.chkEnableShort.TabIndex = 0;
            this.chkEnableShort.Text = "Enable Short Output";
            this.chkEnableShort.UseVisualStyleBackColor = true;
            // 
            // lblCutoff
            // 
            this.lblCutoff.AutoSize = true;
            this.lblCutoff.Location = new System.Drawing.Point(251, 137);
            this.lblCutoff.Name = "lblCutoff";
            this.lblCutoff.Size = new System.Drawing.Size(44, 24);
            this.lblCutoff.TabIndex = 7;
            this.lblCutoff.Text = "1.0s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(-4, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 24);
            this.label8.TabIndex = 7;
            this.label8.Text = "Cutoff:";
            // 
            // pnlOutputMode
            // 
            this.pnlOutputMode.Controls.Add(this.rbLongShort);
            this.pnlOutputMode.Controls.Add(this.rbDirect);
            this.pnlOutputMode.Location = new System.Drawing.Point(126, 208);
            this.pnlOutputMode.Name = "pnlOutputMode";
            this.pnlOutputMode.Size = new System.Drawing.Size(132, 70);
            this.pnlOutputMode.TabIndex = 8;
            // 
            // rbLongShort
            // 
            this.rbLongShort.AutoSize = true;
            this.rbLongShort.Location = new System.Drawing.Point(3, 37);
            this.rbLongShort.Name = "rbLongShort";
            this.rbLongShort.Size = new System.Drawing.Size(120, 28);
            this.rbLongShort.TabIndex = 0;
            this.rbLongShort.Text = "Long/Short";
            this.rbLongShort.UseVisualStyleBackColor = true;
            this.rbLongShort.CheckedChanged += new System.EventHandler(this.rbOutputSwitch_CheckedChanged);
            // 
            // rbDirect
            // 
            this.rbDirect.AutoSize = true;
            this.rbDirect.Location = new System.Drawing.Point(3, 3);
            this.rbDirect.Name = "rbDirect";
            this.rbDirect.Size = new System.Drawing.Size(124, 28);
            this.rbDirect.TabIndex = 0;
            this.rbDirect.Text = "Direct";
            this.rbDirect.UseVisualStyleBackColor = true;
            this.rbDirect.CheckedChanged += new System.EventHandler(this.rbOutputSwitch_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "Mode:";
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Location = new System.Drawing.Point(507, 401);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(101, 51);
            this.cmdSave.TabIndex = 6;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.Location = new System.Drawing.Point(563, 28);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(45, 24);
            this.lblSensitivity.TabIndex = 5;
            this.lblSensitivity.Text = "0.50";
            this.lblSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSensitivity
            // 
            this.tbSensitivity.Location = new System.Drawing.Point(126, 28);
            this.tbSensitivity.Maximum = 100;
            this.tbSensitivity.Name = "tbSensitivity";
            this.tbSensitivity.Size = new System.Drawing.Size(403, 45);
            this.tbSensitivity.TabIndex = 4;
            this.tbSensitivity.TickFrequency = 10;
            this.tbSensitivity.Value = 50;
            this.tbSensitivity.Scroll += new System.EventHandler(this.tbSensitivity_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 24);
            this.label3.TabIndex = 3;
            this.label3.Text = "Sensitivity:";
            // 
            // pnlOutputPath
            // 
            this.pnlOutputPath.Controls.Add(this.rbOutputSwitch);
            this.pnlOutputPath.Controls.Add(this.rbOutputBT);
            this.pnlOutputPath.Controls.Add(this.rbOutputUSB);
            this.pnlOutputPath.Location = new System.Drawing.Point(126, 88);
            this.pnlOutputPath.Name = "pnlOutputPath";
            this.pnlOutputPath.Size = new System.Drawing.Size(209, 109);
            this.pnlOutputPath.TabIndex = 2;
            // 
            // rbOutputSwitch
            // 
            this.rbOutputSwitch.AutoSize = true;
            this.rbOutputSwitch.Location = new System.Drawing.Point(3, 0);
            this.rbOutputSwitch.Name = "rbOutputSwitch";
            this.rbOutputSwitch.Size = new System.Drawing.Size(83, 28);
            this.rbOutputSwitch.TabIndex = 1;
            this.rbOutputSwitch.Text = "Switch";
            this.rbOutputSwitch.UseVisualStyleBackColor = true;
            this.rbOutputSwitch.CheckedChanged += new System.EventHandler(this.rbOutputSwitch_CheckedChanged);
            // 
            // rbOutputBT
            // 
            this.rbOutputBT.AutoSize = true;
            this.rbOutputBT.Location = new System.Drawing.Point(3, 68);
            this.rbOutputBT.Name = "rbOutputBT";
            this.rbOutputBT.Size = new System.Drawing.Size(193, 28);
            this.rbOutputBT.TabIndex = 1;
            this.rbOutputBT.Text = "Bluetooth Keyboard";
            this.rbOutputBT.UseVisualStyleBackColor = true;
            this.rbOutputBT.CheckedChanged += new System.EventHandler(this.rbOutputSwitch_CheckedChanged);
            // 
            // rbOutputUSB
            // 
            this.rbOutputUSB.AutoSize = true;
            this.rbOutputUSB.Location = new System.Drawing.Point(3, 34);
            this.rbOutputUSB.Name = "rbOutputUSB";
            this.rbOutputUSB.Size = new System.Drawing.Size(151, 28);
            this.rbOutputUSB.TabIndex = 1;
            this.rbOutputUSB.Text = "USB Keyboard";
            this.rbOutputUSB.UseVisualStyleBackColor = true;
            this.rbOutputUSB.CheckedChanged += new System.EventHandler(this.rbOutputSwitch_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Output:";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(638, 711);
            this.Controls.Add(this.gbControls);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdConnect);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbComPort);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmMain";
            this.Text = "Switch Configuration";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.gbControls.ResumeLayout(false);
            this.gbControls.PerformLayout();
            this.pnlOutputKeys.ResumeLayout(false);
            this.pnlOutputKeys.PerformLayout();
            this.pnlLongShortKeys.ResumeLayout(false);
            this.pnlLongShortKeys.PerformLayout();
            this.pnlLongShort.ResumeLayout(false);
            this.pnlLongShort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoff)).EndInit();
            this.pnlOutputMode.ResumeLayout(false);
            this.pnlOutputMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensitivity)).EndInit();
            this.pnlOutputPath.ResumeLayout(false);
            this.pnlOutputPath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.Button cmdConnect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox gbControls;
        private System.Windows.Forms.RadioButton rbOutputBT;
        private System.Windows.Forms.RadioButton rbOutputUSB;
        private System.Windows.Forms.RadioButton rbOutputSwitch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlOutputPath;
        private System.Windows.Forms.TrackBar tbSensitivity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSensitivity;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Panel pnlOutputMode;
        private System.Windows.Forms.RadioButton rbLongShort;
        private System.Windows.Forms.RadioButton rbDirect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlLongShort;
        private System.Windows.Forms.CheckBox chkEnableLong;
        private System.Windows.Forms.CheckBox chkEnableShort;
        private System.Windows.Forms.Panel pnlOutputKeys;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDirectKey;
        private System.Windows.Forms.Panel pnlLongShortKeys;
        private System.Windows.Forms.ComboBox cmbLongKey;
        private System.Windows.Forms.ComboBox cmbShortKey;
        private System.Windows.Forms.TrackBar tbCutoff;
        private System.Windows.Forms.Label lblCutoff;
        private System.Windows.Forms.Label label8;
    }
}
