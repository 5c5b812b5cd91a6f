using System;
using System.Text;
using System.Threading;

namespace BRITETO.Printer
{
    /// <summary>
    /// Named values and actions of the printer: ESC FS &amp; " V1 " then getval "name",
    /// setval "name" "value" or doactive "name", each ending in CR LF. A getval is answered with
    /// the value as text. Failures come back as "", null or false, never as exceptions.
    /// </summary>
    public class PrinterGDS
    {
        public const string PARA_AdValueOne = "AdValueOne";
        public const string PARA_update_method = "update_method";
        public const string PARA_unlock_para = "unlock_para";
        public const string PARA_rfid_wr = "rfid_wr";
        public const string PARA_rfid_power_level = "rfid_power_level";
        public const string PARA_rfid_rssi_level = "rfid_rssi_level";
        public const string PARA_rfid_version = "rfid_version";
        public const string DO_save_param_zone = "save_param_zone";
        public const string DO_reset_printer = "reset_printer";
        public const string DO_rfid_print = "rfid_print";
        public const string DO_rfid_calibrate = "rfid_calibrate";

        private const string CmdPrefix = "\x1B\x1C\x26\x20V1 ";

        private readonly BasePrinter printer;

        public PrinterGDS(BasePrinter tmpfPrinter)
        {
            printer = tmpfPrinter;
        }

        /// <summary>
        /// Asks the value and returns its text, "" when nothing came. With the name "" nothing is
        /// asked: what is waiting is read (and so cleared).
        /// </summary>
        public string GetVal(string tmpfName)
        {
            return GetVal(tmpfName, 0, 1, tmpfName != "");
        }

        /// <summary>
        /// As GetVal(name), trying the read up to tmpfTimes times with tmpfDelay ms before each;
        /// with tmpfWaitIsY each read waits the printer's ReadTimeout for the first byte.
        /// </summary>
        public string GetVal(string tmpfName, int tmpfDelay, int tmpfTimes, bool tmpfWaitIsY)
        {
            byte[] tmpBytes = GetVal_Bytes(tmpfName, tmpfDelay, tmpfTimes, tmpfWaitIsY);
            return tmpBytes == null ? "" : Encoding.ASCII.GetString(tmpBytes);
        }

        /// <summary>
        /// As GetVal(name), the raw reply; null when nothing came.
        /// </summary>
        public byte[] GetVal_Bytes(string tmpfName)
        {
            return GetVal_Bytes(tmpfName, 0, 1, tmpfName != "");
        }

        private byte[] GetVal_Bytes(string tmpfName, int tmpfDelay, int tmpfTimes, bool tmpfWaitIsY)
        {
            try
            {
                if (tmpfName != "" && !SendCmd(CmdPrefix + "getval \"" + tmpfName + "\"\r\n"))
                {
                    return null;
                }
                byte[] tmpBuf = new byte[1024];
                for (int i = 0; i < tmpfTimes; i++)
                {
                    Thread.Sleep(tmpfDelay);
                    int iLen = printer.ReadDataS(ref tmpBuf, 0, tmpBuf.Length, tmpfWaitIsY);
                    if (iLen > 0)
                    {
                        byte[] tmpRs = new byte[iLen];
                        Array.Copy(tmpBuf, tmpRs, iLen);
                        return tmpRs;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);
            }
            return null;
        }

        public bool SetVal(string tmpfName, string tmpfValue)
        {
            return SendCmd(CmdPrefix + "setval \"" + tmpfName + "\" \"" + tmpfValue + "\"\r\n");
        }

        public bool DoActive(string tmpfName)
        {
            return SendCmd(CmdPrefix + "doactive \"" + tmpfName + "\"\r\n");
        }

        /// <summary>
        /// Writes the text as it is; true when it was written.
        /// </summary>
        public bool SendCmd(string tmpfCmd)
        {
            try
            {
                byte[] tmpBytes = Encoding.ASCII.GetBytes(tmpfCmd);
                printer.WriteData(tmpBytes, tmpBytes.Length);
                return true;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the printer's reply to doactive "save_param_zone": tmpfState is its first byte,
        /// or -1 when no reply came.
        /// </summary>
        public void DevReadDoActiveRes_DoSaveParamZone(ref int tmpfState)
        {
            byte[] tmpBytes = GetVal_Bytes("", 0, 1, true);
            tmpfState = tmpBytes == null ? -1 : tmpBytes[0];
        }
    }
}
