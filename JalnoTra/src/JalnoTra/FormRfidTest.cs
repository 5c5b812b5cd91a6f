/*
 * Runs an interactive RFID test panel against a printer passed in through SetPrinter. SetPrinter
 * must be called before the form loads, because the Load handler and every printer button use the
 * printer field without a null check. The printer button handlers share one pattern. Each
 * validates its input where there is any, notes whether the port was already open, opens it if
 * not, and disables the form. It then sends a model-dependent command sequence through pg and, for
 * reads, polls for a reply. Finally it re-enables the form and closes the port only if that
 * handler opened it. Model-specific steps are chosen by looking up ModelName in comma-delimited
 * lists in GlobalConst.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BRITETO;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormRfidTest : System.Windows.Forms.Form
    {

        #region Init1
        private void Init1()
        {
        }
        #endregion

        #region InitLanguage
        /// <summary>
        /// Sets the localized label and button text. The RFID version field and button are enabled
        /// only for models in the version-support list. For other models the field is cleared and
        /// locked and the button disabled, so btnGetRfidVersion_Click cannot be reached from the
        /// UI.
        /// </summary>
        public void InitLanguage()
        {
            lblRfidVersion.Text = GlobalLangVar.SLang_All_00210121_12;
            // Wrapping the model as "," + ModelName + "," makes a model A1 match only the exact
            // entry ",A1," and not ",A10,". Lists must therefore start and end with a comma, or
            // their first and last models never match.
            if (GlobalConst.FTN_RfidVersion_SupportStyle__01_IsY.Contains("," + printer.ModelName + ","))
            {
                txtSupport_RfidVersion.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToY(txtRfidVersion);
                btnGetRfidVersion.Enabled = true;
            }
            else
            {
                txtSupport_RfidVersion.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(txtRfidVersion);
                txtRfidVersion.Text = "";
                btnGetRfidVersion.Enabled = false;
            }
            btnGetRfidVersion.Text = GlobalLangVar.SLang_All_00210102_11;
        }
        #endregion


        #region 变量
        /// <summary>
        /// Null until SetPrinter assigns it.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Built from printer in SetPrinter; every RFID command below goes through calls on it.
        /// </summary>
        private BRITETO.Printer.PrinterGDS pg;
        /// <summary>
        /// Inclusive bounds checked by btnSetPower_Click before the port is touched, so 151 or -1
        /// is rejected.
        /// </summary>
        int intPowerMax = 150;
        int intPowerMin = 0;
        /// <summary>
        /// Inclusive bounds checked by btnSetRssi_Click, so 256 is rejected.
        /// </summary>
        int intRssiMax = 255;
        int intRssiMin = 0;
        /// <summary>
        /// Inclusive bounds for the read length. The read handlers also require an even value, so
        /// only 2, 4, 6, 8, 10 and 12 are accepted.
        /// </summary>
        int intReadRfidLengthMax = 12;
        int intReadRfidLengthMin = 1;
        #endregion

        #region 构造函数
        public FormRfidTest()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that it trims the title already loaded from the
            // resource file.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
        }
        #endregion

        #region 接口
        /// <summary>
        /// Replacing the printer also rebuilds pg, so the two always refer to the same device.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
            pg = new PrinterGDS(printer);
        }
        #endregion

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 载入
        /// <summary>
        /// Opens the port if it was closed, then closes it again in finally. On success the port
        /// ends in the state it was found in, so the open acts as a check that the port can be
        /// opened. On failure the form shows an error, closes itself and logs the exception
        /// message; the return inside catch still runs finally.
        /// </summary>
        private void FormRfidTest_Load(object sender, EventArgs e)
        {
            Init1();
            InitLanguage();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(MyResources.SendDataErr);
                Close();
                GlobalCmnVar.TempLog(ex.Message);
                return;
            }
            finally
            {
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion


        #region 点击写卡按钮
        /// <summary>
        /// Writes the hex text in tbxWriteRfid to a tag and waits for an ok or NG reply. The order
        /// is: the discarded GetVal, DoActive(DO_rfid_print), the optional PRINT or CLS preamble,
        /// the write command, optional model lines, then polling. Any send that returns false shows
        /// SendDataErr and stops the sequence.
        /// </summary>
        private void btnWriteRfid_Click(object sender, EventArgs e)
        {
            // The trimmed text must be non-empty and its length a multiple of 4. For example, 12AB
            // (4 chars) passes and 12ABC is rejected.
            if (tbxWriteRfid.Text.Trim() == "" || tbxWriteRfid.Text.Trim().Length % 4 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            bool hadOpen = printer.IsPortOpen;
            try
            {
                // Greys out the form while the handler blocks the UI thread with sends and sleeps.
                // The finally block re-enables it on every path, including the early returns
                // inside try.
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                if (!pg.DoActive(PrinterGDS.DO_rfid_print))
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }
                // Preamble: skipped for models in the UseIsN list. Otherwise models in the
                // UsePRINT list get PRINT and all others get CLS.
                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        if (!pg.SendCmd("PRINT\r\n"))
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else if (!pg.SendCmd("CLS\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                // The trimmed hex text follows the fixed prefix w,h,2,1, so 12AB is sent as
                // w,h,2,1,12AB.
                if (!pg.SetVal(PrinterGDS.PARA_rfid_wr, "w,h,2,1," + tbxWriteRfid.Text.Trim()))
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }
                // The extra command line and the trailing PRINT are each sent only for models in
                // their own lists. Both come after the write command.
                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("! 0 200 200 240 1\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("PRINT\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                // Polls up to 100 times with a 100 ms pause after each empty or inconclusive read,
                // about 10 s of sleeping before the timeout message. Replies are concatenated, so
                // ok arriving as o then k still matches, but any extra characters around ok
                // prevent a match.
                string str = "";
                for (int i = 0; i < 100; i++)
                {
                    string str1 = pg.GetVal("");
                    if (str1 == "")
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    str += str1;
                    if (str.ToLower() == "ok")
                    {
                        MessageBox.Show(MyResources.writeSuccess);
                        return;
                    }
                    // NG is matched either as the raw text in any case, or after trimming
                    // whitespace, passing it through GlobalCmnVar.TrimZero and uppercasing it.
                    if (str.ToLower() == "ng" || GlobalCmnVar.TrimZero(str.Trim()).ToUpper() == "NG")
                    {
                        MessageBox.Show(MyResources.writeFailure);
                        return;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                // Closes only a port this handler opened, leaving a port the caller had open
                // untouched.
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion


        #region 点击读写按钮
        /// <summary>
        /// Writes the hex text and reads back the number of bytes given in tbxReadRfidLength,
        /// showing the reply text in tbxReadRfid.
        /// </summary>
        private void btnReadAndWrite_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(tbxReadRfidLength.Text.Trim(), out value))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            // The length must parse and be even within 1..12. For example, 3 and 14 are both
            // rejected.
            if ((value < intReadRfidLengthMin) || (value > intReadRfidLengthMax) || ((value % 2) != 0))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            if (tbxWriteRfid.Text.Trim() == "" || tbxWriteRfid.Text.Trim().Length % 4 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            // Cleared before sending, so a failure or timeout leaves the box empty rather than
            // showing an older result.
            tbxReadRfid.Clear();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                if (!pg.DoActive(PrinterGDS.DO_rfid_print))
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }
                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        if (!pg.SendCmd("PRINT\r\n"))
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else if (!pg.SendCmd("CLS\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                // Two command styles. Models in the WhAndRh list get a separate write and then a
                // read; all others get one combined command. With length 4 and data 12AB this is
                // w,h,2,1,12AB then r,h,2,1,4, or else s,h,2,1,4,12AB.
                if (GlobalConst.FTN_RfidTest_RWCmdStyle__02_WhAndRh.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SetVal(PrinterGDS.PARA_rfid_wr, "w,h,2,1," + tbxWriteRfid.Text.Trim()))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                    if (!pg.SetVal(PrinterGDS.PARA_rfid_wr, "r,h,2,1," + tbxReadRfidLength.Text.Trim()))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                else
                {
                    if (!pg.SetVal(PrinterGDS.PARA_rfid_wr, "s,h,2,1," + tbxReadRfidLength.Text.Trim() + "," + tbxWriteRfid.Text.Trim()))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("! 0 200 200 240 1\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("PRINT\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                // Reply bytes accumulate in a 512-byte buffer, and a null read counts as nothing
                // received yet. The loop polls up to 10 times with 100 ms pauses, about 1 s of
                // sleeping before the timeout message.
                byte[] allBytes = new byte[512];
                int allByteIndex = 0;
                for (int i = 0; i < 10; i++)
                {
                    byte[] recByte = pg.GetVal_Bytes("");
                    if (recByte == null)
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    System.Array.Copy(recByte, 0, allBytes, allByteIndex, recByte.Length);
                    allByteIndex = allByteIndex + recByte.Length;

                    // The whole buffer so far is decoded as ASCII on each pass, so the NG check
                    // also sees a reply that arrived in pieces.
                    string str = System.Text.Encoding.ASCII.GetString(allBytes, 0, allByteIndex);
                    if (str.ToLower() == "ng" || GlobalCmnVar.TrimZero(str.Trim()).ToUpper() == "NG")
                    {
                        MessageBox.Show(MyResources.writeFailure);
                        return;
                    }
                    // The read is complete once at least twice the requested length has arrived.
                    // Length 4 needs 8 bytes, the same two-characters-per-byte ratio
                    // tbxWriteRfid_TextChanged uses. All decoded text is shown, including any
                    // bytes beyond that count.
                    if (allByteIndex >= value * 2)
                    {
                        tbxReadRfid.Text = str;
                        return;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion

        #region 点击读卡按钮
        /// <summary>
        /// Same flow as btnReadAndWrite_Click without the write. Failures and exceptions report
        /// ReadFailure instead of writeFailure.
        /// </summary>
        private void btnReadRfid_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(tbxReadRfidLength.Text.Trim(), out value))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            if ((value < intReadRfidLengthMin) || (value > intReadRfidLengthMax) || ((value % 2) != 0))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            tbxReadRfid.Clear();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                if (!pg.DoActive(PrinterGDS.DO_rfid_print))
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }
                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        if (!pg.SendCmd("PRINT\r\n"))
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else if (!pg.SendCmd("CLS\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                // With length 6 the command is r,h,2,1,6, and the polling below treats the reply
                // as complete after 12 bytes.
                if (!pg.SetVal(PrinterGDS.PARA_rfid_wr, "r,h,2,1," + tbxReadRfidLength.Text.Trim()))
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }
                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("! 0 200 200 240 1\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                {
                    if (!pg.SendCmd("PRINT\r\n"))
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                byte[] allBytes = new byte[512];
                int allByteIndex = 0;
                for (int i = 0; i < 10; i++)
                {
                    byte[] recByte = pg.GetVal_Bytes("");
                    if (recByte == null)
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    System.Array.Copy(recByte, 0, allBytes, allByteIndex, recByte.Length);
                    allByteIndex = allByteIndex + recByte.Length;

                    string str = System.Text.Encoding.ASCII.GetString(allBytes, 0, allByteIndex);
                    if (str.ToLower() == "ng" || GlobalCmnVar.TrimZero(str.Trim()).ToUpper() == "NG")
                    {
                        MessageBox.Show(MyResources.ReadFailure);
                        return;
                    }
                    if (allByteIndex >= value * 2)
                    {
                        tbxReadRfid.Text = str;
                        return;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.ReadFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion


        #region 点击设置射频强度按钮
        /// <summary>
        /// Checks that the trimmed text parses into 0..150. The text itself is sent, not the parsed
        /// int, so 050 goes out as 050.
        /// </summary>
        private void btnSetPower_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(tbxPowerLevel.Text.Trim(), out value))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            if ((value < intPowerMin) || (value > intPowerMax))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                // A true result only means the set call succeeded; no reply is read back here, and
                // btnGetPower_Click reads the value separately.
                if (pg.SetVal(PrinterGDS.PARA_rfid_power_level, tbxPowerLevel.Text.Trim()))
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                {
                    MessageBox.Show(MyResources.SendDataErr);
                }

            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion

        #region 点击设置阈值按钮
        /// <summary>
        /// Same as btnSetPower_Click but for the RSSI level, with the range 0..255.
        /// </summary>
        private void btnSetRssi_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(tbxRssiLevel.Text.Trim(), out value))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            if ((value < intRssiMin) || (value > intRssiMax))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                if (pg.SetVal(PrinterGDS.PARA_rfid_rssi_level, tbxRssiLevel.Text.Trim()))
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                {
                    MessageBox.Show(MyResources.SendDataErr);
                }

            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion


        #region 点击校正按钮
        /// <summary>
        /// Triggers DoActive(DO_rfid_calibrate) without reading a reply. SendDataOK only means the
        /// call returned true.
        /// </summary>
        private void btnCheckRfid_Click(object sender, EventArgs e)
        {
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                if (pg.DoActive(PrinterGDS.DO_rfid_calibrate))
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                {
                    MessageBox.Show(MyResources.SendDataErr);
                }

            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.SendDataErr);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion

        /// <summary>
        /// Lets through the two editing keys held in GlobalConstVar and the hex digits 0-9, A-F and
        /// a-f. Any other key is marked handled, so it is not inserted.
        /// </summary>
        private void tbxWriteRfid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == GlobalConstVar.CV_KeyChar_008_CBackSpace) || (e.KeyChar == GlobalConstVar.CV_KeyChar_127_CDel))
            {
                return;
            }
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                return;
            }
            if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
            {
                return;
            }
            if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Shows the byte count for even lengths, so 12AB (4 chars) shows 2. Odd lengths blank the
        /// tip, since the last byte is incomplete.
        /// </summary>
        private void tbxWriteRfid_TextChanged(object sender, EventArgs e)
        {
            int ilen = tbxWriteRfid.Text.Trim().Length;
            if (ilen % 2 != 0)
            {
                lblInputtedLengthTip.Text = "";
            }
            else
            {
                lblInputtedLengthTip.Text = MyResources.InputtedLength + (ilen / 2).ToString();
            }
        }

        /// <summary>
        /// Reads the current power level back into tbxPowerLevel. An empty reply reports
        /// ReadFailure and leaves the box cleared.
        /// </summary>
        private void btnGetPower_Click(object sender, EventArgs e)
        {
            tbxPowerLevel.Clear();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                // The same numeric arguments are used by btnGetRssi_Click; only the parameter key
                // differs.
                string ret = pg.GetVal(PrinterGDS.PARA_rfid_power_level, 100, 10, true);


                if (ret == "")
                {
                    MessageBox.Show(MyResources.ReadFailure);
                    return;
                }
                tbxPowerLevel.Text = ret;
            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Same as btnGetPower_Click but reads the RSSI level into tbxRssiLevel.
        /// </summary>
        private void btnGetRssi_Click(object sender, EventArgs e)
        {
            tbxRssiLevel.Clear();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                string ret = pg.GetVal(PrinterGDS.PARA_rfid_rssi_level, 100, 10, true);


                if (ret == "")
                {
                    MessageBox.Show(MyResources.ReadFailure);
                    return;
                }
                tbxRssiLevel.Text = ret;
            }
            catch (System.Exception)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        #region 按鈕_取得RFID版本
        /// <summary>
        /// An empty reply leaves the box cleared and shows no message. The bare catch reports any
        /// failure as writeFailure.
        /// </summary>
        private void btnGetRfidVersion_Click(object sender, EventArgs e)
        {
            txtRfidVersion.Clear();
            bool hadOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;
                if (!hadOpen)
                {
                    printer.OpenPort();
                }
                pg.GetVal("");
                string ret = pg.GetVal(PrinterGDS.PARA_rfid_version);
                if (ret != "")
                {
                    txtRfidVersion.Text = ret;
                }
            }
            catch
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;
                if (!hadOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on the explicit Dispose path. The base form
            // then releases its own handle and child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRfidTest));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGetRfidVersion = new System.Windows.Forms.Button();
            this.txtSupport_RfidVersion = new System.Windows.Forms.TextBox();
            this.lblRfidVersion = new System.Windows.Forms.Label();
            this.txtRfidVersion = new System.Windows.Forms.TextBox();
            this.btnGetRssi = new System.Windows.Forms.Button();
            this.btnGetPower = new System.Windows.Forms.Button();
            this.lblInputtedLengthTip = new System.Windows.Forms.Label();
            this.btnCheckRfid = new System.Windows.Forms.Button();
            this.btnSetRssi = new System.Windows.Forms.Button();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.btnReadRfid = new System.Windows.Forms.Button();
            this.btnReadAndWrite = new System.Windows.Forms.Button();
            this.btnWriteRfid = new System.Windows.Forms.Button();
            this.tbxRssiLevel = new System.Windows.Forms.TextBox();
            this.tbxPowerLevel = new System.Windows.Forms.TextBox();
            this.tbxReadRfid = new System.Windows.Forms.TextBox();
            this.tbxReadRfidLength = new System.Windows.Forms.TextBox();
            this.tbxWriteRfid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnGetRfidVersion);
            this.groupBox1.Controls.Add(this.txtSupport_RfidVersion);
            this.groupBox1.Controls.Add(this.lblRfidVersion);
            this.groupBox1.Controls.Add(this.txtRfidVersion);
            this.groupBox1.Controls.Add(this.btnGetRssi);
            this.groupBox1.Controls.Add(this.btnGetPower);
            this.groupBox1.Controls.Add(this.lblInputtedLengthTip);
            this.groupBox1.Controls.Add(this.btnCheckRfid);
            this.groupBox1.Controls.Add(this.btnSetRssi);
            this.groupBox1.Controls.Add(this.btnSetPower);
            this.groupBox1.Controls.Add(this.btnReadRfid);
            this.groupBox1.Controls.Add(this.btnReadAndWrite);
            this.groupBox1.Controls.Add(this.btnWriteRfid);
            this.groupBox1.Controls.Add(this.tbxRssiLevel);
            this.groupBox1.Controls.Add(this.tbxPowerLevel);
            this.groupBox1.Controls.Add(this.tbxReadRfid);
            this.groupBox1.Controls.Add(this.tbxReadRfidLength);
            this.groupBox1.Controls.Add(this.tbxWriteRfid);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnGetRfidVersion
            // 
            resources.ApplyResources(this.btnGetRfidVersion, "btnGetRfidVersion");
            this.btnGetRfidVersion.Name = "btnGetRfidVersion";
            this.btnGetRfidVersion.UseVisualStyleBackColor = true;
            this.btnGetRfidVersion.Click += new System.EventHandler(this.btnGetRfidVersion_Click);
            // 
            // txtSupport_RfidVersion
            // 
            resources.ApplyResources(this.txtSupport_RfidVersion, "txtSupport_RfidVersion");
            this.txtSupport_RfidVersion.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_RfidVersion.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_RfidVersion.Name = "txtSupport_RfidVersion";
            this.txtSupport_RfidVersion.ReadOnly = true;
            // 
            // lblRfidVersion
            // 
            resources.ApplyResources(this.lblRfidVersion, "lblRfidVersion");
            this.lblRfidVersion.Name = "lblRfidVersion";
            // 
            // txtRfidVersion
            // 
            resources.ApplyResources(this.txtRfidVersion, "txtRfidVersion");
            this.txtRfidVersion.Name = "txtRfidVersion";
            // 
            // btnGetRssi
            // 
            resources.ApplyResources(this.btnGetRssi, "btnGetRssi");
            this.btnGetRssi.Name = "btnGetRssi";
            this.btnGetRssi.UseVisualStyleBackColor = true;
            this.btnGetRssi.Click += new System.EventHandler(this.btnGetRssi_Click);
            // 
            // btnGetPower
            // 
            resources.ApplyResources(this.btnGetPower, "btnGetPower");
            this.btnGetPower.Name = "btnGetPower";
            this.btnGetPower.UseVisualStyleBackColor = true;
            this.btnGetPower.Click += new System.EventHandler(this.btnGetPower_Click);
            // 
            // lblInputtedLengthTip
            // 
            resources.ApplyResources(this.lblInputtedLengthTip, "lblInputtedLengthTip");
            this.lblInputtedLengthTip.Name = "lblInputtedLengthTip";
            // 
            // btnCheckRfid
            // 
            resources.ApplyResources(this.btnCheckRfid, "btnCheckRfid");
            this.btnCheckRfid.Name = "btnCheckRfid";
            this.btnCheckRfid.UseVisualStyleBackColor = true;
            this.btnCheckRfid.Click += new System.EventHandler(this.btnCheckRfid_Click);
            // 
            // btnSetRssi
            // 
            resources.ApplyResources(this.btnSetRssi, "btnSetRssi");
            this.btnSetRssi.Name = "btnSetRssi";
            this.btnSetRssi.UseVisualStyleBackColor = true;
            this.btnSetRssi.Click += new System.EventHandler(this.btnSetRssi_Click);
            // 
            // btnSetPower
            // 
            resources.ApplyResources(this.btnSetPower, "btnSetPower");
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.UseVisualStyleBackColor = true;
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // btnReadRfid
            // 
            resources.ApplyResources(this.btnReadRfid, "btnReadRfid");
            this.btnReadRfid.Name = "btnReadRfid";
            this.btnReadRfid.UseVisualStyleBackColor = true;
            this.btnReadRfid.Click += new System.EventHandler(this.btnReadRfid_Click);
            // 
            // btnReadAndWrite
            // 
            resources.ApplyResources(this.btnReadAndWrite, "btnReadAndWrite");
            this.btnReadAndWrite.Name = "btnReadAndWrite";
            this.btnReadAndWrite.UseVisualStyleBackColor = true;
            this.btnReadAndWrite.Click += new System.EventHandler(this.btnReadAndWrite_Click);
            // 
            // btnWriteRfid
            // 
            resources.ApplyResources(this.btnWriteRfid, "btnWriteRfid");
            this.btnWriteRfid.Name = "btnWriteRfid";
            this.btnWriteRfid.UseVisualStyleBackColor = true;
            this.btnWriteRfid.Click += new System.EventHandler(this.btnWriteRfid_Click);
            // 
            // tbxRssiLevel
            // 
            resources.ApplyResources(this.tbxRssiLevel, "tbxRssiLevel");
            this.tbxRssiLevel.Name = "tbxRssiLevel";
            // 
            // tbxPowerLevel
            // 
            resources.ApplyResources(this.tbxPowerLevel, "tbxPowerLevel");
            this.tbxPowerLevel.Name = "tbxPowerLevel";
            // 
            // tbxReadRfid
            // 
            resources.ApplyResources(this.tbxReadRfid, "tbxReadRfid");
            this.tbxReadRfid.Name = "tbxReadRfid";
            this.tbxReadRfid.ReadOnly = true;
            // 
            // tbxReadRfidLength
            // 
            resources.ApplyResources(this.tbxReadRfidLength, "tbxReadRfidLength");
            this.tbxReadRfidLength.Name = "tbxReadRfidLength";
            // 
            // tbxWriteRfid
            // 
            resources.ApplyResources(this.tbxWriteRfid, "tbxWriteRfid");
            this.tbxWriteRfid.Name = "tbxWriteRfid";
            this.tbxWriteRfid.TextChanged += new System.EventHandler(this.tbxWriteRfid_TextChanged);
            this.tbxWriteRfid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxWriteRfid_KeyPress);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormRfidTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRfidTest";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormRfidTest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls; their text, position and size come from the resource file
        /// through ApplyResources in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCheckRfid;
        private System.Windows.Forms.Button btnSetRssi;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Button btnReadRfid;
        private System.Windows.Forms.Button btnReadAndWrite;
        private System.Windows.Forms.Button btnWriteRfid;
        private System.Windows.Forms.TextBox tbxRssiLevel;
        private System.Windows.Forms.TextBox tbxPowerLevel;
        private System.Windows.Forms.TextBox tbxReadRfid;
        private System.Windows.Forms.TextBox tbxReadRfidLength;
        private System.Windows.Forms.TextBox tbxWriteRfid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblInputtedLengthTip;
        private System.Windows.Forms.Button btnGetRssi;
        private System.Windows.Forms.Button btnGetPower;
        private System.Windows.Forms.Label lblRfidVersion;
        private System.Windows.Forms.TextBox txtRfidVersion;
        private System.Windows.Forms.TextBox txtSupport_RfidVersion;
        private System.Windows.Forms.Button btnGetRfidVersion;
        #endregion
    }
}
