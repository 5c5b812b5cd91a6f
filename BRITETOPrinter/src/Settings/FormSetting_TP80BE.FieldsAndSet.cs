using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE
    {
        /// <summary>
        /// The printer whose parameters the form reads and writes.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Reads and writes the printer's parameter keys.
        /// </summary>
        private Command_Key commandKey;

        /// <summary>
        /// The printer's named values and actions (getval, setval, doactive).
        /// </summary>
        private PrinterGDS P_GDS;

        /// <summary>
        /// The key area the form reads: 1, the user area, as in the getkey commands the form writes
        /// itself.
        /// </summary>
        private byte keyArea = 1;

        /// <summary>
        /// Which settings Get reads and Set writes. A failed baud rate read turns the serial ones
        /// off for the rest of the form's life.
        /// </summary>
        private bool M_ToGet_PaperMode = true;
        private bool M_ToGet_ComBaudRate = true;
        private bool M_ToSet_ComBaudRate = true;
        private bool M_ToGet_ComDataBit = true;
        private bool M_ToSet_ComDataBit = true;
        private bool M_ToGet_ComStopBit = true;
        private bool M_ToSet_ComStopBit = true;
        private bool M_ToGet_ComParityCheck = true;
        private bool M_ToSet_ComParityCheck = true;
        private bool M_ToGet_ComFlowControl = true;
        private bool M_ToSet_ComFlowControl = true;

        /// <summary>
        /// The printer's paper mode values and the paper type combo's caption for each.
        /// </summary>
        private Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>
        {
            { "0", "Receipt paper" },
            { "1", "Black mark paper" },
            { "2", "Label paper" },
        };

        /// <summary>
        /// The printer's buzzer type values (type B buzzer) and the buzzer type combo's caption for
        /// each.
        /// </summary>
        private Dictionary<string, string> M_DictBuzzerType = new Dictionary<string, string>
        {
            { "0", "Short beep" },
            { "1", "Long beep" },
            { "2", "Double beep" },
        };

        /// <summary>
        /// Set once the cutter's kind has been asked, so later reads do not ask again.
        /// </summary>
        private bool isInitCutter = false;

        /// <summary>
        /// Set when the printer knows the after-cover-in action, which shows the extended set of
        /// cutter radio buttons.
        /// </summary>
        private bool isNewCutterMode = false;

        /// <summary>
        /// Bounds of the two-byte beeping times (type B buzzer and type C cover buzzer); a blank
        /// box falls back to the minimum.
        /// </summary>
        private int BeepingTimeMin = 1;
        private int BeepingTimeMax = 65535;
        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMin = 1;
        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMax = 65535;

        public FormSetting_TP80BE(BasePrinter tmpfPrinter)
        {
            InitializeComponent();

            printer = tmpfPrinter;
            commandKey = new Command_Key(printer);
            P_GDS = new PrinterGDS(printer);

            // The captions come from the dictionaries, so Get finds each value's caption among the
            // items.
            cmbPaperMode.Items.AddRange(M_DictPaperMode.Values.ToArray());
            BuzzerB_cmbBuzzerType.Items.AddRange(M_DictBuzzerType.Values.ToArray());
        }

        /// <summary>
        /// The key area of the paper mode query: the same user area as keyArea.
        /// </summary>
        private int Action_GetArea()
        {
            return keyArea;
        }

        /// <summary>
        /// The common AD read: when the current printer has the AD threshold permission, reads the
        /// threshold key into txtAdThreshold. Returns false when the read failed, with its message
        /// in tmpfErrInfo (also shown here when tmpfShowErrIsY); true otherwise.
        /// </summary>
        private bool Action_DoGet_AdA(bool tmpfShowErrIsY, ref string tmpfErrInfo)
        {
            int TmpInt32 = 0;

            tmpfErrInfo = "";
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type !=
                GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                return true;
            }
            try
            {
                commandKey.GetVal(keyArea, Command_Key.PARA_AdThreshold, ref TmpInt32);
                txtAdThreshold.Text = TmpInt32.ToString();
                return true;
            }
            catch (Exception ex)
            {
                tmpfErrInfo = GlobalCmnVar.GetErrNoStr("Action_DoGet_AdA", ex.Message);
                if (tmpfShowErrIsY)
                {
                    GlobalCmnVar.ShowDefMsg(tmpfErrInfo);
                }
                return false;
            }
        }

        /// <summary>
        /// The common AD threshold set: when the current printer has the AD threshold permission
        /// and tmpfToSetIsY, writes txtAdThreshold (checked before) to the threshold key. With
        /// tmpfReadSetKeyResIsY (older firmware) the printer answers the setkey with one result
        /// byte, 0 when stored: tmpfRet and tmpfHResult get it and tmpfIsError is set when it is
        /// not 0 or did not come. Without it, tmpfHResult is 0 once the key is written.
        /// </summary>
        private void Action_SetAdThreshold(ref string tmpfRet, bool tmpfReadSetKeyResIsY, ref bool tmpfIsError, bool tmpfToSetIsY, ref int tmpfHResult)
        {
            int iThreshold = 0;
            byte[] tmpRes = new byte[1];

            tmpfIsError = false;
            if (!tmpfToSetIsY
                || GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type !=
                GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                return;
            }

            iThreshold = int.Parse(txtAdThreshold.Text, NumberStyles.None, CultureInfo.InvariantCulture);
            commandKey.SetVal(keyArea, Command_Key.PARA_AdThreshold, iThreshold);

            if (!tmpfReadSetKeyResIsY)
            {
                tmpfHResult = 0;
                return;
            }

            Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
            if (printer.ReadDataS(ref tmpRes, 0, 1, true) > 0)
            {
                tmpfHResult = tmpRes[0];
                tmpfRet = tmpRes[0].ToString();
                tmpfIsError = tmpRes[0] != 0;
            }
            else
            {
                tmpfHResult = GlobalConstVar.CSKRState_Fail;
                tmpfRet = "";
                tmpfIsError = true;
            }
        }

        /// <summary>
        /// Checks the form before Set AD sends anything: the threshold box must hold a whole number
        /// (digits only). Returns false with the reason in tmpfErrInfo otherwise.
        /// </summary>
        private bool CheckTheData_WhenClickBtnSetAdA(ref string tmpfErrInfo)
        {
            int iThreshold = 0;

            tmpfErrInfo = "";
            if (txtAdThreshold.Text.Trim() == "")
            {
                tmpfErrInfo = "Please enter the AD threshold.";
                return false;
            }
            if (!int.TryParse(txtAdThreshold.Text, NumberStyles.None, CultureInfo.InvariantCulture, out iThreshold))
            {
                tmpfErrInfo = "The AD threshold must be a whole number (digits only, up to 2147483647).";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes back every value that Get reads and shows, under Get's conditions, to the same
        /// area and key, undoing the mapping Get applies; then saves, restarts and reports like Set
        /// AD. A control that Get left empty is not written, and the AD boxes belong to Set AD.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            string strModel = "," + printer.ModelName + ",";
            bool isOpen = printer.IsPortOpen;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!isOpen)
                {
                    printer.OpenPort();
                }

                //文字设置
                Action_SetIndex(Command_Key.PARA_arabic_print_mode, comboBox2, 0);
                Action_SetIndex(Command_Key.PARA_vietnamese, comboBox11, 0);
                Action_SetNumber(Command_Key.PARA_print_density, comboBox1.Text);
                if (comboBox3.SelectedIndex == 0)
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_chinese_mode, 1);
                    // Item 0 of comboBox12 is no encoding, which Get never chooses.
                    if (comboBox12.SelectedIndex > 0)
                    {
                        commandKey.SetVal(keyArea, Command_Key.PARA_select_encode, comboBox12.SelectedIndex - 1);
                    }
                }
                else if (comboBox3.SelectedIndex == 1)
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_chinese_mode, 0);
                }
                if (cmbPaperWidth.SelectedIndex >= 0)
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_print_width, int.Parse(Regex.Match(cmbPaperWidth.Text, @"(\d+) dots").Groups[1].Value));
                }
                if (M_ToGet_PaperMode && cmbPaperMode.SelectedIndex >= 0)
                {
                    commandKey.SetVal((byte)Action_GetArea(), Command_Key.PARA_paper_mode, int.Parse(M_DictPaperMode.First(p => p.Value == cmbPaperMode.Text).Key));
                }

                //串口参数
                if (M_ToSet_ComBaudRate)
                {
                    Action_SetNumber(Command_Key.PARA_uart_baudrate, cmbBaudRate.Text);
                }
                if (M_ToSet_ComDataBit)
                {
                    Action_SetNumber(Command_Key.PARA_uart_databits, cmbDataLength.Text);
                }
                if (M_ToSet_ComStopBit)
                {
                    Action_SetIndex(Command_Key.PARA_uart_stopbits, comboBox6, 0);
                }
                if (M_ToSet_ComParityCheck)
                {
                    Action_SetIndex(Command_Key.PARA_uart_parity, cmbParitySelecttion, 0);
                }
                if (M_ToSet_ComFlowControl && cmbHandshaking.SelectedIndex >= 0)
                {
                    Action_SetNumber(Command_Key.PARA_uart_flow_mode, GlobalDalnerixVar.Handshaking_Values[Array.IndexOf(GlobalDalnerixVar.Handshaking_ItemIndexs, cmbHandshaking.SelectedIndex)]);
                }

                //代码页
                if (cmbCodepage.Text.Trim() != "")
                {
                    Action_SetNumber(GlobalConst.CodePageKey_322.Contains(strModel) ? Command_Key.PARA_character_code_page_2 : Command_Key.PARA_character_code_page,
                        printer.GetCodeTableIndex(cmbCodepage.Text, ""));
                }
                Action_SetIndex(Command_Key.PARA_international_character, cmbInternatCharSet, 0);

                //切刀
                commandKey.SetVal(keyArea, Command_Key.PARA_cut_enable, checkBox1.Checked ? 1 : 0);
                if (checkBox1.Checked && !GlobalConst.NotNeedCutter_CoverIn.Contains(strModel))
                {
                    if (isNewCutterMode)
                    {
                        Action_SetRadio(Command_Key.PARA_power_on_action, new[] { radioButton3, radioButton11, radioButton12, radioButton13, radioButton14 }, new[] { 0, 4, 5, 6, 7 });
                        Action_SetRadio(Command_Key.PARA_act_after_cover_in, new[] { radioButton2, radioButton7, radioButton8, radioButton9, radioButton10 }, new[] { 0, 4, 5, 6, 7 });
                    }
                    else
                    {
                        Action_SetRadio(Command_Key.PARA_cover_cut, new[] { radioButton1, radioButton2 }, new[] { 1, 0 });
                        Action_SetRadio(Command_Key.PARA_poweron_cut, new[] { radioButton4, radioButton3 }, new[] { 1, 0 });
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.CutterButtonSetting))
                {
                    Action_SetRadio(Command_Key.PARA_cut_mode, new[] { radioButton17, radioButton18 }, new[] { 0, 1 });
                }

                //换行
                Action_SetIndex(Command_Key.PARA_auto_line_feed, comboBox7, 0);

                //蜂鸣器: byte 0 is the flag, bytes 1 to 3 count, time and pause; type B has the type
                //in byte 1 and the beep time in bytes 2 and 3, low byte first.
                if (!GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN)
                    && Action_IsFilled(txtBuzzerInBuzzerBeepTimes, txtBuzzerInBuzzerBeepingTime, txtBuzzerInBuzzerTimeForStopBeeping))
                {
                    Action_SetBytes(Command_Key.PARA_cut_buzzer_enable, chkBuzzerInBuzzerState.Checked ? 1 : 0,
                        int.Parse(txtBuzzerInBuzzerBeepTimes.Text), int.Parse(txtBuzzerInBuzzerBeepingTime.Text), int.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text));
                }
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)
                    && BuzzerB_cmbBuzzerType.SelectedIndex >= 0 && Action_IsFilled(BuzzerB_txtBeepingTime))
                {
                    int iBeepingTime = int.Parse(BuzzerB_txtBeepingTime.Text);
                    Action_SetBytes(Command_Key.PARA_cut_buzzer_enable, BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0,
                        int.Parse(M_DictBuzzerType.First(p => p.Value == BuzzerB_cmbBuzzerType.Text).Key), iBeepingTime % 256, iBeepingTime / 256);
                }
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)
                    && Action_IsFilled(BuzzerC_txtBuzzerInBuzzerBeepTimes, BuzzerC_txtBuzzerInBuzzerBeepingTime, BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping))
                {
                    Action_SetBytes(Command_Key.PARA_cut_buzzer_enable, chkBuzzerInBuzzerState.Checked ? 1 : 0,
                        int.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text), int.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text), int.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text));
                }
                // The cover buzzer's bytes 0 and 1 and its bytes 2 and 3 are shown by two lists'
                // boxes: both go into one write.
                bool isOutBuzzer = GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY);
                bool isOutBuzzerC = GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY);
                if ((isOutBuzzer || isOutBuzzerC)
                    && (!isOutBuzzer || Action_IsFilled(txtBuzzerOutBuzzerBeepTimes))
                    && (!isOutBuzzerC || Action_IsFilled(BuzzerC_txtBuzzerOutBuzzerBeepingTime)))
                {
                    int iBeepingTime = isOutBuzzerC ? int.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text) : 0;
                    Action_SetBytes(Command_Key.PARA_BuzzerOutBuzzerState, chkBuzzerOutBuzzerState.Checked ? 1 : 0,
                        isOutBuzzer ? int.Parse(txtBuzzerOutBuzzerBeepTimes.Text) : 0, iBeepingTime % 256, iBeepingTime / 256);
                }

                Action_SetIndex(Command_Key.PARA_dpi, comboBox9, 0);
                Action_SetIndex(Command_Key.PARA_usb_interface_select, comboBox10, 0);
                if (!GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_buzzer_enable, chkBuzzerState.Checked ? 1 : 0);
                }
                if (!GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    Action_SetIndex(Command_Key.PARA_buzzer_volum, cmbBuzzerSoundVolume, 1);
                }
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    Action_SetIndex(Command_Key.PARA_epson_opos_flag, cbxSetEps, 0);
                }

                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains(strModel) && comboBox4.SelectedIndex >= 0)
                {
                    P_GDS.SetVal("decode", comboBox4.SelectedIndex == 0 ? "1" : "0");
                }
                if (GlobalConst.NetMode_TP80NPS.Contains(strModel))
                {
                    Action_SetIndex(Command_Key.PARA_NetSwitch, comboBox5, 0);
                }
                if (GlobalConst.WiFi_Flashing_Light.Contains(strModel))
                {
                    Action_SetIndex(Command_Key.PARA_WiFi_Flashing_Light, comboBox13, 0);
                }
                if (GlobalConst.PPL_TL31.Contains(strModel) && (comboBox8.Text == "ESC" || comboBox8.Text == "TSPL"))
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_paper_mode, comboBox8.Text == "ESC" ? 0 : 2);
                }
                if (GlobalConst.PPL_TP807.Contains(strModel) && (comboBox8.Text == "ESC" || comboBox8.Text == "XML"))
                {
                    commandKey.SetVal(keyArea, Command_Key.PARA_protocol, comboBox8.Text == "ESC" ? 7 : 8);
                }

                Action_SaveParaZoneAndRestart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes the combo's index plus tmpfShift to the key; with no item chosen, nothing.
        /// </summary>
        private void Action_SetIndex(int tmpfKey, ComboBox tmpfCmb, int tmpfShift)
        {
            if (tmpfCmb.SelectedIndex >= 0)
            {
                commandKey.SetVal(keyArea, tmpfKey, tmpfCmb.SelectedIndex + tmpfShift);
            }
        }

        /// <summary>
        /// Writes the number in the text to the key; a blank text writes nothing.
        /// </summary>
        private void Action_SetNumber(int tmpfKey, string tmpfText)
        {
            if (tmpfText.Trim() != "")
            {
                commandKey.SetVal(keyArea, tmpfKey, int.Parse(tmpfText.Trim(), NumberStyles.None, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Writes the value of the checked button to the key; with none checked, nothing.
        /// </summary>
        private void Action_SetRadio(int tmpfKey, RadioButton[] tmpfButtons, int[] tmpfValues)
        {
            int iPos = Array.FindIndex(tmpfButtons, b => b.Checked);
            if (iPos >= 0)
            {
                commandKey.SetVal(keyArea, tmpfKey, tmpfValues[iPos]);
            }
        }

        /// <summary>
        /// Writes four bytes, byte 0 first, to the key: the layout of a 4-byte read of it.
        /// </summary>
        private void Action_SetBytes(int tmpfKey, int tmpfByte0, int tmpfByte1, int tmpfByte2, int tmpfByte3)
        {
            byte[] tmpBytes = { (byte)tmpfByte0, (byte)tmpfByte1, (byte)tmpfByte2, (byte)tmpfByte3 };
            commandKey.SetVal(keyArea, tmpfKey, GlobalCmnVar.Bytes2Int32(tmpBytes, 0));
        }

        /// <summary>
        /// True when none of the boxes is blank.
        /// </summary>
        private static bool Action_IsFilled(params TextBox[] tmpfBoxes)
        {
            return tmpfBoxes.All(b => b.Text.Trim() != "");
        }

        /// <summary>
        /// Shows the part of the type C buzzer reply that has no box of its own: byte 0, the
        /// enable flag, in the buzzer-when-cutting check box.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfData)
        {
            chkBuzzerInBuzzerState.Checked = tmpfData[0] == 1;
        }
    }
}
