namespace BRITETO.Printer.Settings
{
    partial class FormSetting_TP80BE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpTextA = new System.Windows.Forms.TabPage();
            this.tabpPaperA = new System.Windows.Forms.TabPage();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.tabpCutterA = new System.Windows.Forms.TabPage();
            this.tabpBuzzerA = new System.Windows.Forms.TabPage();
            this.tabpInterfaceA = new System.Windows.Forms.TabPage();
            this.lblComboBox1A = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblComboBox2A = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lblComboBox11A = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.lblComboBox3A = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.lblComboBox12A = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.lblCmbCodepageA = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblCmbInternatCharSetA = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.lblComboBox7A = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.lblComboBox4A = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.lblComboBox8A = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.lblCmbPaperWidthA = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.lblCmbPaperModeA = new System.Windows.Forms.Label();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.lblComboBox9A = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.grpAdA = new System.Windows.Forms.GroupBox();
            this.lblTxtAdValueA = new System.Windows.Forms.Label();
            this.txtAdValue = new System.Windows.Forms.TextBox();
            this.txtSupport_AdValue = new System.Windows.Forms.TextBox();
            this.lblTxtAdThresholdA = new System.Windows.Forms.Label();
            this.txtAdThreshold = new System.Windows.Forms.TextBox();
            this.txtSupport_AdThreshold = new System.Windows.Forms.TextBox();
            this.lblCmbBaudRateA = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblCmbDataLengthA = new System.Windows.Forms.Label();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.lblComboBox6A = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.lblCmbParitySelecttionA = new System.Windows.Forms.Label();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.lblCmbHandshakingA = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grpCoverCutA = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.grpPowerOnA = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.grpCutButtonA = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.chkBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblCmbBuzzerSoundVolumeA = new System.Windows.Forms.Label();
            this.cmbBuzzerSoundVolume = new System.Windows.Forms.ComboBox();
            this.grpBuzzerInA = new System.Windows.Forms.GroupBox();
            this.chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblTxtBuzzerInBuzzerBeepTimesA = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTxtBuzzerInBuzzerBeepingTimeA = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.grpBuzzerOutA = new System.Windows.Forms.GroupBox();
            this.chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblTxtBuzzerOutBuzzerBeepTimesA = new System.Windows.Forms.Label();
            this.txtBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.grpBuzzerBA = new System.Windows.Forms.GroupBox();
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2 = new System.Windows.Forms.CheckBox();
            this.lblBuzzerB_cmbBuzzerTypeA = new System.Windows.Forms.Label();
            this.BuzzerB_cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.lblBuzzerB_txtBeepingTimeA = new System.Windows.Forms.Label();
            this.BuzzerB_txtBeepingTime = new System.Windows.Forms.TextBox();
            this.grpBuzzerCA = new System.Windows.Forms.GroupBox();
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblComboBox10A = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.lblCbxSetEpsA = new System.Windows.Forms.Label();
            this.cbxSetEps = new System.Windows.Forms.ComboBox();
            this.lblComboBox5A = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.lblComboBox13A = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGetAdA = new System.Windows.Forms.Button();
            this.btnSetAdA = new System.Windows.Forms.Button();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.tabcA.SuspendLayout();
            this.tabpTextA.SuspendLayout();
            this.tabpPaperA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.tabpCutterA.SuspendLayout();
            this.tabpBuzzerA.SuspendLayout();
            this.tabpInterfaceA.SuspendLayout();
            this.grpAdA.SuspendLayout();
            this.grpCoverCutA.SuspendLayout();
            this.grpPowerOnA.SuspendLayout();
            this.grpCutButtonA.SuspendLayout();
            this.grpBuzzerInA.SuspendLayout();
            this.grpBuzzerOutA.SuspendLayout();
            this.grpBuzzerBA.SuspendLayout();
            this.grpBuzzerCA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpTextA);
            this.tabcA.Controls.Add(this.tabpPaperA);
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpCutterA);
            this.tabcA.Controls.Add(this.tabpBuzzerA);
            this.tabcA.Controls.Add(this.tabpInterfaceA);
            this.tabcA.Location = new System.Drawing.Point(12, 12);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(736, 430);
            this.tabcA.TabIndex = 0;
            // 
            // tabpTextA
            // 
            this.tabpTextA.Controls.Add(this.lblComboBox1A);
            this.tabpTextA.Controls.Add(this.comboBox1);
            this.tabpTextA.Controls.Add(this.lblComboBox2A);
            this.tabpTextA.Controls.Add(this.comboBox2);
            this.tabpTextA.Controls.Add(this.lblComboBox11A);
            this.tabpTextA.Controls.Add(this.comboBox11);
            this.tabpTextA.Controls.Add(this.lblComboBox3A);
            this.tabpTextA.Controls.Add(this.comboBox3);
            this.tabpTextA.Controls.Add(this.lblComboBox12A);
            this.tabpTextA.Controls.Add(this.comboBox12);
            this.tabpTextA.Controls.Add(this.lblCmbCodepageA);
            this.tabpTextA.Controls.Add(this.cmbCodepage);
            this.tabpTextA.Controls.Add(this.lblCmbInternatCharSetA);
            this.tabpTextA.Controls.Add(this.cmbInternatCharSet);
            this.tabpTextA.Controls.Add(this.lblComboBox7A);
            this.tabpTextA.Controls.Add(this.comboBox7);
            this.tabpTextA.Controls.Add(this.lblComboBox4A);
            this.tabpTextA.Controls.Add(this.comboBox4);
            this.tabpTextA.Controls.Add(this.lblComboBox8A);
            this.tabpTextA.Controls.Add(this.comboBox8);
            this.tabpTextA.Location = new System.Drawing.Point(4, 22);
            this.tabpTextA.Name = "tabpTextA";
            this.tabpTextA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpTextA.Size = new System.Drawing.Size(728, 404);
            this.tabpTextA.TabIndex = 0;
            this.tabpTextA.Text = "Text";
            this.tabpTextA.UseVisualStyleBackColor = true;
            // 
            // tabpPaperA
            // 
            this.tabpPaperA.Controls.Add(this.lblCmbPaperWidthA);
            this.tabpPaperA.Controls.Add(this.cmbPaperWidth);
            this.tabpPaperA.Controls.Add(this.lblCmbPaperModeA);
            this.tabpPaperA.Controls.Add(this.cmbPaperMode);
            this.tabpPaperA.Controls.Add(this.lblComboBox9A);
            this.tabpPaperA.Controls.Add(this.comboBox9);
            this.tabpPaperA.Controls.Add(this.grpAdA);
            this.tabpPaperA.Location = new System.Drawing.Point(4, 22);
            this.tabpPaperA.Name = "tabpPaperA";
            this.tabpPaperA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpPaperA.Size = new System.Drawing.Size(728, 404);
            this.tabpPaperA.TabIndex = 1;
            this.tabpPaperA.Text = "Paper";
            this.tabpPaperA.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.lblCmbBaudRateA);
            this.tabpUserParaA.Controls.Add(this.cmbBaudRate);
            this.tabpUserParaA.Controls.Add(this.lblCmbDataLengthA);
            this.tabpUserParaA.Controls.Add(this.cmbDataLength);
            this.tabpUserParaA.Controls.Add(this.lblComboBox6A);
            this.tabpUserParaA.Controls.Add(this.comboBox6);
            this.tabpUserParaA.Controls.Add(this.lblCmbParitySelecttionA);
            this.tabpUserParaA.Controls.Add(this.cmbParitySelecttion);
            this.tabpUserParaA.Controls.Add(this.lblCmbHandshakingA);
            this.tabpUserParaA.Controls.Add(this.cmbHandshaking);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(728, 404);
            this.tabpUserParaA.TabIndex = 2;
            this.tabpUserParaA.Text = "Serial port";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // tabpCutterA
            // 
            this.tabpCutterA.Controls.Add(this.checkBox1);
            this.tabpCutterA.Controls.Add(this.grpCoverCutA);
            this.tabpCutterA.Controls.Add(this.grpPowerOnA);
            this.tabpCutterA.Controls.Add(this.grpCutButtonA);
            this.tabpCutterA.Location = new System.Drawing.Point(4, 22);
            this.tabpCutterA.Name = "tabpCutterA";
            this.tabpCutterA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpCutterA.Size = new System.Drawing.Size(728, 404);
            this.tabpCutterA.TabIndex = 3;
            this.tabpCutterA.Text = "Cutter";
            this.tabpCutterA.UseVisualStyleBackColor = true;
            // 
            // tabpBuzzerA
            // 
            this.tabpBuzzerA.Controls.Add(this.chkBuzzerState);
            this.tabpBuzzerA.Controls.Add(this.lblCmbBuzzerSoundVolumeA);
            this.tabpBuzzerA.Controls.Add(this.cmbBuzzerSoundVolume);
            this.tabpBuzzerA.Controls.Add(this.grpBuzzerInA);
            this.tabpBuzzerA.Controls.Add(this.grpBuzzerOutA);
            this.tabpBuzzerA.Controls.Add(this.grpBuzzerBA);
            this.tabpBuzzerA.Controls.Add(this.grpBuzzerCA);
            this.tabpBuzzerA.Location = new System.Drawing.Point(4, 22);
            this.tabpBuzzerA.Name = "tabpBuzzerA";
            this.tabpBuzzerA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpBuzzerA.Size = new System.Drawing.Size(728, 404);
            this.tabpBuzzerA.TabIndex = 4;
            this.tabpBuzzerA.Text = "Buzzer";
            this.tabpBuzzerA.UseVisualStyleBackColor = true;
            // 
            // tabpInterfaceA
            // 
            this.tabpInterfaceA.Controls.Add(this.lblComboBox10A);
            this.tabpInterfaceA.Controls.Add(this.comboBox10);
            this.tabpInterfaceA.Controls.Add(this.lblCbxSetEpsA);
            this.tabpInterfaceA.Controls.Add(this.cbxSetEps);
            this.tabpInterfaceA.Controls.Add(this.lblComboBox5A);
            this.tabpInterfaceA.Controls.Add(this.comboBox5);
            this.tabpInterfaceA.Controls.Add(this.lblComboBox13A);
            this.tabpInterfaceA.Controls.Add(this.comboBox13);
            this.tabpInterfaceA.Location = new System.Drawing.Point(4, 22);
            this.tabpInterfaceA.Name = "tabpInterfaceA";
            this.tabpInterfaceA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpInterfaceA.Size = new System.Drawing.Size(728, 404);
            this.tabpInterfaceA.TabIndex = 5;
            this.tabpInterfaceA.Text = "Interface";
            this.tabpInterfaceA.UseVisualStyleBackColor = true;
            // 
            // lblComboBox1A
            // 
            this.lblComboBox1A.AutoSize = true;
            this.lblComboBox1A.Location = new System.Drawing.Point(12, 18);
            this.lblComboBox1A.Name = "lblComboBox1A";
            this.lblComboBox1A.TabIndex = 0;
            this.lblComboBox1A.Text = "Print density:";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0",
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
            "14",
            "15"});
            this.comboBox1.Location = new System.Drawing.Point(162, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // lblComboBox2A
            // 
            this.lblComboBox2A.AutoSize = true;
            this.lblComboBox2A.Location = new System.Drawing.Point(12, 48);
            this.lblComboBox2A.Name = "lblComboBox2A";
            this.lblComboBox2A.TabIndex = 2;
            this.lblComboBox2A.Text = "Arabic printing:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox2.Location = new System.Drawing.Point(162, 45);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(180, 21);
            this.comboBox2.TabIndex = 3;
            // 
            // lblComboBox11A
            // 
            this.lblComboBox11A.AutoSize = true;
            this.lblComboBox11A.Location = new System.Drawing.Point(12, 78);
            this.lblComboBox11A.Name = "lblComboBox11A";
            this.lblComboBox11A.TabIndex = 4;
            this.lblComboBox11A.Text = "Vietnamese printing:";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox11.Location = new System.Drawing.Point(162, 75);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(180, 21);
            this.comboBox11.TabIndex = 5;
            // 
            // lblComboBox3A
            // 
            this.lblComboBox3A.AutoSize = true;
            this.lblComboBox3A.Location = new System.Drawing.Point(12, 108);
            this.lblComboBox3A.Name = "lblComboBox3A";
            this.lblComboBox3A.TabIndex = 6;
            this.lblComboBox3A.Text = "Chinese mode:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBox3.Location = new System.Drawing.Point(162, 105);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(180, 21);
            this.comboBox3.TabIndex = 7;
            // 
            // lblComboBox12A
            // 
            this.lblComboBox12A.AutoSize = true;
            this.lblComboBox12A.Location = new System.Drawing.Point(12, 138);
            this.lblComboBox12A.Name = "lblComboBox12A";
            this.lblComboBox12A.TabIndex = 8;
            this.lblComboBox12A.Text = "Chinese encoding:";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "(none)",
            "GB18030",
            "BIG5",
            "UTF-8",
            "KSC5601",
            "Shift_JIS"});
            this.comboBox12.Location = new System.Drawing.Point(162, 135);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(180, 21);
            this.comboBox12.TabIndex = 9;
            // 
            // lblCmbCodepageA
            // 
            this.lblCmbCodepageA.AutoSize = true;
            this.lblCmbCodepageA.Location = new System.Drawing.Point(12, 168);
            this.lblCmbCodepageA.Name = "lblCmbCodepageA";
            this.lblCmbCodepageA.TabIndex = 10;
            this.lblCmbCodepageA.Text = "Code page:";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            "PC437",
            "Katakana",
            "PC850",
            "PC860",
            "PC863",
            "PC865",
            "WPC1252",
            "PC866",
            "PC852",
            "PC858"});
            this.cmbCodepage.Location = new System.Drawing.Point(162, 165);
            this.cmbCodepage.Name = "cmbCodepage";
            this.cmbCodepage.Size = new System.Drawing.Size(180, 21);
            this.cmbCodepage.TabIndex = 11;
            // 
            // lblCmbInternatCharSetA
            // 
            this.lblCmbInternatCharSetA.AutoSize = true;
            this.lblCmbInternatCharSetA.Location = new System.Drawing.Point(12, 198);
            this.lblCmbInternatCharSetA.Name = "lblCmbInternatCharSetA";
            this.lblCmbInternatCharSetA.TabIndex = 12;
            this.lblCmbInternatCharSetA.Text = "International character set:";
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            "USA",
            "France",
            "Germany",
            "UK",
            "Denmark I",
            "Sweden",
            "Italy",
            "Spain I",
            "Japan",
            "Norway",
            "Denmark II",
            "Spain II",
            "Latin America",
            "Korea",
            "Slovenia/Croatia",
            "China"});
            this.cmbInternatCharSet.Location = new System.Drawing.Point(162, 195);
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            this.cmbInternatCharSet.Size = new System.Drawing.Size(180, 21);
            this.cmbInternatCharSet.TabIndex = 13;
            // 
            // lblComboBox7A
            // 
            this.lblComboBox7A.AutoSize = true;
            this.lblComboBox7A.Location = new System.Drawing.Point(12, 228);
            this.lblComboBox7A.Name = "lblComboBox7A";
            this.lblComboBox7A.TabIndex = 14;
            this.lblComboBox7A.Text = "Automatic line feed:";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox7.Location = new System.Drawing.Point(162, 225);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(180, 21);
            this.comboBox7.TabIndex = 15;
            // 
            // lblComboBox4A
            // 
            this.lblComboBox4A.AutoSize = true;
            this.lblComboBox4A.Location = new System.Drawing.Point(12, 258);
            this.lblComboBox4A.Name = "lblComboBox4A";
            this.lblComboBox4A.TabIndex = 16;
            this.lblComboBox4A.Text = "Decode:";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBox4.Location = new System.Drawing.Point(162, 255);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(180, 21);
            this.comboBox4.TabIndex = 17;
            // 
            // lblComboBox8A
            // 
            this.lblComboBox8A.AutoSize = true;
            this.lblComboBox8A.Location = new System.Drawing.Point(12, 288);
            this.lblComboBox8A.Name = "lblComboBox8A";
            this.lblComboBox8A.TabIndex = 18;
            this.lblComboBox8A.Text = "Command language:";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "ESC",
            "TSPL",
            "XML"});
            this.comboBox8.Location = new System.Drawing.Point(162, 285);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(180, 21);
            this.comboBox8.TabIndex = 19;
            // 
            // lblCmbPaperWidthA
            // 
            this.lblCmbPaperWidthA.AutoSize = true;
            this.lblCmbPaperWidthA.Location = new System.Drawing.Point(12, 18);
            this.lblCmbPaperWidthA.Name = "lblCmbPaperWidthA";
            this.lblCmbPaperWidthA.TabIndex = 0;
            this.lblCmbPaperWidthA.Text = "Paper width:";
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            "48mm (384 dots)",
            "64mm (512 dots)",
            "72mm (576 dots)",
            "80mm (640 dots)"});
            this.cmbPaperWidth.Location = new System.Drawing.Point(162, 15);
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            this.cmbPaperWidth.Size = new System.Drawing.Size(180, 21);
            this.cmbPaperWidth.TabIndex = 1;
            // 
            // lblCmbPaperModeA
            // 
            this.lblCmbPaperModeA.AutoSize = true;
            this.lblCmbPaperModeA.Location = new System.Drawing.Point(12, 48);
            this.lblCmbPaperModeA.Name = "lblCmbPaperModeA";
            this.lblCmbPaperModeA.TabIndex = 2;
            this.lblCmbPaperModeA.Text = "Paper type:";
            // 
            // cmbPaperMode
            // 
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.FormattingEnabled = true;
            this.cmbPaperMode.Location = new System.Drawing.Point(162, 45);
            this.cmbPaperMode.Name = "cmbPaperMode";
            this.cmbPaperMode.Size = new System.Drawing.Size(180, 21);
            this.cmbPaperMode.TabIndex = 3;
            // 
            // lblComboBox9A
            // 
            this.lblComboBox9A.AutoSize = true;
            this.lblComboBox9A.Location = new System.Drawing.Point(12, 78);
            this.lblComboBox9A.Name = "lblComboBox9A";
            this.lblComboBox9A.TabIndex = 4;
            this.lblComboBox9A.Text = "Print mode:";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "Normal mode",
            "ECO mode (low speed)"});
            this.comboBox9.Location = new System.Drawing.Point(162, 75);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(180, 21);
            this.comboBox9.TabIndex = 5;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // grpAdA
            // 
            this.grpAdA.Controls.Add(this.lblTxtAdValueA);
            this.grpAdA.Controls.Add(this.txtAdValue);
            this.grpAdA.Controls.Add(this.txtSupport_AdValue);
            this.grpAdA.Controls.Add(this.lblTxtAdThresholdA);
            this.grpAdA.Controls.Add(this.txtAdThreshold);
            this.grpAdA.Controls.Add(this.txtSupport_AdThreshold);
            this.grpAdA.Location = new System.Drawing.Point(12, 110);
            this.grpAdA.Name = "grpAdA";
            this.grpAdA.Size = new System.Drawing.Size(420, 90);
            this.grpAdA.TabIndex = 6;
            this.grpAdA.TabStop = false;
            this.grpAdA.Text = "Paper sensor";
            // 
            // lblTxtAdValueA
            // 
            this.lblTxtAdValueA.AutoSize = true;
            this.lblTxtAdValueA.Location = new System.Drawing.Point(10, 25);
            this.lblTxtAdValueA.Name = "lblTxtAdValueA";
            this.lblTxtAdValueA.TabIndex = 0;
            this.lblTxtAdValueA.Text = "AD value:";
            // 
            // txtAdValue
            // 
            this.txtAdValue.Location = new System.Drawing.Point(160, 22);
            this.txtAdValue.Name = "txtAdValue";
            this.txtAdValue.Size = new System.Drawing.Size(100, 21);
            this.txtAdValue.TabIndex = 1;
            // 
            // txtSupport_AdValue
            // 
            this.txtSupport_AdValue.Location = new System.Drawing.Point(270, 22);
            this.txtSupport_AdValue.Name = "txtSupport_AdValue";
            this.txtSupport_AdValue.ReadOnly = true;
            this.txtSupport_AdValue.Size = new System.Drawing.Size(140, 20);
            this.txtSupport_AdValue.TabIndex = 2;
            // 
            // lblTxtAdThresholdA
            // 
            this.lblTxtAdThresholdA.AutoSize = true;
            this.lblTxtAdThresholdA.Location = new System.Drawing.Point(10, 55);
            this.lblTxtAdThresholdA.Name = "lblTxtAdThresholdA";
            this.lblTxtAdThresholdA.TabIndex = 3;
            this.lblTxtAdThresholdA.Text = "AD threshold:";
            // 
            // txtAdThreshold
            // 
            this.txtAdThreshold.Location = new System.Drawing.Point(160, 52);
            this.txtAdThreshold.Name = "txtAdThreshold";
            this.txtAdThreshold.Size = new System.Drawing.Size(100, 21);
            this.txtAdThreshold.TabIndex = 4;
            // 
            // txtSupport_AdThreshold
            // 
            this.txtSupport_AdThreshold.Location = new System.Drawing.Point(270, 52);
            this.txtSupport_AdThreshold.Name = "txtSupport_AdThreshold";
            this.txtSupport_AdThreshold.ReadOnly = true;
            this.txtSupport_AdThreshold.Size = new System.Drawing.Size(140, 20);
            this.txtSupport_AdThreshold.TabIndex = 5;
            // 
            // lblCmbBaudRateA
            // 
            this.lblCmbBaudRateA.AutoSize = true;
            this.lblCmbBaudRateA.Location = new System.Drawing.Point(12, 18);
            this.lblCmbBaudRateA.Name = "lblCmbBaudRateA";
            this.lblCmbBaudRateA.TabIndex = 0;
            this.lblCmbBaudRateA.Text = "Baud rate:";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(162, 15);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(180, 21);
            this.cmbBaudRate.TabIndex = 1;
            // 
            // lblCmbDataLengthA
            // 
            this.lblCmbDataLengthA.AutoSize = true;
            this.lblCmbDataLengthA.Location = new System.Drawing.Point(12, 48);
            this.lblCmbDataLengthA.Name = "lblCmbDataLengthA";
            this.lblCmbDataLengthA.TabIndex = 2;
            this.lblCmbDataLengthA.Text = "Data bits:";
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbDataLength.Location = new System.Drawing.Point(162, 45);
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbDataLength.Size = new System.Drawing.Size(180, 21);
            this.cmbDataLength.TabIndex = 3;
            // 
            // lblComboBox6A
            // 
            this.lblComboBox6A.AutoSize = true;
            this.lblComboBox6A.Location = new System.Drawing.Point(12, 78);
            this.lblComboBox6A.Name = "lblComboBox6A";
            this.lblComboBox6A.TabIndex = 4;
            this.lblComboBox6A.Text = "Stop bits:";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox6.Location = new System.Drawing.Point(162, 75);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(180, 21);
            this.comboBox6.TabIndex = 5;
            // 
            // lblCmbParitySelecttionA
            // 
            this.lblCmbParitySelecttionA.AutoSize = true;
            this.lblCmbParitySelecttionA.Location = new System.Drawing.Point(12, 108);
            this.lblCmbParitySelecttionA.Name = "lblCmbParitySelecttionA";
            this.lblCmbParitySelecttionA.TabIndex = 6;
            this.lblCmbParitySelecttionA.Text = "Parity:";
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cmbParitySelecttion.Location = new System.Drawing.Point(162, 105);
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            this.cmbParitySelecttion.Size = new System.Drawing.Size(180, 21);
            this.cmbParitySelecttion.TabIndex = 7;
            // 
            // lblCmbHandshakingA
            // 
            this.lblCmbHandshakingA.AutoSize = true;
            this.lblCmbHandshakingA.Location = new System.Drawing.Point(12, 138);
            this.lblCmbHandshakingA.Name = "lblCmbHandshakingA";
            this.lblCmbHandshakingA.TabIndex = 8;
            this.lblCmbHandshakingA.Text = "Handshaking:";
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_CTS,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_XOFF,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_RTS,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_CTS_2,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_RTS_CTS,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_DTR_DSR,
            BRITETO.Printer.GlobalLangVar.SLang_Handshaking_XON_XOFF});
            this.cmbHandshaking.Location = new System.Drawing.Point(162, 135);
            this.cmbHandshaking.Name = "cmbHandshaking";
            this.cmbHandshaking.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshaking.TabIndex = 9;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Cutter enabled";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // grpCoverCutA
            // 
            this.grpCoverCutA.Controls.Add(this.radioButton1);
            this.grpCoverCutA.Controls.Add(this.radioButton2);
            this.grpCoverCutA.Controls.Add(this.radioButton7);
            this.grpCoverCutA.Controls.Add(this.radioButton8);
            this.grpCoverCutA.Controls.Add(this.radioButton9);
            this.grpCoverCutA.Controls.Add(this.radioButton10);
            this.grpCoverCutA.Location = new System.Drawing.Point(12, 40);
            this.grpCoverCutA.Name = "grpCoverCutA";
            this.grpCoverCutA.Size = new System.Drawing.Size(220, 170);
            this.grpCoverCutA.TabIndex = 1;
            this.grpCoverCutA.TabStop = false;
            this.grpCoverCutA.Text = "After the cover closes";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Cut";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 44);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "No action";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(10, 68);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabIndex = 2;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Half cut";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Visible = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(10, 92);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.TabIndex = 3;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Full cut";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Visible = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(10, 116);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabIndex = 4;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Feed and full cut";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Visible = false;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(10, 140);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabIndex = 5;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "Feed and half cut";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Visible = false;
            // 
            // grpPowerOnA
            // 
            this.grpPowerOnA.Controls.Add(this.radioButton3);
            this.grpPowerOnA.Controls.Add(this.radioButton4);
            this.grpPowerOnA.Controls.Add(this.radioButton11);
            this.grpPowerOnA.Controls.Add(this.radioButton12);
            this.grpPowerOnA.Controls.Add(this.radioButton13);
            this.grpPowerOnA.Controls.Add(this.radioButton14);
            this.grpPowerOnA.Location = new System.Drawing.Point(244, 40);
            this.grpPowerOnA.Name = "grpPowerOnA";
            this.grpPowerOnA.Size = new System.Drawing.Size(220, 170);
            this.grpPowerOnA.TabIndex = 2;
            this.grpPowerOnA.TabStop = false;
            this.grpPowerOnA.Text = "At power on";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "No action";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 44);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Cut";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(10, 68);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabIndex = 2;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Half cut";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Visible = false;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(10, 92);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabIndex = 3;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Full cut";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Visible = false;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(10, 116);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabIndex = 4;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "Feed and full cut";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.Visible = false;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(10, 140);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabIndex = 5;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "Feed and half cut";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Visible = false;
            // 
            // grpCutButtonA
            // 
            this.grpCutButtonA.Controls.Add(this.radioButton17);
            this.grpCutButtonA.Controls.Add(this.radioButton18);
            this.grpCutButtonA.Location = new System.Drawing.Point(476, 40);
            this.grpCutButtonA.Name = "grpCutButtonA";
            this.grpCutButtonA.Size = new System.Drawing.Size(220, 80);
            this.grpCutButtonA.TabIndex = 3;
            this.grpCutButtonA.TabStop = false;
            this.grpCutButtonA.Text = "Cutter button";
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(10, 20);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabIndex = 0;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "Full cut";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(10, 44);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabIndex = 1;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "Partial cut";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // chkBuzzerState
            // 
            this.chkBuzzerState.AutoSize = true;
            this.chkBuzzerState.Location = new System.Drawing.Point(12, 12);
            this.chkBuzzerState.Name = "chkBuzzerState";
            this.chkBuzzerState.TabIndex = 0;
            this.chkBuzzerState.Text = "Buzzer on";
            this.chkBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblCmbBuzzerSoundVolumeA
            // 
            this.lblCmbBuzzerSoundVolumeA.AutoSize = true;
            this.lblCmbBuzzerSoundVolumeA.Location = new System.Drawing.Point(200, 13);
            this.lblCmbBuzzerSoundVolumeA.Name = "lblCmbBuzzerSoundVolumeA";
            this.lblCmbBuzzerSoundVolumeA.TabIndex = 1;
            this.lblCmbBuzzerSoundVolumeA.Text = "Volume:";
            // 
            // cmbBuzzerSoundVolume
            // 
            this.cmbBuzzerSoundVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerSoundVolume.FormattingEnabled = true;
            this.cmbBuzzerSoundVolume.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbBuzzerSoundVolume.Location = new System.Drawing.Point(350, 10);
            this.cmbBuzzerSoundVolume.Name = "cmbBuzzerSoundVolume";
            this.cmbBuzzerSoundVolume.Size = new System.Drawing.Size(80, 21);
            this.cmbBuzzerSoundVolume.TabIndex = 2;
            // 
            // grpBuzzerInA
            // 
            this.grpBuzzerInA.Controls.Add(this.chkBuzzerInBuzzerState);
            this.grpBuzzerInA.Controls.Add(this.lblTxtBuzzerInBuzzerBeepTimesA);
            this.grpBuzzerInA.Controls.Add(this.txtBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInA.Controls.Add(this.lblTxtBuzzerInBuzzerBeepingTimeA);
            this.grpBuzzerInA.Controls.Add(this.txtBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInA.Controls.Add(this.lblTxtBuzzerInBuzzerTimeForStopBeepingA);
            this.grpBuzzerInA.Controls.Add(this.txtBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInA.Location = new System.Drawing.Point(12, 45);
            this.grpBuzzerInA.Name = "grpBuzzerInA";
            this.grpBuzzerInA.Size = new System.Drawing.Size(340, 140);
            this.grpBuzzerInA.TabIndex = 3;
            this.grpBuzzerInA.TabStop = false;
            this.grpBuzzerInA.Text = "Buzzer when cutting";
            // 
            // chkBuzzerInBuzzerState
            // 
            this.chkBuzzerInBuzzerState.AutoSize = true;
            this.chkBuzzerInBuzzerState.Location = new System.Drawing.Point(10, 20);
            this.chkBuzzerInBuzzerState.Name = "chkBuzzerInBuzzerState";
            this.chkBuzzerInBuzzerState.TabIndex = 0;
            this.chkBuzzerInBuzzerState.Text = "Enabled";
            this.chkBuzzerInBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblTxtBuzzerInBuzzerBeepTimesA
            // 
            this.lblTxtBuzzerInBuzzerBeepTimesA.AutoSize = true;
            this.lblTxtBuzzerInBuzzerBeepTimesA.Location = new System.Drawing.Point(10, 51);
            this.lblTxtBuzzerInBuzzerBeepTimesA.Name = "lblTxtBuzzerInBuzzerBeepTimesA";
            this.lblTxtBuzzerInBuzzerBeepTimesA.TabIndex = 1;
            this.lblTxtBuzzerInBuzzerBeepTimesA.Text = "Beep times (1-255):";
            // 
            // txtBuzzerInBuzzerBeepTimes
            // 
            this.txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(160, 48);
            this.txtBuzzerInBuzzerBeepTimes.Name = "txtBuzzerInBuzzerBeepTimes";
            this.txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(80, 21);
            this.txtBuzzerInBuzzerBeepTimes.TabIndex = 2;
            this.txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTxtBuzzerInBuzzerBeepingTimeA
            // 
            this.lblTxtBuzzerInBuzzerBeepingTimeA.AutoSize = true;
            this.lblTxtBuzzerInBuzzerBeepingTimeA.Location = new System.Drawing.Point(10, 81);
            this.lblTxtBuzzerInBuzzerBeepingTimeA.Name = "lblTxtBuzzerInBuzzerBeepingTimeA";
            this.lblTxtBuzzerInBuzzerBeepingTimeA.TabIndex = 3;
            this.lblTxtBuzzerInBuzzerBeepingTimeA.Text = "Beeping time (1-64):";
            // 
            // txtBuzzerInBuzzerBeepingTime
            // 
            this.txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(160, 78);
            this.txtBuzzerInBuzzerBeepingTime.Name = "txtBuzzerInBuzzerBeepingTime";
            this.txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(80, 21);
            this.txtBuzzerInBuzzerBeepingTime.TabIndex = 4;
            this.txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTxtBuzzerInBuzzerTimeForStopBeepingA
            // 
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA.AutoSize = true;
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA.Location = new System.Drawing.Point(10, 111);
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA.Name = "lblTxtBuzzerInBuzzerTimeForStopBeepingA";
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA.TabIndex = 5;
            this.lblTxtBuzzerInBuzzerTimeForStopBeepingA.Text = "Pause time (1-64):";
            // 
            // txtBuzzerInBuzzerTimeForStopBeeping
            // 
            this.txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(160, 108);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Name = "txtBuzzerInBuzzerTimeForStopBeeping";
            this.txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(80, 21);
            this.txtBuzzerInBuzzerTimeForStopBeeping.TabIndex = 6;
            this.txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // grpBuzzerOutA
            // 
            this.grpBuzzerOutA.Controls.Add(this.chkBuzzerOutBuzzerState);
            this.grpBuzzerOutA.Controls.Add(this.lblTxtBuzzerOutBuzzerBeepTimesA);
            this.grpBuzzerOutA.Controls.Add(this.txtBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutA.Location = new System.Drawing.Point(12, 195);
            this.grpBuzzerOutA.Name = "grpBuzzerOutA";
            this.grpBuzzerOutA.Size = new System.Drawing.Size(340, 80);
            this.grpBuzzerOutA.TabIndex = 4;
            this.grpBuzzerOutA.TabStop = false;
            this.grpBuzzerOutA.Text = "Buzzer when the cover closes";
            // 
            // chkBuzzerOutBuzzerState
            // 
            this.chkBuzzerOutBuzzerState.AutoSize = true;
            this.chkBuzzerOutBuzzerState.Location = new System.Drawing.Point(10, 20);
            this.chkBuzzerOutBuzzerState.Name = "chkBuzzerOutBuzzerState";
            this.chkBuzzerOutBuzzerState.TabIndex = 0;
            this.chkBuzzerOutBuzzerState.Text = "Enabled";
            this.chkBuzzerOutBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblTxtBuzzerOutBuzzerBeepTimesA
            // 
            this.lblTxtBuzzerOutBuzzerBeepTimesA.AutoSize = true;
            this.lblTxtBuzzerOutBuzzerBeepTimesA.Location = new System.Drawing.Point(10, 51);
            this.lblTxtBuzzerOutBuzzerBeepTimesA.Name = "lblTxtBuzzerOutBuzzerBeepTimesA";
            this.lblTxtBuzzerOutBuzzerBeepTimesA.TabIndex = 1;
            this.lblTxtBuzzerOutBuzzerBeepTimesA.Text = "Beep times (1-255):";
            // 
            // txtBuzzerOutBuzzerBeepTimes
            // 
            this.txtBuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(160, 48);
            this.txtBuzzerOutBuzzerBeepTimes.Name = "txtBuzzerOutBuzzerBeepTimes";
            this.txtBuzzerOutBuzzerBeepTimes.Size = new System.Drawing.Size(80, 21);
            this.txtBuzzerOutBuzzerBeepTimes.TabIndex = 2;
            this.txtBuzzerOutBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerOutBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // grpBuzzerBA
            // 
            this.grpBuzzerBA.Controls.Add(this.BuzzerB_chkBuzzerBuzzerState_checkBox2);
            this.grpBuzzerBA.Controls.Add(this.lblBuzzerB_cmbBuzzerTypeA);
            this.grpBuzzerBA.Controls.Add(this.BuzzerB_cmbBuzzerType);
            this.grpBuzzerBA.Controls.Add(this.lblBuzzerB_txtBeepingTimeA);
            this.grpBuzzerBA.Controls.Add(this.BuzzerB_txtBeepingTime);
            this.grpBuzzerBA.Location = new System.Drawing.Point(364, 45);
            this.grpBuzzerBA.Name = "grpBuzzerBA";
            this.grpBuzzerBA.Size = new System.Drawing.Size(350, 110);
            this.grpBuzzerBA.TabIndex = 5;
            this.grpBuzzerBA.TabStop = false;
            this.grpBuzzerBA.Text = "Buzzer (type B)";
            // 
            // BuzzerB_chkBuzzerBuzzerState_checkBox2
            // 
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.AutoSize = true;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Location = new System.Drawing.Point(10, 20);
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Name = "BuzzerB_chkBuzzerBuzzerState_checkBox2";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.TabIndex = 0;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "Enabled";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.UseVisualStyleBackColor = true;
            // 
            // lblBuzzerB_cmbBuzzerTypeA
            // 
            this.lblBuzzerB_cmbBuzzerTypeA.AutoSize = true;
            this.lblBuzzerB_cmbBuzzerTypeA.Location = new System.Drawing.Point(10, 51);
            this.lblBuzzerB_cmbBuzzerTypeA.Name = "lblBuzzerB_cmbBuzzerTypeA";
            this.lblBuzzerB_cmbBuzzerTypeA.TabIndex = 1;
            this.lblBuzzerB_cmbBuzzerTypeA.Text = "Buzzer type:";
            // 
            // BuzzerB_cmbBuzzerType
            // 
            this.BuzzerB_cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerB_cmbBuzzerType.FormattingEnabled = true;
            this.BuzzerB_cmbBuzzerType.Location = new System.Drawing.Point(160, 48);
            this.BuzzerB_cmbBuzzerType.Name = "BuzzerB_cmbBuzzerType";
            this.BuzzerB_cmbBuzzerType.Size = new System.Drawing.Size(150, 21);
            this.BuzzerB_cmbBuzzerType.TabIndex = 2;
            // 
            // lblBuzzerB_txtBeepingTimeA
            // 
            this.lblBuzzerB_txtBeepingTimeA.AutoSize = true;
            this.lblBuzzerB_txtBeepingTimeA.Location = new System.Drawing.Point(10, 81);
            this.lblBuzzerB_txtBeepingTimeA.Name = "lblBuzzerB_txtBeepingTimeA";
            this.lblBuzzerB_txtBeepingTimeA.TabIndex = 3;
            this.lblBuzzerB_txtBeepingTimeA.Text = "Beeping time:";
            // 
            // BuzzerB_txtBeepingTime
            // 
            this.BuzzerB_txtBeepingTime.Location = new System.Drawing.Point(160, 78);
            this.BuzzerB_txtBeepingTime.Name = "BuzzerB_txtBeepingTime";
            this.BuzzerB_txtBeepingTime.Size = new System.Drawing.Size(80, 21);
            this.BuzzerB_txtBeepingTime.TabIndex = 4;
            this.BuzzerB_txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerB_txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // grpBuzzerCA
            // 
            this.grpBuzzerCA.Controls.Add(this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA);
            this.grpBuzzerCA.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepTimes);
            this.grpBuzzerCA.Controls.Add(this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA);
            this.grpBuzzerCA.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepingTime);
            this.grpBuzzerCA.Controls.Add(this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA);
            this.grpBuzzerCA.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerCA.Controls.Add(this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA);
            this.grpBuzzerCA.Controls.Add(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime);
            this.grpBuzzerCA.Location = new System.Drawing.Point(364, 165);
            this.grpBuzzerCA.Name = "grpBuzzerCA";
            this.grpBuzzerCA.Size = new System.Drawing.Size(350, 150);
            this.grpBuzzerCA.TabIndex = 6;
            this.grpBuzzerCA.TabStop = false;
            this.grpBuzzerCA.Text = "Buzzer (type C)";
            // 
            // lblBuzzerC_txtBuzzerInBuzzerBeepTimesA
            // 
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA.AutoSize = true;
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA.Location = new System.Drawing.Point(10, 23);
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA.Name = "lblBuzzerC_txtBuzzerInBuzzerBeepTimesA";
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA.TabIndex = 0;
            this.lblBuzzerC_txtBuzzerInBuzzerBeepTimesA.Text = "Beep times (1-255):";
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepTimes
            // 
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(160, 20);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Name = "BuzzerC_txtBuzzerInBuzzerBeepTimes";
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(80, 21);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.TabIndex = 1;
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA
            // 
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA.AutoSize = true;
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA.Location = new System.Drawing.Point(10, 53);
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA.Name = "lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA";
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA.TabIndex = 2;
            this.lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA.Text = "Beeping time (1-64):";
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepingTime
            // 
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(160, 50);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerInBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(80, 21);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.TabIndex = 3;
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA
            // 
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA.AutoSize = true;
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA.Location = new System.Drawing.Point(10, 83);
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA.Name = "lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA";
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA.TabIndex = 4;
            this.lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA.Text = "Pause time (1-64):";
            // 
            // BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping
            // 
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(160, 80);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(80, 21);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.TabIndex = 5;
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA
            // 
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA.AutoSize = true;
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA.Location = new System.Drawing.Point(10, 113);
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA.Name = "lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA";
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA.TabIndex = 6;
            this.lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA.Text = "Cover beeping time:";
            // 
            // BuzzerC_txtBuzzerOutBuzzerBeepingTime
            // 
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(160, 110);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(80, 21);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.TabIndex = 7;
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblComboBox10A
            // 
            this.lblComboBox10A.AutoSize = true;
            this.lblComboBox10A.Location = new System.Drawing.Point(12, 18);
            this.lblComboBox10A.Name = "lblComboBox10A";
            this.lblComboBox10A.TabIndex = 0;
            this.lblComboBox10A.Text = "USB interface:";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            BRITETO.Printer.PrinterConfigure.ResourceMine.USBSet_USB,
            BRITETO.Printer.PrinterConfigure.ResourceMine.USBSet_VirtualCom});
            this.comboBox10.Location = new System.Drawing.Point(162, 15);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(180, 21);
            this.comboBox10.TabIndex = 1;
            // 
            // lblCbxSetEpsA
            // 
            this.lblCbxSetEpsA.AutoSize = true;
            this.lblCbxSetEpsA.Location = new System.Drawing.Point(12, 48);
            this.lblCbxSetEpsA.Name = "lblCbxSetEpsA";
            this.lblCbxSetEpsA.TabIndex = 2;
            this.lblCbxSetEpsA.Text = "Driver mode:";
            // 
            // cbxSetEps
            // 
            this.cbxSetEps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetEps.FormattingEnabled = true;
            this.cbxSetEps.Items.AddRange(new object[] {
            "Standard",
            "Epson OPOS"});
            this.cbxSetEps.Location = new System.Drawing.Point(162, 45);
            this.cbxSetEps.Name = "cbxSetEps";
            this.cbxSetEps.Size = new System.Drawing.Size(180, 21);
            this.cbxSetEps.TabIndex = 3;
            // 
            // lblComboBox5A
            // 
            this.lblComboBox5A.AutoSize = true;
            this.lblComboBox5A.Location = new System.Drawing.Point(12, 78);
            this.lblComboBox5A.Name = "lblComboBox5A";
            this.lblComboBox5A.TabIndex = 4;
            this.lblComboBox5A.Text = "Network:";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox5.Location = new System.Drawing.Point(162, 75);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(180, 21);
            this.comboBox5.TabIndex = 5;
            // 
            // lblComboBox13A
            // 
            this.lblComboBox13A.AutoSize = true;
            this.lblComboBox13A.Location = new System.Drawing.Point(12, 108);
            this.lblComboBox13A.Name = "lblComboBox13A";
            this.lblComboBox13A.TabIndex = 6;
            this.lblComboBox13A.Text = "Wi-Fi light flashing:";
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox13.Location = new System.Drawing.Point(162, 105);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(180, 21);
            this.comboBox13.TabIndex = 7;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 452);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(100, 28);
            this.btnGet.TabIndex = 1;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Enabled = false;
            this.btnSet.Location = new System.Drawing.Point(124, 452);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 28);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGetAdA
            // 
            this.btnGetAdA.Location = new System.Drawing.Point(236, 452);
            this.btnGetAdA.Name = "btnGetAdA";
            this.btnGetAdA.Size = new System.Drawing.Size(100, 28);
            this.btnGetAdA.TabIndex = 3;
            this.btnGetAdA.Text = "Get AD";
            this.btnGetAdA.UseVisualStyleBackColor = true;
            this.btnGetAdA.Click += new System.EventHandler(this.btnGetAdA_Click);
            // 
            // btnSetAdA
            // 
            this.btnSetAdA.Location = new System.Drawing.Point(348, 452);
            this.btnSetAdA.Name = "btnSetAdA";
            this.btnSetAdA.Size = new System.Drawing.Size(100, 28);
            this.btnSetAdA.TabIndex = 4;
            this.btnSetAdA.Text = "Set AD";
            this.btnSetAdA.UseVisualStyleBackColor = true;
            this.btnSetAdA.Click += new System.EventHandler(this.btnSetAdA_Click);
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 494);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(760, 22);
            this.statusStripA.TabIndex = 5;
            this.statusStripA.Text = "statusStripA";
            // 
            // FormSetting_TP80BE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 516);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGetAdA);
            this.Controls.Add(this.btnSetAdA);
            this.Controls.Add(this.statusStripA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP80BE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer settings";
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.grpBuzzerCA.ResumeLayout(false);
            this.grpBuzzerCA.PerformLayout();
            this.grpBuzzerBA.ResumeLayout(false);
            this.grpBuzzerBA.PerformLayout();
            this.grpBuzzerOutA.ResumeLayout(false);
            this.grpBuzzerOutA.PerformLayout();
            this.grpBuzzerInA.ResumeLayout(false);
            this.grpBuzzerInA.PerformLayout();
            this.grpCutButtonA.ResumeLayout(false);
            this.grpCutButtonA.PerformLayout();
            this.grpPowerOnA.ResumeLayout(false);
            this.grpPowerOnA.PerformLayout();
            this.grpCoverCutA.ResumeLayout(false);
            this.grpCoverCutA.PerformLayout();
            this.grpAdA.ResumeLayout(false);
            this.grpAdA.PerformLayout();
            this.tabpInterfaceA.ResumeLayout(false);
            this.tabpInterfaceA.PerformLayout();
            this.tabpBuzzerA.ResumeLayout(false);
            this.tabpBuzzerA.PerformLayout();
            this.tabpCutterA.ResumeLayout(false);
            this.tabpCutterA.PerformLayout();
            this.tabpUserParaA.ResumeLayout(false);
            this.tabpUserParaA.PerformLayout();
            this.tabpPaperA.ResumeLayout(false);
            this.tabpPaperA.PerformLayout();
            this.tabpTextA.ResumeLayout(false);
            this.tabpTextA.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpTextA;
        private System.Windows.Forms.TabPage tabpPaperA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.TabPage tabpCutterA;
        private System.Windows.Forms.TabPage tabpBuzzerA;
        private System.Windows.Forms.TabPage tabpInterfaceA;
        private System.Windows.Forms.Label lblComboBox1A;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblComboBox2A;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label lblComboBox11A;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label lblComboBox3A;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label lblComboBox12A;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label lblCmbCodepageA;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCmbInternatCharSetA;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label lblComboBox7A;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label lblComboBox4A;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label lblComboBox8A;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label lblCmbPaperWidthA;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.Label lblCmbPaperModeA;
        private System.Windows.Forms.ComboBox cmbPaperMode;
        private System.Windows.Forms.Label lblComboBox9A;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.GroupBox grpAdA;
        private System.Windows.Forms.Label lblTxtAdValueA;
        private System.Windows.Forms.TextBox txtAdValue;
        private System.Windows.Forms.TextBox txtSupport_AdValue;
        private System.Windows.Forms.Label lblTxtAdThresholdA;
        private System.Windows.Forms.TextBox txtAdThreshold;
        private System.Windows.Forms.TextBox txtSupport_AdThreshold;
        private System.Windows.Forms.Label lblCmbBaudRateA;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label lblCmbDataLengthA;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.Label lblComboBox6A;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label lblCmbParitySelecttionA;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.Label lblCmbHandshakingA;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox grpCoverCutA;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.GroupBox grpPowerOnA;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.GroupBox grpCutButtonA;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.CheckBox chkBuzzerState;
        private System.Windows.Forms.Label lblCmbBuzzerSoundVolumeA;
        private System.Windows.Forms.ComboBox cmbBuzzerSoundVolume;
        private System.Windows.Forms.GroupBox grpBuzzerInA;
        private System.Windows.Forms.CheckBox chkBuzzerInBuzzerState;
        private System.Windows.Forms.Label lblTxtBuzzerInBuzzerBeepTimesA;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label lblTxtBuzzerInBuzzerBeepingTimeA;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label lblTxtBuzzerInBuzzerTimeForStopBeepingA;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.GroupBox grpBuzzerOutA;
        private System.Windows.Forms.CheckBox chkBuzzerOutBuzzerState;
        private System.Windows.Forms.Label lblTxtBuzzerOutBuzzerBeepTimesA;
        private System.Windows.Forms.TextBox txtBuzzerOutBuzzerBeepTimes;
        private System.Windows.Forms.GroupBox grpBuzzerBA;
        private System.Windows.Forms.CheckBox BuzzerB_chkBuzzerBuzzerState_checkBox2;
        private System.Windows.Forms.Label lblBuzzerB_cmbBuzzerTypeA;
        private System.Windows.Forms.ComboBox BuzzerB_cmbBuzzerType;
        private System.Windows.Forms.Label lblBuzzerB_txtBeepingTimeA;
        private System.Windows.Forms.TextBox BuzzerB_txtBeepingTime;
        private System.Windows.Forms.GroupBox grpBuzzerCA;
        private System.Windows.Forms.Label lblBuzzerC_txtBuzzerInBuzzerBeepTimesA;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label lblBuzzerC_txtBuzzerInBuzzerBeepingTimeA;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label lblBuzzerC_txtBuzzerInBuzzerTimeForStopBeepingA;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label lblBuzzerC_txtBuzzerOutBuzzerBeepingTimeA;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerOutBuzzerBeepingTime;
        private System.Windows.Forms.Label lblComboBox10A;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label lblCbxSetEpsA;
        private System.Windows.Forms.ComboBox cbxSetEps;
        private System.Windows.Forms.Label lblComboBox5A;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label lblComboBox13A;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGetAdA;
        private System.Windows.Forms.Button btnSetAdA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.StatusStrip statusStripA;
    }
}
