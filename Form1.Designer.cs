namespace MGVideoMixerApp
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOutput = new System.Windows.Forms.Label();
            this.labelOutputWMV = new System.Windows.Forms.Label();
            this.labelOutputDV = new System.Windows.Forms.Label();
            this.labelOutputMJPEG = new System.Windows.Forms.Label();
            this.labelVidQ = new System.Windows.Forms.Label();
            this.labelAudQ = new System.Windows.Forms.Label();
            this.labelInputs = new System.Windows.Forms.Label();
            this.columnNumber = new System.Windows.Forms.ColumnHeader();
            this.columnInput = new System.Windows.Forms.ColumnHeader();
            this.listDevices = new System.Windows.Forms.ListView();
            this.buttonChangeName = new System.Windows.Forms.Button();
            this.buttonMixRect = new System.Windows.Forms.Button();
            this.buttonCamera = new System.Windows.Forms.Button();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.checkBoxLoop = new System.Windows.Forms.CheckBox();
            this.trackBarFilePos = new System.Windows.Forms.TrackBar();
            this.labelPosCur = new System.Windows.Forms.Label();
            this.buttonSkipFrames1 = new System.Windows.Forms.Button();
            this.buttonSkipFrames2 = new System.Windows.Forms.Button();
            this.buttonSkipFrames3 = new System.Windows.Forms.Button();
            this.buttonSkipFrames4 = new System.Windows.Forms.Button();
            this.labelScenes = new System.Windows.Forms.Label();
            this.listScenes = new System.Windows.Forms.ListBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.comboRes = new System.Windows.Forms.ComboBox();
            this.comboFCC = new System.Windows.Forms.ComboBox();
            this.checkBoxUseAudio = new System.Windows.Forms.CheckBox();
            this.comboBoxAudioCH = new System.Windows.Forms.ComboBox();
            this.checkBoxStat = new System.Windows.Forms.CheckBox();
            this.checkOutput = new System.Windows.Forms.CheckBox();
            this.comboOutput = new System.Windows.Forms.ComboBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.comboBoxKeyType = new System.Windows.Forms.ComboBox();
            this.comboBoxKeyInput = new System.Windows.Forms.ComboBox();
            this.labelOutBuffers = new System.Windows.Forms.Label();
            this.checkBoxHTTP = new System.Windows.Forms.CheckBox();
            this.numericPort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMMS = new System.Windows.Forms.CheckBox();
            this.textServerURL = new System.Windows.Forms.TextBox();
            this.checkBoxWMVFile = new System.Windows.Forms.CheckBox();
            this.textBoxWMVFile = new System.Windows.Forms.TextBox();
            this.buttonWMVBrowse = new System.Windows.Forms.Button();
            this.checkBoxProfile = new System.Windows.Forms.CheckBox();
            this.textBoxProfile = new System.Windows.Forms.TextBox();
            this.buttonBrowseProfile = new System.Windows.Forms.Button();
            this.labelBitrate = new System.Windows.Forms.Label();
            this.numericBitrate = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDV = new System.Windows.Forms.CheckBox();
            this.textBoxDV = new System.Windows.Forms.TextBox();
            this.buttonDVBrowse = new System.Windows.Forms.Button();
            this.checkBoxAVIMJPEG = new System.Windows.Forms.CheckBox();
            this.textBoxMJPEG = new System.Windows.Forms.TextBox();
            this.buttonMJPGBrowse = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelCG = new System.Windows.Forms.Label();
            this.checkBoxCGNews = new System.Windows.Forms.CheckBox();
            this.buttonCGBrowseNews = new System.Windows.Forms.Button();
            this.checkBoxCGStocks = new System.Windows.Forms.CheckBox();
            this.buttonCGBrowseStocks = new System.Windows.Forms.Button();
            this.buttonCGBrowseWeather = new System.Windows.Forms.Button();
            this.checkBoxCGTitle = new System.Windows.Forms.CheckBox();
            this.textBoxCGTitle = new System.Windows.Forms.TextBox();
            this.buttonCGChangeTitle = new System.Windows.Forms.Button();
            this.checkBoxCGLogo = new System.Windows.Forms.CheckBox();
            this.labelEnterTime = new System.Windows.Forms.Label();
            this.numericEnterTime = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCG_Channel = new System.Windows.Forms.ComboBox();
            this.buttonCGConfig = new System.Windows.Forms.Button();
            this.timerPos = new System.Windows.Forms.Timer(this.components);
            this.timerDLOutput = new System.Windows.Forms.Timer(this.components);
            this.timerStat = new System.Windows.Forms.Timer(this.components);
            this.saveFileWMV = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDV = new System.Windows.Forms.SaveFileDialog();
            this.openFileProfile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFilePos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBitrate)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEnterTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOutput
            // 
            this.labelOutput.AutoSize = true;
            this.labelOutput.BackColor = System.Drawing.Color.Red;
            this.labelOutput.ForeColor = System.Drawing.Color.White;
            this.labelOutput.Location = new System.Drawing.Point(8, 8);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.TabIndex = 0;
            this.labelOutput.Text = "Out:";
            this.labelOutput.Visible = false;
            // 
            // labelOutputWMV
            // 
            this.labelOutputWMV.AutoSize = true;
            this.labelOutputWMV.BackColor = System.Drawing.Color.Red;
            this.labelOutputWMV.ForeColor = System.Drawing.Color.White;
            this.labelOutputWMV.Location = new System.Drawing.Point(8, 30);
            this.labelOutputWMV.Name = "labelOutputWMV";
            this.labelOutputWMV.TabIndex = 1;
            this.labelOutputWMV.Text = "WMV";
            this.labelOutputWMV.Visible = false;
            // 
            // labelOutputDV
            // 
            this.labelOutputDV.AutoSize = true;
            this.labelOutputDV.BackColor = System.Drawing.Color.Red;
            this.labelOutputDV.ForeColor = System.Drawing.Color.White;
            this.labelOutputDV.Location = new System.Drawing.Point(8, 52);
            this.labelOutputDV.Name = "labelOutputDV";
            this.labelOutputDV.TabIndex = 2;
            this.labelOutputDV.Text = "DV";
            this.labelOutputDV.Visible = false;
            // 
            // labelOutputMJPEG
            // 
            this.labelOutputMJPEG.AutoSize = true;
            this.labelOutputMJPEG.BackColor = System.Drawing.Color.Red;
            this.labelOutputMJPEG.ForeColor = System.Drawing.Color.White;
            this.labelOutputMJPEG.Location = new System.Drawing.Point(8, 74);
            this.labelOutputMJPEG.Name = "labelOutputMJPEG";
            this.labelOutputMJPEG.TabIndex = 3;
            this.labelOutputMJPEG.Text = "MJPEG";
            this.labelOutputMJPEG.Visible = false;
            // 
            // labelVidQ
            // 
            this.labelVidQ.BackColor = System.Drawing.Color.Black;
            this.labelVidQ.ForeColor = System.Drawing.Color.Lime;
            this.labelVidQ.Location = new System.Drawing.Point(0, 360);
            this.labelVidQ.Name = "labelVidQ";
            this.labelVidQ.Size = new System.Drawing.Size(640, 20);
            this.labelVidQ.TabIndex = 4;
            this.labelVidQ.Text = "";
            this.labelVidQ.Visible = false;
            // 
            // labelAudQ
            // 
            this.labelAudQ.BackColor = System.Drawing.Color.Black;
            this.labelAudQ.ForeColor = System.Drawing.Color.Lime;
            this.labelAudQ.Location = new System.Drawing.Point(0, 380);
            this.labelAudQ.Name = "labelAudQ";
            this.labelAudQ.Size = new System.Drawing.Size(640, 20);
            this.labelAudQ.TabIndex = 5;
            this.labelAudQ.Text = "";
            this.labelAudQ.Visible = false;
            // 
            // labelInputs
            // 
            this.labelInputs.AutoSize = true;
            this.labelInputs.Location = new System.Drawing.Point(650, 8);
            this.labelInputs.Name = "labelInputs";
            this.labelInputs.TabIndex = 6;
            this.labelInputs.Text = "Inputs:";
            // 
            // columnNumber
            // 
            this.columnNumber.Text = "#";
            this.columnNumber.Width = 30;
            // 
            // columnInput
            // 
            this.columnInput.Text = "Input";
            this.columnInput.Width = 290;
            // 
            // listDevices
            // 
            this.listDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNumber,
            this.columnInput});
            this.listDevices.FullRowSelect = true;
            this.listDevices.HideSelection = false;
            this.listDevices.MultiSelect = false;
            this.listDevices.Location = new System.Drawing.Point(650, 24);
            this.listDevices.Name = "listDevices";
            this.listDevices.Size = new System.Drawing.Size(350, 150);
            this.listDevices.TabIndex = 7;
            this.listDevices.UseCompatibleStateImageBehavior = false;
            this.listDevices.View = System.Windows.Forms.View.Details;
            // 
            // buttonChangeName
            // 
            this.buttonChangeName.Location = new System.Drawing.Point(650, 180);
            this.buttonChangeName.Name = "buttonChangeName";
            this.buttonChangeName.Size = new System.Drawing.Size(82, 23);
            this.buttonChangeName.TabIndex = 8;
            this.buttonChangeName.Text = "Change...";
            this.buttonChangeName.UseVisualStyleBackColor = true;
            this.buttonChangeName.Click += new System.EventHandler(this.buttonChangeName_Click);
            // 
            // buttonMixRect
            // 
            this.buttonMixRect.Location = new System.Drawing.Point(738, 180);
            this.buttonMixRect.Name = "buttonMixRect";
            this.buttonMixRect.Size = new System.Drawing.Size(82, 23);
            this.buttonMixRect.TabIndex = 9;
            this.buttonMixRect.Text = "Rect...";
            this.buttonMixRect.UseVisualStyleBackColor = true;
            this.buttonMixRect.Click += new System.EventHandler(this.buttonMixRect_Click);
            // 
            // buttonCamera
            // 
            this.buttonCamera.Location = new System.Drawing.Point(826, 180);
            this.buttonCamera.Name = "buttonCamera";
            this.buttonCamera.Size = new System.Drawing.Size(82, 23);
            this.buttonCamera.TabIndex = 10;
            this.buttonCamera.Text = "Camera...";
            this.buttonCamera.UseVisualStyleBackColor = true;
            this.buttonCamera.Click += new System.EventHandler(this.buttonCamera_Click);
            // 
            // buttonConfig
            // 
            this.buttonConfig.Location = new System.Drawing.Point(914, 180);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(82, 23);
            this.buttonConfig.TabIndex = 11;
            this.buttonConfig.Text = "Init";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // checkBoxLoop
            // 
            this.checkBoxLoop.AutoSize = true;
            this.checkBoxLoop.Location = new System.Drawing.Point(650, 212);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.TabIndex = 12;
            this.checkBoxLoop.Text = "Loop";
            this.checkBoxLoop.UseVisualStyleBackColor = true;
            this.checkBoxLoop.CheckedChanged += new System.EventHandler(this.checkBoxLoop_CheckedChanged);
            // 
            // trackBarFilePos
            // 
            this.trackBarFilePos.AutoSize = false;
            this.trackBarFilePos.Maximum = 1000;
            this.trackBarFilePos.Location = new System.Drawing.Point(650, 232);
            this.trackBarFilePos.Name = "trackBarFilePos";
            this.trackBarFilePos.Size = new System.Drawing.Size(350, 30);
            this.trackBarFilePos.TabIndex = 13;
            this.trackBarFilePos.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarFilePos.Scroll += new System.EventHandler(this.trackBarFilePos_Scroll);
            this.trackBarFilePos.MouseCaptureChanged += new System.EventHandler(this.trackBarFilePos_MouseCaptureChanged);
            this.trackBarFilePos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarFilePos_MouseDown);
            // 
            // labelPosCur
            // 
            this.labelPosCur.Location = new System.Drawing.Point(650, 266);
            this.labelPosCur.Name = "labelPosCur";
            this.labelPosCur.Size = new System.Drawing.Size(200, 13);
            this.labelPosCur.TabIndex = 14;
            this.labelPosCur.Text = "00:00:00:00 / 00:00:00:00";
            // 
            // buttonSkipFrames1
            // 
            this.buttonSkipFrames1.Location = new System.Drawing.Point(650, 286);
            this.buttonSkipFrames1.Name = "buttonSkipFrames1";
            this.buttonSkipFrames1.Size = new System.Drawing.Size(40, 23);
            this.buttonSkipFrames1.TabIndex = 15;
            this.buttonSkipFrames1.Text = "-10";
            this.buttonSkipFrames1.UseVisualStyleBackColor = true;
            // 
            // buttonSkipFrames2
            // 
            this.buttonSkipFrames2.Location = new System.Drawing.Point(696, 286);
            this.buttonSkipFrames2.Name = "buttonSkipFrames2";
            this.buttonSkipFrames2.Size = new System.Drawing.Size(40, 23);
            this.buttonSkipFrames2.TabIndex = 16;
            this.buttonSkipFrames2.Text = "-1";
            this.buttonSkipFrames2.UseVisualStyleBackColor = true;
            // 
            // buttonSkipFrames3
            // 
            this.buttonSkipFrames3.Location = new System.Drawing.Point(742, 286);
            this.buttonSkipFrames3.Name = "buttonSkipFrames3";
            this.buttonSkipFrames3.Size = new System.Drawing.Size(40, 23);
            this.buttonSkipFrames3.TabIndex = 17;
            this.buttonSkipFrames3.Text = "+1";
            this.buttonSkipFrames3.UseVisualStyleBackColor = true;
            // 
            // buttonSkipFrames4
            // 
            this.buttonSkipFrames4.Location = new System.Drawing.Point(788, 286);
            this.buttonSkipFrames4.Name = "buttonSkipFrames4";
            this.buttonSkipFrames4.Size = new System.Drawing.Size(40, 23);
            this.buttonSkipFrames4.TabIndex = 18;
            this.buttonSkipFrames4.Text = "+10";
            this.buttonSkipFrames4.UseVisualStyleBackColor = true;
            // 
            // labelScenes
            // 
            this.labelScenes.AutoSize = true;
            this.labelScenes.Location = new System.Drawing.Point(650, 318);
            this.labelScenes.Name = "labelScenes";
            this.labelScenes.TabIndex = 19;
            this.labelScenes.Text = "Scenes:";
            // 
            // listScenes
            // 
            this.listScenes.FormattingEnabled = true;
            this.listScenes.Location = new System.Drawing.Point(650, 334);
            this.listScenes.Name = "listScenes";
            this.listScenes.Size = new System.Drawing.Size(350, 69);
            this.listScenes.TabIndex = 20;
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(8, 413);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.TabIndex = 21;
            this.labelFormat.Text = "Format:";
            // 
            // comboRes
            // 
            this.comboRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRes.FormattingEnabled = true;
            this.comboRes.Location = new System.Drawing.Point(56, 410);
            this.comboRes.Name = "comboRes";
            this.comboRes.Size = new System.Drawing.Size(230, 21);
            this.comboRes.TabIndex = 22;
            this.comboRes.SelectedIndexChanged += new System.EventHandler(this.comboRes_SelectedIndexChanged);
            // 
            // comboFCC
            // 
            this.comboFCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFCC.FormattingEnabled = true;
            this.comboFCC.Location = new System.Drawing.Point(292, 410);
            this.comboFCC.Name = "comboFCC";
            this.comboFCC.Size = new System.Drawing.Size(120, 21);
            this.comboFCC.TabIndex = 23;
            this.comboFCC.SelectedIndexChanged += new System.EventHandler(this.comboRes_SelectedIndexChanged);
            // 
            // checkBoxUseAudio
            // 
            this.checkBoxUseAudio.AutoSize = true;
            this.checkBoxUseAudio.Checked = true;
            this.checkBoxUseAudio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseAudio.Location = new System.Drawing.Point(420, 412);
            this.checkBoxUseAudio.Name = "checkBoxUseAudio";
            this.checkBoxUseAudio.TabIndex = 24;
            this.checkBoxUseAudio.Text = "Audio";
            this.checkBoxUseAudio.UseVisualStyleBackColor = true;
            // 
            // comboBoxAudioCH
            // 
            this.comboBoxAudioCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioCH.FormattingEnabled = true;
            this.comboBoxAudioCH.Location = new System.Drawing.Point(478, 410);
            this.comboBoxAudioCH.Name = "comboBoxAudioCH";
            this.comboBoxAudioCH.Size = new System.Drawing.Size(60, 21);
            this.comboBoxAudioCH.TabIndex = 25;
            // 
            // checkBoxStat
            // 
            this.checkBoxStat.AutoSize = true;
            this.checkBoxStat.Location = new System.Drawing.Point(548, 412);
            this.checkBoxStat.Name = "checkBoxStat";
            this.checkBoxStat.TabIndex = 26;
            this.checkBoxStat.Text = "Statistics";
            this.checkBoxStat.UseVisualStyleBackColor = true;
            // 
            // checkOutput
            // 
            this.checkOutput.AutoSize = true;
            this.checkOutput.Location = new System.Drawing.Point(8, 10);
            this.checkOutput.Name = "checkOutput";
            this.checkOutput.TabIndex = 27;
            this.checkOutput.Text = "Output to:";
            this.checkOutput.UseVisualStyleBackColor = true;
            this.checkOutput.CheckedChanged += new System.EventHandler(this.checkOutput_CheckedChanged);
            // 
            // comboOutput
            // 
            this.comboOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutput.FormattingEnabled = true;
            this.comboOutput.Location = new System.Drawing.Point(100, 8);
            this.comboOutput.Name = "comboOutput";
            this.comboOutput.Size = new System.Drawing.Size(250, 21);
            this.comboOutput.TabIndex = 28;
            this.comboOutput.SelectedIndexChanged += new System.EventHandler(this.comboOutput_SelectedIndexChanged);
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(358, 11);
            this.labelKey.Name = "labelKey";
            this.labelKey.TabIndex = 29;
            this.labelKey.Text = "Key:";
            // 
            // comboBoxKeyType
            // 
            this.comboBoxKeyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyType.FormattingEnabled = true;
            this.comboBoxKeyType.Location = new System.Drawing.Point(390, 8);
            this.comboBoxKeyType.Name = "comboBoxKeyType";
            this.comboBoxKeyType.Size = new System.Drawing.Size(80, 21);
            this.comboBoxKeyType.TabIndex = 30;
            this.comboBoxKeyType.SelectedIndexChanged += new System.EventHandler(this.comboBoxKeyType_SelectedIndexChanged);
            // 
            // comboBoxKeyInput
            // 
            this.comboBoxKeyInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyInput.FormattingEnabled = true;
            this.comboBoxKeyInput.Location = new System.Drawing.Point(476, 8);
            this.comboBoxKeyInput.Name = "comboBoxKeyInput";
            this.comboBoxKeyInput.Size = new System.Drawing.Size(156, 21);
            this.comboBoxKeyInput.TabIndex = 31;
            this.comboBoxKeyInput.SelectedIndexChanged += new System.EventHandler(this.comboBoxKeyInput_SelectedIndexChanged);
            // 
            // labelOutBuffers
            // 
            this.labelOutBuffers.Location = new System.Drawing.Point(100, 34);
            this.labelOutBuffers.Name = "labelOutBuffers";
            this.labelOutBuffers.Size = new System.Drawing.Size(250, 30);
            this.labelOutBuffers.TabIndex = 32;
            this.labelOutBuffers.Text = "";
            // 
            // checkBoxHTTP
            // 
            this.checkBoxHTTP.AutoSize = true;
            this.checkBoxHTTP.Location = new System.Drawing.Point(8, 72);
            this.checkBoxHTTP.Name = "checkBoxHTTP";
            this.checkBoxHTTP.TabIndex = 33;
            this.checkBoxHTTP.Text = "HTTP port:";
            this.checkBoxHTTP.UseVisualStyleBackColor = true;
            this.checkBoxHTTP.CheckedChanged += new System.EventHandler(this.checkBoxHTTP_CheckedChanged);
            // 
            // numericPort
            // 
            this.numericPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPort.Location = new System.Drawing.Point(100, 70);
            this.numericPort.Name = "numericPort";
            this.numericPort.Size = new System.Drawing.Size(70, 20);
            this.numericPort.TabIndex = 34;
            this.numericPort.Value = new decimal(new int[] {
            8080,
            0,
            0,
            0});
            // 
            // checkBoxMMS
            // 
            this.checkBoxMMS.AutoSize = true;
            this.checkBoxMMS.Location = new System.Drawing.Point(190, 72);
            this.checkBoxMMS.Name = "checkBoxMMS";
            this.checkBoxMMS.TabIndex = 35;
            this.checkBoxMMS.Text = "Push to:";
            this.checkBoxMMS.UseVisualStyleBackColor = true;
            this.checkBoxMMS.CheckedChanged += new System.EventHandler(this.checkBoxMMS_CheckedChanged);
            // 
            // textServerURL
            // 
            this.textServerURL.Location = new System.Drawing.Point(260, 70);
            this.textServerURL.Name = "textServerURL";
            this.textServerURL.Size = new System.Drawing.Size(206, 20);
            this.textServerURL.TabIndex = 36;
            // 
            // checkBoxWMVFile
            // 
            this.checkBoxWMVFile.AutoSize = true;
            this.checkBoxWMVFile.Location = new System.Drawing.Point(8, 100);
            this.checkBoxWMVFile.Name = "checkBoxWMVFile";
            this.checkBoxWMVFile.TabIndex = 37;
            this.checkBoxWMVFile.Text = "WMV file:";
            this.checkBoxWMVFile.UseVisualStyleBackColor = true;
            this.checkBoxWMVFile.CheckedChanged += new System.EventHandler(this.checkBoxWMVFile_CheckedChanged);
            // 
            // textBoxWMVFile
            // 
            this.textBoxWMVFile.Location = new System.Drawing.Point(100, 98);
            this.textBoxWMVFile.Name = "textBoxWMVFile";
            this.textBoxWMVFile.Size = new System.Drawing.Size(330, 20);
            this.textBoxWMVFile.TabIndex = 38;
            // 
            // buttonWMVBrowse
            // 
            this.buttonWMVBrowse.Location = new System.Drawing.Point(436, 96);
            this.buttonWMVBrowse.Name = "buttonWMVBrowse";
            this.buttonWMVBrowse.Size = new System.Drawing.Size(30, 23);
            this.buttonWMVBrowse.TabIndex = 39;
            this.buttonWMVBrowse.Text = "...";
            this.buttonWMVBrowse.UseVisualStyleBackColor = true;
            this.buttonWMVBrowse.Click += new System.EventHandler(this.buttonWMVBrowse_Click);
            // 
            // checkBoxProfile
            // 
            this.checkBoxProfile.AutoSize = true;
            this.checkBoxProfile.Location = new System.Drawing.Point(8, 128);
            this.checkBoxProfile.Name = "checkBoxProfile";
            this.checkBoxProfile.TabIndex = 40;
            this.checkBoxProfile.Text = "Profile:";
            this.checkBoxProfile.UseVisualStyleBackColor = true;
            this.checkBoxProfile.CheckedChanged += new System.EventHandler(this.checkBoxProfile_CheckedChanged);
            // 
            // textBoxProfile
            // 
            this.textBoxProfile.ReadOnly = true;
            this.textBoxProfile.Location = new System.Drawing.Point(100, 126);
            this.textBoxProfile.Name = "textBoxProfile";
            this.textBoxProfile.Size = new System.Drawing.Size(330, 20);
            this.textBoxProfile.TabIndex = 41;
            // 
            // buttonBrowseProfile
            // 
            this.buttonBrowseProfile.Location = new System.Drawing.Point(436, 124);
            this.buttonBrowseProfile.Name = "buttonBrowseProfile";
            this.buttonBrowseProfile.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseProfile.TabIndex = 42;
            this.buttonBrowseProfile.Text = "...";
            this.buttonBrowseProfile.UseVisualStyleBackColor = true;
            this.buttonBrowseProfile.Click += new System.EventHandler(this.buttonBrowseProfile_Click);
            // 
            // labelBitrate
            // 
            this.labelBitrate.AutoSize = true;
            this.labelBitrate.Location = new System.Drawing.Point(476, 129);
            this.labelBitrate.Name = "labelBitrate";
            this.labelBitrate.TabIndex = 43;
            this.labelBitrate.Text = "Bitrate (K):";
            // 
            // numericBitrate
            // 
            this.numericBitrate.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericBitrate.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericBitrate.Location = new System.Drawing.Point(550, 126);
            this.numericBitrate.Name = "numericBitrate";
            this.numericBitrate.Size = new System.Drawing.Size(80, 20);
            this.numericBitrate.TabIndex = 44;
            this.numericBitrate.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // checkBoxDV
            // 
            this.checkBoxDV.AutoSize = true;
            this.checkBoxDV.Location = new System.Drawing.Point(8, 156);
            this.checkBoxDV.Name = "checkBoxDV";
            this.checkBoxDV.TabIndex = 45;
            this.checkBoxDV.Text = "DV file:";
            this.checkBoxDV.UseVisualStyleBackColor = true;
            this.checkBoxDV.CheckedChanged += new System.EventHandler(this.checkBoxDV_CheckedChanged);
            // 
            // textBoxDV
            // 
            this.textBoxDV.Location = new System.Drawing.Point(100, 154);
            this.textBoxDV.Name = "textBoxDV";
            this.textBoxDV.Size = new System.Drawing.Size(330, 20);
            this.textBoxDV.TabIndex = 46;
            // 
            // buttonDVBrowse
            // 
            this.buttonDVBrowse.Location = new System.Drawing.Point(436, 152);
            this.buttonDVBrowse.Name = "buttonDVBrowse";
            this.buttonDVBrowse.Size = new System.Drawing.Size(30, 23);
            this.buttonDVBrowse.TabIndex = 47;
            this.buttonDVBrowse.Text = "...";
            this.buttonDVBrowse.UseVisualStyleBackColor = true;
            this.buttonDVBrowse.Click += new System.EventHandler(this.buttonDVBrowse_Click);
            // 
            // checkBoxAVIMJPEG
            // 
            this.checkBoxAVIMJPEG.AutoSize = true;
            this.checkBoxAVIMJPEG.Location = new System.Drawing.Point(8, 184);
            this.checkBoxAVIMJPEG.Name = "checkBoxAVIMJPEG";
            this.checkBoxAVIMJPEG.TabIndex = 48;
            this.checkBoxAVIMJPEG.Text = "MJPEG AVI:";
            this.checkBoxAVIMJPEG.UseVisualStyleBackColor = true;
            // 
            // textBoxMJPEG
            // 
            this.textBoxMJPEG.Location = new System.Drawing.Point(100, 182);
            this.textBoxMJPEG.Name = "textBoxMJPEG";
            this.textBoxMJPEG.Size = new System.Drawing.Size(330, 20);
            this.textBoxMJPEG.TabIndex = 49;
            // 
            // buttonMJPGBrowse
            // 
            this.buttonMJPGBrowse.Location = new System.Drawing.Point(436, 180);
            this.buttonMJPGBrowse.Name = "buttonMJPGBrowse";
            this.buttonMJPGBrowse.Size = new System.Drawing.Size(30, 23);
            this.buttonMJPGBrowse.TabIndex = 50;
            this.buttonMJPGBrowse.Text = "...";
            this.buttonMJPGBrowse.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkOutput);
            this.panel3.Controls.Add(this.comboOutput);
            this.panel3.Controls.Add(this.labelKey);
            this.panel3.Controls.Add(this.comboBoxKeyType);
            this.panel3.Controls.Add(this.comboBoxKeyInput);
            this.panel3.Controls.Add(this.labelOutBuffers);
            this.panel3.Controls.Add(this.checkBoxHTTP);
            this.panel3.Controls.Add(this.numericPort);
            this.panel3.Controls.Add(this.checkBoxMMS);
            this.panel3.Controls.Add(this.textServerURL);
            this.panel3.Controls.Add(this.checkBoxWMVFile);
            this.panel3.Controls.Add(this.textBoxWMVFile);
            this.panel3.Controls.Add(this.buttonWMVBrowse);
            this.panel3.Controls.Add(this.checkBoxProfile);
            this.panel3.Controls.Add(this.textBoxProfile);
            this.panel3.Controls.Add(this.buttonBrowseProfile);
            this.panel3.Controls.Add(this.labelBitrate);
            this.panel3.Controls.Add(this.numericBitrate);
            this.panel3.Controls.Add(this.checkBoxDV);
            this.panel3.Controls.Add(this.textBoxDV);
            this.panel3.Controls.Add(this.buttonDVBrowse);
            this.panel3.Controls.Add(this.checkBoxAVIMJPEG);
            this.panel3.Controls.Add(this.textBoxMJPEG);
            this.panel3.Controls.Add(this.buttonMJPGBrowse);
            this.panel3.Location = new System.Drawing.Point(0, 440);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 250);
            this.panel3.TabIndex = 51;
            this.panel3.Enabled = false;
            // 
            // labelCG
            // 
            this.labelCG.AutoSize = true;
            this.labelCG.Location = new System.Drawing.Point(650, 413);
            this.labelCG.Name = "labelCG";
            this.labelCG.TabIndex = 52;
            this.labelCG.Text = "Character Generator:";
            // 
            // checkBoxCGNews
            // 
            this.checkBoxCGNews.AutoSize = true;
            this.checkBoxCGNews.Location = new System.Drawing.Point(650, 434);
            this.checkBoxCGNews.Name = "checkBoxCGNews";
            this.checkBoxCGNews.TabIndex = 53;
            this.checkBoxCGNews.Text = "News";
            this.checkBoxCGNews.UseVisualStyleBackColor = true;
            // 
            // buttonCGBrowseNews
            // 
            this.buttonCGBrowseNews.Location = new System.Drawing.Point(790, 430);
            this.buttonCGBrowseNews.Name = "buttonCGBrowseNews";
            this.buttonCGBrowseNews.Size = new System.Drawing.Size(80, 23);
            this.buttonCGBrowseNews.TabIndex = 54;
            this.buttonCGBrowseNews.Text = "News...";
            this.buttonCGBrowseNews.UseVisualStyleBackColor = true;
            this.buttonCGBrowseNews.Click += new System.EventHandler(this.buttonCGBrowseNews_Click);
            // 
            // checkBoxCGStocks
            // 
            this.checkBoxCGStocks.AutoSize = true;
            this.checkBoxCGStocks.Location = new System.Drawing.Point(650, 462);
            this.checkBoxCGStocks.Name = "checkBoxCGStocks";
            this.checkBoxCGStocks.TabIndex = 55;
            this.checkBoxCGStocks.Text = "Stocks && weather";
            this.checkBoxCGStocks.UseVisualStyleBackColor = true;
            // 
            // buttonCGBrowseStocks
            // 
            this.buttonCGBrowseStocks.Location = new System.Drawing.Point(790, 458);
            this.buttonCGBrowseStocks.Name = "buttonCGBrowseStocks";
            this.buttonCGBrowseStocks.Size = new System.Drawing.Size(80, 23);
            this.buttonCGBrowseStocks.TabIndex = 56;
            this.buttonCGBrowseStocks.Text = "Stocks...";
            this.buttonCGBrowseStocks.UseVisualStyleBackColor = true;
            // 
            // buttonCGBrowseWeather
            // 
            this.buttonCGBrowseWeather.Location = new System.Drawing.Point(876, 458);
            this.buttonCGBrowseWeather.Name = "buttonCGBrowseWeather";
            this.buttonCGBrowseWeather.Size = new System.Drawing.Size(80, 23);
            this.buttonCGBrowseWeather.TabIndex = 57;
            this.buttonCGBrowseWeather.Text = "Weather...";
            this.buttonCGBrowseWeather.UseVisualStyleBackColor = true;
            // 
            // checkBoxCGTitle
            // 
            this.checkBoxCGTitle.AutoSize = true;
            this.checkBoxCGTitle.Location = new System.Drawing.Point(650, 490);
            this.checkBoxCGTitle.Name = "checkBoxCGTitle";
            this.checkBoxCGTitle.TabIndex = 58;
            this.checkBoxCGTitle.Text = "Title";
            this.checkBoxCGTitle.UseVisualStyleBackColor = true;
            // 
            // textBoxCGTitle
            // 
            this.textBoxCGTitle.Location = new System.Drawing.Point(704, 488);
            this.textBoxCGTitle.Name = "textBoxCGTitle";
            this.textBoxCGTitle.Size = new System.Drawing.Size(200, 20);
            this.textBoxCGTitle.TabIndex = 59;
            // 
            // buttonCGChangeTitle
            // 
            this.buttonCGChangeTitle.Location = new System.Drawing.Point(910, 486);
            this.buttonCGChangeTitle.Name = "buttonCGChangeTitle";
            this.buttonCGChangeTitle.Size = new System.Drawing.Size(90, 23);
            this.buttonCGChangeTitle.TabIndex = 60;
            this.buttonCGChangeTitle.Text = "Change title";
            this.buttonCGChangeTitle.UseVisualStyleBackColor = true;
            // 
            // checkBoxCGLogo
            // 
            this.checkBoxCGLogo.AutoSize = true;
            this.checkBoxCGLogo.Location = new System.Drawing.Point(650, 518);
            this.checkBoxCGLogo.Name = "checkBoxCGLogo";
            this.checkBoxCGLogo.TabIndex = 61;
            this.checkBoxCGLogo.Text = "Logo";
            this.checkBoxCGLogo.UseVisualStyleBackColor = true;
            // 
            // labelEnterTime
            // 
            this.labelEnterTime.AutoSize = true;
            this.labelEnterTime.Location = new System.Drawing.Point(650, 548);
            this.labelEnterTime.Name = "labelEnterTime";
            this.labelEnterTime.TabIndex = 62;
            this.labelEnterTime.Text = "Enter time (s):";
            // 
            // numericEnterTime
            // 
            this.numericEnterTime.DecimalPlaces = 1;
            this.numericEnterTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericEnterTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericEnterTime.Location = new System.Drawing.Point(740, 546);
            this.numericEnterTime.Name = "numericEnterTime";
            this.numericEnterTime.Size = new System.Drawing.Size(60, 20);
            this.numericEnterTime.TabIndex = 63;
            this.numericEnterTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxCG_Channel
            // 
            this.comboBoxCG_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCG_Channel.FormattingEnabled = true;
            this.comboBoxCG_Channel.Location = new System.Drawing.Point(650, 576);
            this.comboBoxCG_Channel.Name = "comboBoxCG_Channel";
            this.comboBoxCG_Channel.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCG_Channel.TabIndex = 64;
            // 
            // buttonCGConfig
            // 
            this.buttonCGConfig.Location = new System.Drawing.Point(776, 574);
            this.buttonCGConfig.Name = "buttonCGConfig";
            this.buttonCGConfig.Size = new System.Drawing.Size(94, 23);
            this.buttonCGConfig.TabIndex = 65;
            this.buttonCGConfig.Text = "CG Config...";
            this.buttonCGConfig.UseVisualStyleBackColor = true;
            this.buttonCGConfig.Click += new System.EventHandler(this.buttonCGConfig_Click);
            // 
            // timerPos
            // 
            this.timerPos.Enabled = true;
            this.timerPos.Interval = 200;
            this.timerPos.Tick += new System.EventHandler(this.timerPos_Tick);
            // 
            // timerDLOutput
            // 
            this.timerDLOutput.Interval = 500;
            // 
            // timerStat
            // 
            this.timerStat.Interval = 500;
            // 
            // saveFileWMV
            // 
            this.saveFileWMV.DefaultExt = "wmv";
            this.saveFileWMV.Filter = "WMV Files (*.wmv)|*.wmv";
            // 
            // saveFileDV
            // 
            this.saveFileDV.DefaultExt = "avi";
            this.saveFileDV.Filter = "AVI Files (*.avi)|*.avi";
            // 
            // openFileProfile
            // 
            this.openFileProfile.Filter = "Profile Files (*.prx)|*.prx";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 690);
            this.Controls.Add(this.buttonCGConfig);
            this.Controls.Add(this.comboBoxCG_Channel);
            this.Controls.Add(this.numericEnterTime);
            this.Controls.Add(this.labelEnterTime);
            this.Controls.Add(this.checkBoxCGLogo);
            this.Controls.Add(this.buttonCGChangeTitle);
            this.Controls.Add(this.textBoxCGTitle);
            this.Controls.Add(this.checkBoxCGTitle);
            this.Controls.Add(this.buttonCGBrowseWeather);
            this.Controls.Add(this.buttonCGBrowseStocks);
            this.Controls.Add(this.checkBoxCGStocks);
            this.Controls.Add(this.buttonCGBrowseNews);
            this.Controls.Add(this.checkBoxCGNews);
            this.Controls.Add(this.labelCG);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.checkBoxStat);
            this.Controls.Add(this.comboBoxAudioCH);
            this.Controls.Add(this.checkBoxUseAudio);
            this.Controls.Add(this.comboFCC);
            this.Controls.Add(this.comboRes);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.listScenes);
            this.Controls.Add(this.labelScenes);
            this.Controls.Add(this.buttonSkipFrames4);
            this.Controls.Add(this.buttonSkipFrames3);
            this.Controls.Add(this.buttonSkipFrames2);
            this.Controls.Add(this.buttonSkipFrames1);
            this.Controls.Add(this.labelPosCur);
            this.Controls.Add(this.trackBarFilePos);
            this.Controls.Add(this.checkBoxLoop);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.buttonCamera);
            this.Controls.Add(this.buttonMixRect);
            this.Controls.Add(this.buttonChangeName);
            this.Controls.Add(this.listDevices);
            this.Controls.Add(this.labelInputs);
            this.Controls.Add(this.labelAudQ);
            this.Controls.Add(this.labelVidQ);
            this.Controls.Add(this.labelOutputMJPEG);
            this.Controls.Add(this.labelOutputDV);
            this.Controls.Add(this.labelOutputWMV);
            this.Controls.Add(this.labelOutput);
            this.Name = "Form1";
            this.Text = "MGVideoMixerApp";
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFilePos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBitrate)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEnterTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label labelOutput;
        private System.Windows.Forms.Label labelOutputWMV;
        private System.Windows.Forms.Label labelOutputDV;
        private System.Windows.Forms.Label labelOutputMJPEG;
        private System.Windows.Forms.Label labelVidQ;
        private System.Windows.Forms.Label labelAudQ;
        private System.Windows.Forms.Label labelInputs;
        private System.Windows.Forms.ColumnHeader columnNumber;
        private System.Windows.Forms.ColumnHeader columnInput;
        private System.Windows.Forms.ListView listDevices;
        private System.Windows.Forms.Button buttonChangeName;
        private System.Windows.Forms.Button buttonMixRect;
        private System.Windows.Forms.Button buttonCamera;
        private System.Windows.Forms.Button buttonConfig;
        private System.Windows.Forms.CheckBox checkBoxLoop;
        private System.Windows.Forms.TrackBar trackBarFilePos;
        private System.Windows.Forms.Label labelPosCur;
        private System.Windows.Forms.Button _buttonSkipFrames1;
        private System.Windows.Forms.Button _buttonSkipFrames2;
        private System.Windows.Forms.Button _buttonSkipFrames3;
        private System.Windows.Forms.Button _buttonSkipFrames4;
        private System.Windows.Forms.Label labelScenes;
        private System.Windows.Forms.ListBox listScenes;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ComboBox comboRes;
        private System.Windows.Forms.ComboBox comboFCC;
        private System.Windows.Forms.CheckBox _checkBoxUseAudio;
        private System.Windows.Forms.ComboBox _comboBoxAudioCH;
        private System.Windows.Forms.CheckBox _checkBoxStat;
        private System.Windows.Forms.CheckBox checkOutput;
        private System.Windows.Forms.ComboBox comboOutput;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.ComboBox comboBoxKeyType;
        private System.Windows.Forms.ComboBox comboBoxKeyInput;
        private System.Windows.Forms.Label labelOutBuffers;
        private System.Windows.Forms.CheckBox checkBoxHTTP;
        private System.Windows.Forms.NumericUpDown numericPort;
        private System.Windows.Forms.CheckBox checkBoxMMS;
        private System.Windows.Forms.TextBox textServerURL;
        private System.Windows.Forms.CheckBox checkBoxWMVFile;
        private System.Windows.Forms.TextBox textBoxWMVFile;
        private System.Windows.Forms.Button buttonWMVBrowse;
        private System.Windows.Forms.CheckBox checkBoxProfile;
        private System.Windows.Forms.TextBox textBoxProfile;
        private System.Windows.Forms.Button buttonBrowseProfile;
        private System.Windows.Forms.Label labelBitrate;
        private System.Windows.Forms.NumericUpDown numericBitrate;
        private System.Windows.Forms.CheckBox checkBoxDV;
        private System.Windows.Forms.TextBox textBoxDV;
        private System.Windows.Forms.Button buttonDVBrowse;
        private System.Windows.Forms.CheckBox _checkBoxAVIMJPEG;
        private System.Windows.Forms.TextBox textBoxMJPEG;
        private System.Windows.Forms.Button _buttonMJPGBrowse;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelCG;
        private System.Windows.Forms.CheckBox _checkBoxCGNews;
        private System.Windows.Forms.Button buttonCGBrowseNews;
        private System.Windows.Forms.CheckBox _checkBoxCGStocks;
        private System.Windows.Forms.Button _buttonCGBrowseStocks;
        private System.Windows.Forms.Button _buttonCGBrowseWeather;
        private System.Windows.Forms.CheckBox _checkBoxCGTitle;
        private System.Windows.Forms.TextBox textBoxCGTitle;
        private System.Windows.Forms.Button _buttonCGChangeTitle;
        private System.Windows.Forms.CheckBox _checkBoxCGLogo;
        private System.Windows.Forms.Label labelEnterTime;
        private System.Windows.Forms.NumericUpDown numericEnterTime;
        private System.Windows.Forms.ComboBox comboBoxCG_Channel;
        private System.Windows.Forms.Button buttonCGConfig;
        private System.Windows.Forms.Timer timerPos;
        private System.Windows.Forms.Timer _timerDLOutput;
        private System.Windows.Forms.Timer _timerStat;
        private System.Windows.Forms.SaveFileDialog saveFileWMV;
        private System.Windows.Forms.SaveFileDialog saveFileDV;
        private System.Windows.Forms.OpenFileDialog openFileProfile;
    }
}
