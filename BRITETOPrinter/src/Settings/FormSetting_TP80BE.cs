/*
 * Reads the printer's current settings over its port and loads them into the controls of this
 * settings form when the Get button is clicked. btnGet_Click opens or reopens the port and reads
 * most parameters through commandKey.GetVal, mostly from keyArea. For models found in
 * comma-separated lists in GlobalConst, it also sends fixed byte commands with WriteData and reads
 * the replies with ReadData or ReadDataS. Which blocks run depends on those lists and on M_ToGet_
 * fields, some of which the method clears itself. Any exception stops the remaining reads, and the
 * finally block restores the port's earlier open state. Two helpers split an int into 4
 * little-endian or 2 big-endian bytes.
 */
using System;
using System.Resources;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        #region 函数部分

        /// <summary>
        /// 读取当前参数设置
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {

            // TempI and TempI2 receive the found flag and the index from ItemValue2ItemIndex for
            // flow control, and TempI is reused later for the 32-bit threshold. TempS holds a
            // buzzer type caption.
            int TempI = 0;
            int TempI2 = 0;
            string TempS = "";

            // Set stays disabled until Action_DoGet_AdA near the end returns true. If anything
            // throws before then, the button stays disabled, so settings read only partly can't be
            // written back.
            btnSet.Enabled = false;
            // Clears the tip text left over from an earlier operation.
            SetTip1("");
            /*****************************************/
            int iFound = 0;
            // strPaperMode holds the caption looked up for the paper mode value. errorInfo is
            // filled by Action_DoGet_AdA and shown only when it is not empty.
            string strPaperMode = "";
            // iFound is shared by every DictValue2Caption lookup below, so each lookup overwrites
            // the previous result before it is tested.
            string errorInfo = "";
            /*****************************************/
            byte iArea =(byte) Action_GetArea();
            // Records whether the port was open on entry, so the finally block closes it only if
            // this method opened it.
            bool isOpen = printer.IsPortOpen;
            try
            {
                // The wait cursor stays until the finally block resets it, even on error.
                this.Cursor = Cursors.WaitCursor;
                // A closed port is opened after a 500 ms pause.
                if (!isOpen)
                {
                    System.Threading.Thread.Sleep(500);
                    printer.OpenPort();
                }
                else
                {
                    // An already open port is closed and reopened, so the reads below start on a
                    // freshly opened connection.
                    printer.ClosePort();
                    printer.OpenPort();
                }
                // TmpInt32, TmpInt16 and TmpByte are reused for every scalar read. Each GetVal
                // overload fills the one whose width matches the parameter.
                int TmpInt32 = 0;
                Int16 TmpInt16 = 0;
                byte TmpByte = 0;
                // Each 4-byte buffer receives a multi-byte parameter. The three In buffers all
                // read PARA_cut_buzzer_enable but are interpreted in different layouts for
                // different model lists.
                byte[] byteFTN_GroupBuzzerInBuzzer_OfTemp1 = new byte[4];
                byte[] byteFTN_GroupBuzzerInBuzzerB_OfTemp1 = new byte[4];
                byte[] FTN_GroupBuzzerInBuzzerC_OfTemp1 = new byte[4];
                byte[] byteFTN_GroupBuzzerOutBuzzer_OfTemp1 = new byte[4];
                byte[] FTN_GroupBuzzerOutBuzzerC_OfTemp1 = new byte[4];

                //文字设置
                #region //文字设置
                commandKey.GetVal(keyArea, Command_Key.PARA_arabic_print_mode, ref TmpByte);
                // Raw values are used directly as combo indexes. A value outside the item range
                // throws in WinForms, the outer catch shows the message, and every read after it
                // is skipped.
                comboBox2.SelectedIndex = TmpByte;
                commandKey.GetVal(keyArea, Command_Key.PARA_vietnamese, ref TmpByte);
                comboBox11.SelectedIndex = TmpByte;
                commandKey.GetVal(keyArea, Command_Key.PARA_print_density, ref TmpByte);
                // Density is set through Text, not SelectedIndex, so the number shown is the value
                // itself and not an item position.
                comboBox1.Text = TmpByte.ToString();
                commandKey.GetVal(keyArea, Command_Key.PARA_chinese_mode, ref TmpByte);
                // When chinese_mode is 1, the first comboBox3 item is selected and the encoding is
                // shown in comboBox12 shifted by one: an encode value of 0 selects index 1. Any
                // other mode selects the second comboBox3 item and leaves comboBox12 unchanged.
                if (TmpByte == 1)
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_select_encode, ref TmpByte);
                    comboBox3.SelectedIndex = 0;
                    comboBox12.SelectedIndex = TmpByte + 1;
                }
                else
                {
                    comboBox3.SelectedIndex = 1;
                }
                // The width is read as a 16-bit value and matched against the item text.
                commandKey.GetVal(keyArea, Command_Key.PARA_print_width, ref TmpInt16);
                int iItemIndex = 0;
                // Picks the first item whose text contains the width digits, for example 72
                // matches an item containing "72".
                for (iItemIndex = 0; iItemIndex < cmbPaperWidth.Items.Count; iItemIndex++)
                {
                    if (cmbPaperWidth.Items[iItemIndex].ToString().Contains(TmpInt16.ToString()))
                    {
                        break;
                    }
                }
                // When no item matched, iItemIndex equals Count after the loop and the current
                // selection is kept.
                if (iItemIndex != cmbPaperWidth.Items.Count)
                {
                    cmbPaperWidth.SelectedIndex = iItemIndex;
                }
                if (M_ToGet_PaperMode)
                {
                    // Paper mode is queried against the area from Action_GetArea, not against
                    // keyArea like the other values.
                    commandKey.GetVal(iArea, Command_Key.PARA_paper_mode, ref TmpByte);
                    // The raw byte is turned into a caption through the M_DictPaperMode
                    // dictionary, and the combo box is then selected by that caption rather than
                    // by index.
                    strPaperMode = GlobalCmnDalnerixVar.DictValue2Caption(TmpByte.ToString(), M_DictPaperMode, ref iFound);
                    // iFound is 1 only when the value was found in the dictionary; otherwise the
                    // combo box keeps its previous selection.
                    if (iFound == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperMode, strPaperMode);
                    }
                }
                #endregion

                //串口参数
                #region //串口参数
                if (M_ToGet_ComBaudRate)
                {
                    // A failed baud rate read is taken to mean the serial group isn't available.
                    try
                    {
                        // A 32-bit read: baud rates don't fit in a byte.
                        commandKey.GetVal(keyArea, Command_Key.PARA_uart_baudrate, ref TmpInt32);
                        cmbBaudRate.Text = TmpInt32.ToString();
                    }
                    catch
                    {
                        // Clears every serial get and set flag. These are fields, so the data bit,
                        // stop bit, parity and flow control reads below are skipped in this call
                        // and in later ones. The user parameter tab is hidden as well.
                        M_ToGet_ComBaudRate = false;
                        M_ToSet_ComBaudRate = false;
                        M_ToGet_ComDataBit = false;
                        M_ToSet_ComDataBit = false;
                        M_ToGet_ComStopBit = false;
                        M_ToSet_ComStopBit = false;
                        M_ToGet_ComParityCheck = false;
                        M_ToSet_ComParityCheck = false;
                        M_ToGet_ComFlowControl = false;
                        M_ToSet_ComFlowControl = false;
                        GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
                    }
                }
                if (M_ToGet_ComDataBit)
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_uart_databits, ref TmpByte);
                    cmbDataLength.Text = TmpByte.ToString();
                }
                if (M_ToGet_ComStopBit)
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_uart_stopbits, ref TmpByte);
                    comboBox6.SelectedIndex = TmpByte;
                }
                if (M_ToGet_ComParityCheck)
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_uart_parity, ref TmpByte);
                    cmbParitySelecttion.SelectedIndex = TmpByte;
                }
                if (M_ToGet_ComFlowControl)
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_uart_flow_mode, ref TmpByte);
                    // Flow control values are not combo indexes. They are mapped through the
                    // Handshaking value and index tables, and the selection changes only when
                    // TempI comes back as 1.
                    TempI2 = GlobalDalnerixVar.ItemValue2ItemIndex(TmpByte.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref TempI);
                    if (TempI == 1)
                    {
                        cmbHandshaking.SelectedIndex = TempI2;
                    }
                }
                #endregion

                //代码页
                #region //代码页
                string strCodePage = "";
                // Wrapping the model name in commas matches whole entries in the comma-separated
                // model list, so a name can't match inside a longer name.
                if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_character_code_page_2, ref TmpByte);
                    // The two branches read different code page parameters but convert them the
                    // same way, through GetCodeTableIndex, into the text shown in cmbCodepage.
                    strCodePage = printer.GetCodeTableIndex("", TmpByte.ToString());
                }
                else
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_character_code_page, ref TmpByte);
                    strCodePage = printer.GetCodeTableIndex("", TmpByte.ToString());
                }
                cmbCodepage.Text = strCodePage;
                commandKey.GetVal(keyArea, Command_Key.PARA_international_character, ref TmpByte);
                cmbInternatCharSet.SelectedIndex = TmpByte;
                #endregion

                //切刀
                #region //切刀
                commandKey.GetVal(keyArea, Command_Key.PARA_cut_enable, ref TmpByte);
                // The cutter checkbox reflects cut_enable. The cutter details below are read only
                // when the cutter is enabled and the model is not in NotNeedCutter_CoverIn.
                checkBox1.Checked = TmpByte == 1;
                if (TmpByte == 1 && !GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                {
                    byte[] Pr;
                    int Iret;
                    byte[] Pr2;
                    int Iret2;

                    // For models in printerType_IsTP80K, two fixed commands are sent, each
                    // followed by a 100 ms pause and a 6-byte read. isInitCutter is set only when
                    // both reads return 0.
                    if (GlobalConst.printerType_IsTP80K.Contains("," + printer.ModelName + ","))
                    {
                        Pr = new byte[19] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65,
                                                0x74, 0x6b, 0x65, 0x79, 0x0d, 0x0a, 0x01, 0x8A,
                                                0x00, 0x06
                                            };
                        this.printer.WriteData(Pr, Pr.Length);
                        System.Threading.Thread.Sleep(100);
                        Pr = new byte[6];
                        Iret = this.printer.ReadData(ref Pr);
                        Pr2 = new byte[19] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67,
                                                 0x65, 0x74, 0x6b, 0x65, 0x79, 0x0d, 0x0a, 0x01,
                                                 0x84, 0x00, 0x06
                                             };
                        this.printer.WriteData(Pr2, Pr2.Length);
                        System.Threading.Thread.Sleep(100);
                        Pr2 = new byte[6];
                        Iret2 = this.printer.ReadData(ref Pr);
                        // isInitCutter is not a local, so once it is set, the new-cutter probe
                        // below is not repeated on later clicks.
                        if (Iret == 0 && Iret2 == 0)
                        {
                            isInitCutter = true;
                        }
                    }
                    // Probes for the new cutter mode by reading PARA_act_after_cover_in. Whatever
                    // the outcome, the probe marks initialisation as done.
                    if (GlobalConst.NewCutterMode.Contains("," + printer.ModelName + ",") && !isInitCutter)
                    {
                        try
                        {
                            int tmp_ReadCount = commandKey.GetVal(keyArea, Command_Key.PARA_act_after_cover_in, ref TmpByte);
                            isInitCutter = true;
                            // A positive read count switches the form to the new layout. Radio
                            // buttons 7 to 14 are shown and 1 and 4 are hidden. The half-cut lists
                            // then hide subsets of these buttons again.
                            if (tmp_ReadCount > 0)
                            {
                                isNewCutterMode = true;
                                this.radioButton7.Visible = radioButton8.Visible
                                    = this.radioButton9.Visible
                                    = this.radioButton10.Visible
                                    = this.radioButton11.Visible
                                    = this.radioButton12.Visible
                                    = this.radioButton13.Visible
                                    = this.radioButton14.Visible
                                    = true;

                                this.radioButton1.Visible = this.radioButton4.Visible = false;

                                // In the NewCutterMode_HalfCut list, only radio buttons 7 and 11
                                // stay visible among 7 to 14.
                                if (GlobalConst.NewCutterMode_HalfCut.Contains("," + printer.ModelName + ","))
                                {
                                    this.radioButton8.Visible = this.radioButton9.Visible
                                        = this.radioButton10.Visible
                                        = this.radioButton12.Visible
                                        = this.radioButton13.Visible
                                        = this.radioButton14.Visible
                                        = false;
                                }
                                // In NewCutterMode_HalfCutAll, buttons 8, 9, 12 and 13 are hidden,
                                // which leaves 7, 10, 11 and 14.
                                if (GlobalConst.NewCutterMode_HalfCutAll.Contains("," + printer.ModelName + ","))
                                {
                                    this.radioButton8.Visible = this.radioButton9.Visible
                                        = this.radioButton13.Visible
                                        = this.radioButton12.Visible
                                        = false;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A failed probe also counts as initialised, so it is not retried and
                            // isNewCutterMode keeps its earlier value.
                            isInitCutter = true;
                        }
                    }


                    if (isNewCutterMode)
                    {
                        // Power-on action values 0, 4, 5, 6 and 7 map to radio buttons 3, 11, 12,
                        // 13 and 14. Any other value leaves the current selection unchanged.
                        commandKey.GetVal(keyArea, Command_Key.PARA_power_on_action, ref TmpByte);
                        switch (TmpByte)
                        {
                            case 0:
                                this.radioButton3.Checked = true;
                                break;

                            case 4:
                                this.radioButton11.Checked = true;
                                break;

                            case 5:
                                this.radioButton12.Checked = true;
                                break;

                            case 6:
                                this.radioButton13.Checked = true;
                                break;

                            case 7:
                                this.radioButton14.Checked = true;
                                break;
                        }
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        {
                            // After-cover-in values 0, 4, 5, 6 and 7 map to radio buttons 2, 7, 8,
                            // 9 and 10. Other values select nothing.
                            commandKey.GetVal(keyArea, Command_Key.PARA_act_after_cover_in, ref TmpByte);
                            switch (TmpByte)
                            {
                                case 0:
                                    this.radioButton2.Checked = true;
                                    break;

                                case 4:
                                    this.radioButton7.Checked = true;
                                    break;

                                case 5:
                                    this.radioButton8.Checked = true;
                                    break;

                                case 6:
                                    this.radioButton9.Checked = true;
                                    break;

                                case 7:
                                    this.radioButton10.Checked = true;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Older layout: two on/off parameters, each chosen between a pair of radio
                        // buttons. A value of 1 picks the "on" button and anything else picks the
                        // other.
                        commandKey.GetVal(keyArea, Command_Key.PARA_cover_cut, ref TmpByte);
                        if (TmpByte == 1)
                        {
                            this.radioButton1.Checked = true;
                        }
                        else
                        {
                            this.radioButton2.Checked = true;
                        }
                        commandKey.GetVal(keyArea, Command_Key.PARA_poweron_cut, ref TmpByte);
                        if (TmpByte == 1)
                        {
                            this.radioButton4.Checked = true;
                        }
                        else
                        {
                            this.radioButton3.Checked = true;
                        }
                    }



                }
                #endregion

                //btn切刀
                #region //btn切刀
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    // Only for models in the CutterButtonSetting list: cut_mode 0 selects radio
                    // button 17 and 1 selects 18. Other values leave both unchanged.
                    commandKey.GetVal(keyArea, Command_Key.PARA_cut_mode, ref TmpByte);
                    switch (TmpByte)
                    {
                        case 0:
                            this.radioButton17.Checked = true;
                            break;

                        case 1:
                            this.radioButton18.Checked = true;
                            break;
                    }
                }
                #endregion

                //换行
                #region //换行
                commandKey.GetVal(keyArea, Command_Key.PARA_auto_line_feed, ref TmpByte);
                // The auto line feed value is the combo index.
                comboBox7.SelectedIndex = TmpByte;
                #endregion

                //蜂鸣器
                #region 蜂鸣器动作设置 &蜂鸣器有无切纸设备 0-无切纸设备,1有切纸设备
                if (this.printer != null)
                {
                    if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                    {
                        // Default layout, for models not in the IsN list. Byte 0 is the on/off
                        // state, byte 1 the beep count, byte 2 the beeping time and byte 3 the
                        // stop time. Each is shown as a single byte value.
                        commandKey.GetVal(keyArea, Command_Key.PARA_cut_buzzer_enable, ref byteFTN_GroupBuzzerInBuzzer_OfTemp1,
                                          (byte)byteFTN_GroupBuzzerInBuzzer_OfTemp1.Length);
                        chkBuzzerInBuzzerState.Checked = byteFTN_GroupBuzzerInBuzzer_OfTemp1[0] == 1 ? true : false;
                        txtBuzzerInBuzzerBeepTimes.Text = byteFTN_GroupBuzzerInBuzzer_OfTemp1[1].ToString();
                        txtBuzzerInBuzzerBeepingTime.Text = byteFTN_GroupBuzzerInBuzzer_OfTemp1[2].ToString();
                        txtBuzzerInBuzzerTimeForStopBeeping.Text = byteFTN_GroupBuzzerInBuzzer_OfTemp1[3].ToString();
                    }
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                    {
                        commandKey.GetVal(keyArea, Command_Key.PARA_cut_buzzer_enable, ref byteFTN_GroupBuzzerInBuzzerB_OfTemp1,
                                          (byte)byteFTN_GroupBuzzerInBuzzerB_OfTemp1.Length);
                        // Layout B: byte 0 is the state, byte 1 a buzzer type looked up in
                        // M_DictBuzzerType, and bytes 2 and 3 a 16-bit time.
                        BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = byteFTN_GroupBuzzerInBuzzerB_OfTemp1[0] == 1 ? true : false;


                        TempS = GlobalCmnDalnerixVar.DictValue2Caption(byteFTN_GroupBuzzerInBuzzerB_OfTemp1[1].ToString(), M_DictBuzzerType, ref iFound);
                        if (iFound == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.BuzzerB_cmbBuzzerType, TempS);
                        }
                        // Little-endian 16-bit value: low byte plus high byte times 256. For
                        // example, bytes 0xF4 and 0x01 give 244 + 256 = 500.
                        BuzzerB_txtBeepingTime.Text = (byteFTN_GroupBuzzerInBuzzerB_OfTemp1[2] + byteFTN_GroupBuzzerInBuzzerB_OfTemp1[3] * 256).ToString();
                    }
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                    {
                        commandKey.GetVal(keyArea, Command_Key.PARA_cut_buzzer_enable, ref FTN_GroupBuzzerInBuzzerC_OfTemp1,
                                          (byte)FTN_GroupBuzzerInBuzzerC_OfTemp1.Length);
                        // Layout C shows bytes 1 to 3 directly and also passes the whole buffer to
                        // Act_DevDataToShow_01. Byte 0 is not put in a control here.
                        BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = FTN_GroupBuzzerInBuzzerC_OfTemp1[1].ToString();
                        BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = FTN_GroupBuzzerInBuzzerC_OfTemp1[2].ToString();
                        BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = FTN_GroupBuzzerInBuzzerC_OfTemp1[3].ToString();
                        Act_DevDataToShow_01(FTN_GroupBuzzerInBuzzerC_OfTemp1);
                    }
                }
                #endregion

                //蜂鸣器
                #region 有切纸设备 可设置 盖上盖上纸时蜂鸣器蜂鸣器类型
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // A 50 ms pause comes before this read, unlike most other GetVal calls.
                    System.Threading.Thread.Sleep(50);
                    commandKey.GetVal(keyArea, Command_Key.PARA_BuzzerOutBuzzerState, ref byteFTN_GroupBuzzerOutBuzzer_OfTemp1, (byte)byteFTN_GroupBuzzerOutBuzzer_OfTemp1.Length);
                    // Only bytes 0 and 1 of the out-buzzer buffer are shown in this layout.
                    this.chkBuzzerOutBuzzerState.Checked = byteFTN_GroupBuzzerOutBuzzer_OfTemp1[0] == 1 ? true : false;
                    txtBuzzerOutBuzzerBeepTimes.Text = byteFTN_GroupBuzzerOutBuzzer_OfTemp1[1].ToString();
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_BuzzerOutBuzzerState, ref FTN_GroupBuzzerOutBuzzerC_OfTemp1,
                                          (byte)FTN_GroupBuzzerOutBuzzerC_OfTemp1.Length);
                    // In layout C, bytes 2 and 3 form a little-endian 16-bit beeping time,
                    // computed as in the B layout.
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = (FTN_GroupBuzzerOutBuzzerC_OfTemp1[2] + FTN_GroupBuzzerOutBuzzerC_OfTemp1[3] * 256).ToString();
                }
                #endregion

                //纸盒完成后找脚的方式设置
                #region //纸盒完成后找脚的方式设置
                commandKey.GetVal(keyArea, Command_Key.PARA_dpi, ref TmpByte);
                // The PARA_dpi value is used directly as the comboBox9 index.
                comboBox9.SelectedIndex = TmpByte;
                #endregion

                //USB相关
                #region//USB相关
                try
                {
                    // Unlike the other reads, a failure here shows an error message and the method
                    // carries on, so the remaining settings are still loaded.
                    commandKey.GetVal(keyArea, Command_Key.PARA_usb_interface_select, ref TmpByte);
                    this.comboBox10.SelectedIndex = TmpByte;
                }
                catch (Exception ep)
                {
                    GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010010_11, "{0}", GlobalLangVar.SLang_All_00210220_11) + GlobalCmnVar.GetErrNoStr("20210207_092000", ep.Message));
                }
                #endregion

                //蜂鸣器
                #region 蜂鸣器开关
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    // Read unless the model is in the BuzzerSwitch IsN list. A value of 1 checks
                    // the box and any other value clears it.
                    commandKey.GetVal(keyArea, Command_Key.PARA_buzzer_enable, ref TmpByte);
                    this.chkBuzzerState.Checked = TmpByte == 1 ? true : false;
                }
                #endregion

                #region 蜂鸣器音量
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_buzzer_volum, ref TmpByte);
                    // The stored volume is one-based: a value of 1 selects the first item. A value
                    // of 0 gives index -1, which clears the selection.
                    this.cmbBuzzerSoundVolume.SelectedIndex = TmpByte - 1;
                }
                #endregion

                #region//设置Epson驱动(打印模式)
                // This check passes the raw model name, not the comma-wrapped name converted by
                // ModelName2ModelName as in the neighbouring checks.
                if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_epson_opos_flag, ref TmpByte);
                    cbxSetEps.SelectedIndex = TmpByte;
                }
                #endregion

                //纸张检测功能是否开启 
                #region//纸张检测功能是否开启
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
                {
                    // Sends a fixed command and waits 30 ms before reading the reply.
                    byte[] onecmd = new byte[26] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x5F, 0x61, 0x64, 0x22, 0x0d, 0x0a };
                    this.printer.WriteData(onecmd, onecmd.Length);
                    System.Threading.Thread.Sleep(30);

                    int tmp_ReadLen = 0;
                    // The reply is polled with shrinking buffers of 256, 192, 128 and 64 bytes.
                    // The loop stops at the first read that returns data, so there are at most
                    // four attempts.
                    int tmp_RemainLen = 256;//需读取的长度
                    int tmp_ReadCount = 0;
                    byte[] tmp_byteData = null;
                    while (tmp_RemainLen > 0)
                    {
                        if (tmp_RemainLen > 1024)
                        {
                            tmp_ReadLen = 1024;
                        }
                        else
                        {
                            tmp_ReadLen = tmp_RemainLen;
                        }
                        tmp_byteData = new byte[tmp_ReadLen];
                        tmp_ReadCount = this.printer.ReadDataS(ref tmp_byteData, 0, tmp_ReadLen, true);
                        if (tmp_ReadCount > 0)
                        {
                            break;
                        }
                        tmp_RemainLen -= 64;
                    }
                    if (tmp_ReadCount > 0)
                    {
                        // The reply is decoded with the system default encoding, using only as
                        // many bytes as were actually read.
                        txtAdValue.Text = Encoding.Default.GetString(tmp_byteData, 0, tmp_ReadCount);
                    }
                    txtSupport_AdValue.Text = "";

                    tmp_RemainLen = 256;//需读取的长度
                    // The second query waits 500 ms. It then polls with a fixed 1024-byte buffer,
                    // at most four times, as the 256 budget drops by 64 each round.
                    byte[] onecmd2 = new byte[19] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6b, 0x65, 0x79, 0x0d, 0x0a, 0x01, 0xE5, 0x00, 0x4 };
                    this.printer.WriteData(onecmd2, onecmd2.Length);
                    System.Threading.Thread.Sleep(500);
                    while (tmp_RemainLen > 0)
                    {
                        tmp_ReadLen = 1024;
                        tmp_byteData = new byte[tmp_ReadLen];
                        tmp_ReadCount = this.printer.ReadDataS(ref tmp_byteData, 0, tmp_ReadLen, true);
                        if (tmp_ReadCount > 0)
                        {
                            break;
                        }
                        tmp_RemainLen -= 64;
                    }

                    if (tmp_ReadCount > 0)
                    {
                        // The first four reply bytes are read as an Int32 in the machine's byte
                        // order. Any bytes the printer didn't send stay zero.
                        TempI = BitConverter.ToInt32(tmp_byteData, 0);
                        txtAdThreshold.Text = TempI.ToString();
                    }
                    txtSupport_AdThreshold.Text = "";


                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                {
                    byte[] onecmd = new byte[23] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x22, 0x0d, 0x0a };
                    this.printer.WriteData(onecmd, onecmd.Length);
                    System.Threading.Thread.Sleep(30);

                    // ReadData's return value is ignored. Trailing zero bytes in the 4-byte buffer
                    // are trimmed from the text.
                    byte[] readstr = new byte[4];
                    this.printer.ReadData(ref readstr);
                    // The getval reply is text, as in the POS80K branch.
                    txtAdValue.Text = Encoding.Default.GetString(readstr).TrimEnd('\0');
                    txtSupport_AdValue.Text = "";


                    byte[] onecmd2 = new byte[19] {
						0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x67,0x65,0x74,0x6B,0x65,0x79,0x0D,0x0A,0x01,0xE2,0x00,0x04
					};
                    this.printer.WriteData(onecmd2, onecmd2.Length);
                    System.Threading.Thread.Sleep(30);

                    byte[] readstr2 = new byte[4];
                    this.printer.ReadData(ref readstr2);
                    // The threshold reply is four bytes read as an Int32 in the machine's byte
                    // order.
                    txtAdThreshold.Text = BitConverter.ToInt32(readstr2, 0).ToString();
                    txtSupport_AdThreshold.Text = "";


                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    // Models in this list use short fixed commands. Each reply is two bytes, read
                    // as an Int16.
                    byte[] cmdQuery_AdPaperValue = { 0x12, 0x23 };
                    this.printer.WriteData(cmdQuery_AdPaperValue, cmdQuery_AdPaperValue.Length);
                    System.Threading.Thread.Sleep(30);

                    byte[] readstr = new byte[2];
                    this.printer.ReadData(ref readstr);
                    txtAdValue.Text = BitConverter.ToInt16(readstr, 0).ToString();
                    txtSupport_AdValue.Text = "";

                    byte[] cmdQuery_AdThreshold = { 0x1D, 0x49, 0x4B };
                    this.printer.WriteData(cmdQuery_AdThreshold, cmdQuery_AdThreshold.Length);
                    System.Threading.Thread.Sleep(30);

                    byte[] readstr2 = new byte[2];
                    this.printer.ReadData(ref readstr2);
                    txtAdThreshold.Text = BitConverter.ToInt16(readstr2, 0).ToString();
                    txtSupport_AdThreshold.Text = "";
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    // Runs for the same model list as the block above, so the txtAdValue text set
                    // there is replaced by the value P_GDS returns.
                    txtAdValue.Text = P_GDS.GetVal(PrinterGDS.PARA_AdValueOne);
                }
                #endregion

                //Permission_0139000001：纸张检测阈值设置支持的样式 SupportStyle
                #region PARA_AdThreshold:纸张检测参数阈值设置
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type ==
                    GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                {
                    // When this permission matches, the threshold read here replaces any text that
                    // the model-specific blocks above put in txtAdThreshold.
                    commandKey.GetVal(keyArea, Command_Key.PARA_AdThreshold, ref TmpInt32);
                    txtAdThreshold.Text = TmpInt32.ToString();
                }
                #endregion

                // Set is enabled only when Action_DoGet_AdA succeeds. On failure, a message
                // appears only when errorInfo is not empty.
                if (Action_DoGet_AdA(false, ref errorInfo))
                {
                    btnSet.Enabled = true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        GlobalCmnVar.ShowDefMsg(errorInfo);
                    }
                }

                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + this.printer.ModelName + ","))
                {
                    Byte[] cmd = new Byte[24]{
                            0x1B, 0x1C, 0x26, 0x20,0x56, 0x31, 0x20, 0x67,
                            0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64,
                            0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x0D ,0x0A
                    };
                    // A fixed query is sent and a 2-byte reply read after 30 ms. First byte 0x31
                    // selects index 0 and 0x30 selects index 1. Any other value leaves comboBox4
                    // unchanged.
                    this.printer.WriteData(cmd, cmd.Length);
                    System.Threading.Thread.Sleep(30);
                    Byte[] ret2 = new Byte[2];

                    this.printer.ReadData(ref ret2);

                    if (ret2[0] == 0x31)
                    {
                        comboBox4.SelectedIndex = 0;
                    }
                    else if (ret2[0] == 0x30)
                    {
                        comboBox4.SelectedIndex = 1;
                    }
                }

                if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ","))
                {
                    // Models in the network mode list show the net switch value directly as the
                    // comboBox5 index.
                    commandKey.GetVal(keyArea, Command_Key.PARA_NetSwitch, ref TmpByte);
                    comboBox5.SelectedIndex = TmpByte;
                }

                if (GlobalConst.WiFi_Flashing_Light.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(keyArea, Command_Key.PARA_WiFi_Flashing_Light, ref TmpByte);
                    // Models in the flashing-light list show the value directly as the comboBox13
                    // index.
                    comboBox13.SelectedIndex = TmpByte;
                }

                if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ","))
                {
                    // Paper mode 0 shows "ESC" and 2 shows "TSPL". Other values leave comboBox8 as
                    // it is.
                    commandKey.GetVal(keyArea, Command_Key.PARA_paper_mode, ref TmpByte);
                    switch (TmpByte)
                    {
                        case 0:
                            comboBox8.Text = "ESC";
                            break;
                        case 2:
                            comboBox8.Text = "TSPL";
                            break;
                        default:
                            break;
                    }
                }

                if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ","))
                {
                    // Both this block and the one above write comboBox8. For a model in both
                    // lists, this protocol value, where 7 is "ESC" and 8 is "XML", is applied last
                    // and wins.
                    commandKey.GetVal(keyArea, Command_Key.PARA_protocol, ref TmpByte);
                    switch (TmpByte)
                    {
                        case 7:
                            comboBox8.Text = "ESC";
                            break;
                        case 8:
                            comboBox8.Text = "XML";
                            break;
                        default:
                            break;
                    }
                }






                return;
            }
            catch (Exception ex)
            {
                // Any uncaught failure ends the whole read at that point. Controls already filled
                // keep their new values and the rest keep their old ones.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // Closes the port only if it was closed on entry and is still open. A port that
                // was open before the click stays open after it.
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// Splits an int into four bytes, least significant first. For example, 500 gives F4 01 00
        /// 00.
        /// </summary>
        public byte[] intToByte(int res)
        {
            byte[] bytes = new byte[4];
            bytes[0] = (byte)(res & 0xff);
            bytes[1] = (byte)((res >> 8) & 0xff);
            bytes[2] = (byte)((res >> 16) & 0xff);
            bytes[3] = (byte)((res >> 24) & 0xff);
            return bytes;
        }

        /// <summary>
        /// Splits an int into two bytes, most significant first, and drops the upper 16 bits. For
        /// example, 500 gives 01 F4, and 70000 (0x11170) gives 11 70.
        /// </summary>
        private byte[] Int2Byte(int a)
        {
            byte[] bytes = new byte[2];
            bytes[0] = (byte)(a >> 8);
            bytes[1] = (byte)a;
            return bytes;
        }

    }
}
