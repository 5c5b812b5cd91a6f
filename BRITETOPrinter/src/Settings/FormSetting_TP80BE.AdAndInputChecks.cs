/*
 * Checks and clamps numeric input on the printer settings form, and reads and writes a
 * model-specific Ad value and Ad threshold over the printer port. Digit-only key filtering and
 * CheckValue's range clamping keep the buzzer text boxes inside fixed bounds. btnGetAdA_Click
 * sends query bytes for whichever Ad model list contains the printer, reads the replies into
 * txtAdValue and txtAdThreshold, then calls Action_DoGet_AdA. btnSetAdA_Click validates first,
 * writes the threshold, calls Action_SetAdThreshold, and ends with Action_SaveParaZoneAndRestart.
 * Model tests wrap ModelName in commas and search a comma-separated list, so one name cannot match
 * inside a longer one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using System.IO;

using System.Drawing.Printing;
using BRITETO.Printer;


using Microsoft.VisualBasic;  //( Add Reference -> .Net -> Microsoft.VisualBasic )

using System.Text.RegularExpressions;


namespace BRITETO.Printer.Settings
{
    //full width printer configure form  TP80BE
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        /// <summary>
        /// KeyPress handler: marking any key other than a digit or Backspace as handled stops it
        /// from reaching the box, so minus signs, spaces and letters cannot be typed.
        /// </summary>
        private void CheckImportNumber(Object sender, KeyPressEventArgs e)
        { if ((e.KeyChar < '0' || e.KeyChar > '9')  // 不是有效数字
             && e.KeyChar != GlobalConstVar.CV_KeyChar_008_CBackSpace // is not Backspace
                ) e.Handled = true; // Cancle this char
        }
        /// <summary>
        /// Shared Leave/validation handler for several numeric boxes; the sender is compared with
        /// each field to pick that field's bounds, and at most one block below acts because each
        /// tests a different control.
        /// </summary>
        private void CheckValue(Object sender, EventArgs e)
        {
            // A blank box becomes "0" and the method returns at once, so none of the field ranges
            // below are applied on this pass.
            if (((TextBox)sender).Text.Trim() == "")
            { ((TextBox)sender).Text = "0";
                return;
            }

            // Digits past the Int32 range are taken as its largest value, so each field below
            // clamps them to its own maximum.
            if (Regex.IsMatch(((TextBox)sender).Text.Trim(), @"^\d+$") && !int.TryParse(((TextBox)sender).Text.Trim(), out int tmpValue))
            {
                ((TextBox)sender).Text = int.MaxValue.ToString();
            }

            // Beep count is held to 1..255: "300" becomes "255", "0" becomes "1", and a digit run
            // past the Int32 range first becomes int.MaxValue and then "255".
            if (sender == txtBuzzerInBuzzerBeepTimes)
            {
                if (txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                { 
                	txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == txtBuzzerInBuzzerBeepingTime)
            {
                // Beeping time is held to 1..64, for example "80" becomes "64".
                if (txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == txtBuzzerInBuzzerTimeForStopBeeping)
            {
                // Same 1..64 range as the beeping time above.
                if (txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }

            // Unlike the literal bounds nearby, this field is clamped to the BeepingTimeMin and
            // BeepingTimeMax members, and a blank falls back to the minimum.
            if (sender == BuzzerB_txtBeepingTime)
            {
                if (BuzzerB_txtBeepingTime.Text.Trim() == "")
                {
                    BuzzerB_txtBeepingTime.Text = BeepingTimeMin.ToString();
                }
                else if (int.Parse(BuzzerB_txtBeepingTime.Text.Trim()) > BeepingTimeMax)
                {
                    BuzzerB_txtBeepingTime.Text = BeepingTimeMax.ToString();
                }
                else if (int.Parse(BuzzerB_txtBeepingTime.Text.Trim()) < BeepingTimeMin)
                {
                    BuzzerB_txtBeepingTime.Text = BeepingTimeMin.ToString();
                }
            }


            // The BuzzerC boxes repeat the ranges of the first group: 1..255 beep times, 1..64 for
            // the two time fields.
            if (sender == BuzzerC_txtBuzzerInBuzzerBeepTimes)
            {
                if (BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == BuzzerC_txtBuzzerInBuzzerBeepingTime)
            {
                if (BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping)
            {
                if (BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }
            
            
            // Out-buzzer beep count uses the same 1..255 range as the in-buzzer count.
            if (sender == txtBuzzerOutBuzzerBeepTimes)
            {
                if (txtBuzzerOutBuzzerBeepTimes.Text.Trim() == "")
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(txtBuzzerOutBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(txtBuzzerOutBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
            }

            // Bounds come from the BuzzerC_BuzzerOutBuzzerBeepingTimeMin and Max members, with the
            // minimum used for a blank box.
            if (sender == BuzzerC_txtBuzzerOutBuzzerBeepingTime)
            {
                if (BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
                else if (int.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) > BuzzerC_BuzzerOutBuzzerBeepingTimeMax)
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString();
                }
                else if (int.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) < BuzzerC_BuzzerOutBuzzerBeepingTimeMin)
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
            }
        }

        /// <summary>
        /// Only models outside FTN_PaperWidth_DpiMode_1 have their paper-width box driven by this
        /// combo; for those listed, changing it leaves cmbPaperWidth alone.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 若打印速度设置为ECO Mode(低速模式)，用户就不能再选择纸张宽度，默认厂商命令无法
            // 支持在Eco模式下选择纸张宽度。
            if (!GlobalConst.FTN_PaperWidth_DpiMode_1.Contains("," + printer.ModelName + ","))
            {
            // Index 1 forces paper-width index 3 and locks the box; any other index only
            // re-enables it, leaving whatever width is selected.
            if (this.comboBox9.SelectedIndex == 1)
            {
                this.cmbPaperWidth.SelectedIndex = 3;
                this.cmbPaperWidth.Enabled = false;
            }
            else
            {
                this.cmbPaperWidth.Enabled = true;
            }
            }
        }


        /// <summary>
        /// Queries the Ad value and Ad threshold with commands chosen by model list, then runs the
        /// common Action_DoGet_AdA read for every model.
        /// </summary>
        private void btnGetAdA_Click(object sender, EventArgs e)
        {
            // The open state is recorded before anything else so the finally block closes the port
            // only when this handler opened it.
            bool isOpenedPort = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                // This check maps the model name through ModelName2ModelName before the list
                // lookup, while the set handler tests the raw name.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(
                    "," + this.printer.ModelName + "," ),
                    GlobalConst.FormConfigurationPrinting_AD_POS80K ))
                {
                    // Query bytes are sent unchanged; the reply is read as text after a 150 ms
                    // wait.
                    byte[] cmdTemp_GetAdValue = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0x20, 0X67, 0X65, 0X74, 0X76, 0X61, 0X6c, 0X20, 0X22,
                                                0x70, 0x61, 0X70, 0X65, 0X72, 0X5F, 0X61, 0X64, 0X22, 0X0D, 0X0A, };
                    this.printer.WriteData(cmdTemp_GetAdValue, cmdTemp_GetAdValue.Length);
                    Thread.Sleep(150);
                    int iBU = 0;
                    int irn = 256;

                    int iR = 0;
                    byte[] arrayByteTemp = null;
                    // Polls up to four times with buffers of 256, 192, 128 and 64 bytes (irn never
                    // exceeds 1024, so iBU equals irn), stopping at the first read that returns
                    // any bytes.
                    for (; irn > 0; irn -= 64)
                    {
                        iBU = (irn > 1024) ? 1024 : (irn);
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                        if (iR > 0)
                        {
                            break;
                        }
                    }
                    if (iR > 0)
                    {
                        // Only the iR bytes of the reply are decoded, not the unused rest of the buffer.
                        txtAdValue.Text = System.Text.Encoding.Default.GetString(arrayByteTemp, 0, iR);
                    }
                        // Both support labels are cleared whether or not a reply arrived.
                        txtSupport_AdValue.Text = "";


                    // The second query asks for the threshold; its reply is read as binary, not
                    // text.
                    byte[] tbfTmp = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0X20, 0X67, 0X65, 0X74, 0X6b, 0X65, 0X79, 0X00D, 0X0A, 0x01, 0xE5, 0x00, 0x04};
                    this.printer.WriteData(tbfTmp, tbfTmp.Length);
                    Thread.Sleep(30);

                    irn = 256;
                    for (; irn > 0; irn -= 64)
                    {
                        iBU = (irn > 1024) ? 1024 : (irn);
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                        if (iR > 0)
                        {
                            break;
                        }
                    }
                    if (iR > 0)
                    {
                        // The first four reply bytes form the threshold in the machine's byte
                        // order; a reply shorter than four bytes is padded by the zeros of the
                        // fresh buffer, and the buffer is at least 64 bytes long, so ToInt32 has
                        // enough room.
                        txtAdThreshold.Text = System.BitConverter.ToInt32(arrayByteTemp, 0).ToString();
                    }
                        txtSupport_AdThreshold.Text = "";
                }

                // Same two-step exchange as the branch above, with a shorter value query, a 30 ms
                // wait, and a different final byte in the threshold query.
                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName(
                    "," + this.printer.ModelName + ","),
                    GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                {
                    byte[] cmdTemp_GetAdValue = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0x20, 0X67, 0X65, 0X74, 0X76, 0X61, 0X6c, 0X20, 0X22,
                                                0x70, 0x61, 0X70, 0X65, 0X72, 0X22, 0X0D, 0X0A, };
                    this.printer.WriteData(cmdTemp_GetAdValue, cmdTemp_GetAdValue.Length);
                    Thread.Sleep(30);
                    int iBU = 0;
                    int irn = 256;

                    int iR = 0;
                    byte[] arrayByteTemp = null;
                    for (; irn > 0; irn -= 64)
                    {
                        // Here every poll uses a 1024-byte buffer, but irn still steps by 64, so
                        // there are at most four reads.
                        iBU = 1024;
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                        if (iR > 0)
                        {
                            break;
                        }
                    }
                    if (iR > 0)
                    {
                        txtAdValue.Text = System.Text.Encoding.Default.GetString(arrayByteTemp, 0, iR);
                    }
                        txtSupport_AdValue.Text = "";

                    byte[] tbfTmp = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0X20, 0X67, 0X65, 0X74, 0X6b, 0X65, 0X79, 0X00D, 0X0A, 0x01, 0xe2, 0x00, 0x04 };
                    this.printer.WriteData(tbfTmp, tbfTmp.Length);
                    Thread.Sleep(30);

                    irn = 256;
                    for (; irn > 0; irn -= 64)
                    {
                        iBU = (irn > 1024) ? 1024 : (irn);
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                        if (iR > 0)
                        {
                            break;
                        }
                    }
                    if (iR > 0)
                    {
                        txtAdThreshold.Text = System.BitConverter.ToInt32(arrayByteTemp, 0).ToString();
                    }
                        txtSupport_AdThreshold.Text = "";
                }


                // This family uses short binary commands, and both of its replies are numbers
                // rather than text.
                if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
                {
                    byte[] cmdTemp_GetAdValue = { 0x12, 0x23 };

                    this.printer.WriteData(cmdTemp_GetAdValue, cmdTemp_GetAdValue.Length);

                    Thread.Sleep(30);

                    int iBU = 0;
                    int irn = 256;

                    int iR = 0;
                    byte[] arrayByteTemp = null;
                    // Stepping irn by 1024 from 256 means the loop makes exactly one 256-byte
                    // read, with no retry when it returns nothing.
                    for (; irn > 0; irn -= 1024)
                    {
                        iBU = (irn > 1024) ? 1024 : (irn);
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                    }
                    if (iR > 0)
                    {
                        // The Ad value is the first two reply bytes as a signed 16-bit number,
                        // while the threshold below takes four bytes.
                        txtAdValue.Text = System.BitConverter.ToInt16(arrayByteTemp, 0).ToString();
                    }
                    txtSupport_AdValue.Text = "";


                    //再读阈值的机制
                    byte[] tbfTmp = { 0x1D, 0x49, 0x4B };
                    this.printer.WriteData(tbfTmp, tbfTmp.Length);

                    Thread.Sleep(30);

                    irn = 256;
                    for (; irn > 0; irn -= 1024)
                    {
                        iBU = (irn > 1024) ? 1024 : (irn);
                        arrayByteTemp = new byte[iBU];
                        iR = printer.ReadDataS(ref arrayByteTemp, 0, iBU, true);
                    }
                    if (iR > 0)
                    {
                        txtAdThreshold.Text = System.BitConverter.ToInt32(arrayByteTemp, 0).ToString();
                    }
                    txtSupport_AdThreshold.Text = "";
                }

                // The generic Ad read runs after the model-specific ones, under a wait cursor that
                // the finally block resets to the arrow.
                string errorInfo = "";

                Cursor = Cursors.WaitCursor;

                if (!isOpenedPort) printer.OpenPort();

                // A failed read with an empty errorInfo shows nothing; only a non-empty message is
                // displayed.
                if (!Action_DoGet_AdA(false, ref errorInfo))
                {
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        GlobalCmnVar.ShowDefMsg(errorInfo);
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception, including one from a port operation, ends up as a plain message
                // box, and the finally block still runs.
                MessageBox.Show(e1.Message);
            }
            finally
            {
                // Restores the port state the user had: a port that was already open before the
                // click stays open.
                if (!isOpenedPort && printer.IsPortOpen) printer.ClosePort();
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Validates the form, writes the Ad threshold with the command set of the model,
        /// optionally unlocks parameters, runs Action_SetAdThreshold, then saves and restarts.
        /// </summary>
        private void btnSetAdA_Click(object sender, EventArgs e)
        {
            string errorInfo = "";

            string ret = "";

            bool toSetIsY = true;
            bool readSetKeyResIsY = false;
            bool isError = false;

            // HResult starts at the fail state and is passed by reference to
            // Action_SetAdThreshold.
            int HResult = GlobalConstVar.CSKRState_Fail;

            // Validation runs before the port is touched, so rejected input leaves the port and
            // cursor untouched.
            if (!CheckTheData_WhenClickBtnSetAdA(ref errorInfo))
            {
                if (!string.IsNullOrEmpty(errorInfo))
                {
                    GlobalCmnVar.ShowDefMsg(errorInfo);
                }
                return;
            }

            bool isOpenedPort = printer.IsPortOpen;

            try
            {
                // The temporary-cursor globals are set before SetCursorStart, and UseIsY is
                // cleared again in finally after SetCursorStop.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;

                GlobalCmnVar.SetCursorStart(this);

                if (!isOpenedPort) printer.OpenPort();


                // The threshold text must be all digits; "12a" shows the error and returns, with
                // finally still closing the port, and a digit string past the Int32 range makes
                // Convert.ToInt32 throw, which the catch below shows.
                if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + this.printer.ModelName + ","))
                {
                    Regex re = new Regex(@"^\d+$");
                    if (re.IsMatch(this.txtAdThreshold.Text))
                    {
                        int n = Convert.ToInt32(this.txtAdThreshold.Text);
                        byte[] tbfTmp = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0X20, 0X73, 0X65, 0X74, 0X6b, 0X65, 0X79, 0X00D, 0X0A, 0x01, 0Xe5, 0x00, 0x04 };
                        // The converted integer is appended after the fixed header bytes, and the
                        // combined array is sent in one write.
                        byte[] tbfTmp1 = intToByte(n);

                        byte[] tbfTmp2 = new byte[tbfTmp.Length + tbfTmp1.Length];
                        tbfTmp.CopyTo(tbfTmp2, 0);
                        tbfTmp1.CopyTo(tbfTmp2, tbfTmp.Length);

                        this.printer.WriteData(tbfTmp2, tbfTmp2.Length);
                        // The parameter zone is saved right after this write and again later in
                        // Action_SaveParaZoneAndRestart.
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        // Returning here skips Action_SetAdThreshold and the save and restart for
                        // a non-numeric threshold.
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }
                if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
                {
                    Regex re = new Regex(@"^\d+$");
                    if (re.IsMatch(this.txtAdThreshold.Text))
                    {
                        int n = Convert.ToInt32(this.txtAdThreshold.Text);
                        byte[] tbfTmp = { 0x1b, 0x1c, 0x26, 0X20, 0X56, 0X31, 0X20, 0X73, 0X65, 0X74, 0X6b, 0X65, 0X79, 0X00D, 0X0A, 0x01, 0Xe2, 0x00, 0x04 };
                        byte[] tbfTmp1 = intToByte(n);

                        byte[] tbfTmp2 = new byte[tbfTmp.Length + tbfTmp1.Length];
                        tbfTmp.CopyTo(tbfTmp2, 0);
                        tbfTmp1.CopyTo(tbfTmp2, tbfTmp.Length);

                        this.printer.WriteData(tbfTmp2, tbfTmp2.Length);
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }

                // This family sends a three-byte command with the value converted by Int2Byte, a
                // different helper from the intToByte used above.
                if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
                {
                    Regex re = new Regex(@"^\d+$");
                    if (re.IsMatch(this.txtAdThreshold.Text))
                    {
                        int n = Convert.ToInt32(this.txtAdThreshold.Text);
                        byte[] tbfTmp = { 0x1D, 0x49, 0x4C };
                        byte[] tbfTmp1 = Int2Byte(n);

                        byte[] tbfTmp2 = new byte[tbfTmp.Length + tbfTmp1.Length];
                        tbfTmp.CopyTo(tbfTmp2, 0);
                        tbfTmp1.CopyTo(tbfTmp2, tbfTmp.Length);

                        this.printer.WriteData(tbfTmp2, tbfTmp2.Length);
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }

                // Parameters are unlocked only when keyArea is 0 and the model is in
                // FactoryUnlock_N31BT.
                if (keyArea == 0
                    && GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ",")
                    )
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }

                // Reading the set-key response is switched on either by the model list or by a
                // marker file in GBasePath.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    readSetKeyResIsY = true;
                }
                if (!readSetKeyResIsY)
                {
                    if (File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt")
                        )
                    {
                        readSetKeyResIsY = true;
                    }
                }

                // toSetIsY is always true here; the result text, error flag and HResult come back
                // by reference.
                Action_SetAdThreshold(ref ret, readSetKeyResIsY, ref isError, toSetIsY, ref HResult);

                // Save and restart run after every successful path through the branches above,
                // including for models that match no Ad list.
                Action_SaveParaZoneAndRestart();
            }
            catch (Exception e3)
            {
                MessageBox.Show(e3.Message);
            }
            finally
            {
                // ClosePort is wrapped so that a failure while closing cannot skip the cursor
                // reset below.
                try
                {
                    if (!isOpenedPort && printer.IsPortOpen) printer.ClosePort();
                }
                catch
                {
                }

                GlobalCmnVar.SetCursorStop(this);

                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
        }

        /// <summary>
        /// The common end of a set, after the values are written: saves the parameter zone,
        /// restarts the printer unless the model list or the OEM flag says not to, and shows the
        /// success message that the model list chooses.
        /// </summary>
        private void Action_SaveParaZoneAndRestart()
        {
            bool IsDevReadDoActiveRes = false;

            int DoSaveParamZone_state = 0;

            //IsDevReadDoActiveRes
            if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
            {
                IsDevReadDoActiveRes = true;
            }

            // Models in FTN_DoSaveParamZone save only while the global Is_DOSaveParamZone flag is
            // true; every other model always saves.
            if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
            {
                if (GlobalDevBriteto.Is_DOSaveParamZone == true)
                {
                    // Waiting and then clearing the read buffer before the save means any response
                    // read next belongs to this save command.
                    Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);

                    GlobalDalnerixVar.ClearReadBuffer(printer);

                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                    if (IsDevReadDoActiveRes)
                    {
                        try
                        {
                            // A failure while reading the save response is ignored, so the restart
                            // and success message still follow.
                            P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref DoSaveParamZone_state);
                        }
                        catch
                        {
                        }
                    }
                }

            }
            else
            {
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
            }

            // After a 100 ms pause ReadOldData is called before the restart command is sent.
            System.Threading.Thread.Sleep(100);

            this.printer.ReadOldData();

            // The restart is sent unless the model is in FTN_N_IsSendRestartWhenSetPara or the OEM
            // setting equals 1; either one alone suppresses it.
            if (!GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",")
                && GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1)
            {
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
            }

            // Type1 is tested first, so a model listed in both tip lists gets the SavingSettingOK
            // text.
            if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            else
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
            }
        }

        /// <summary>
        /// Refresh repaints the status strip at once, so the tip is drawn even while the UI thread
        /// stays busy with the port work that follows.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            toolStripStatusLabelA.Text = tmpfTssTip;

            this.statusStripA.Refresh();
        }

        /// <summary>
        /// Standard form disposal: owned components are released only on an explicit Dispose, not
        /// from the finalizer path, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
