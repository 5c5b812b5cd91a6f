using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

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
        private Command_Key kicd;

        /// <summary>
        /// The printer's named values and actions (getval, setval, doactive).
        /// </summary>
        private PrinterGDS P_GDS;

        /// <summary>
        /// The key area the form reads: 1, the user area, as in the getkey commands the form writes
        /// itself.
        /// </summary>
        private byte kdw8l = 1;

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
            kicd = new Command_Key(printer);
            P_GDS = new PrinterGDS(printer);

            // The captions come from the dictionaries, so Get finds each value's caption among the
            // items.
            cmbPaperMode.Items.AddRange(M_DictPaperMode.Values.ToArray());
            BuzzerB_cmbBuzzerType.Items.AddRange(M_DictBuzzerType.Values.ToArray());
        }

        /// <summary>
        /// The key area of the paper mode query: the same user area as kdw8l.
        /// </summary>
        private int Action_GetArea()
        {
            return kdw8l;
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
                kicd.GetVal(kdw8l, Command_Key.PARA_AdThreshold, ref TmpInt32);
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
            kicd.SetVal(kdw8l, Command_Key.PARA_AdThreshold, iThreshold);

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
        /// Shows the part of the type C buzzer reply that has no box of its own: byte 0, the
        /// enable flag, in the buzzer-when-cutting check box.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfData)
        {
            chkBuzzerInBuzzerState.Checked = tmpfData[0] == 1;
        }
    }
}
