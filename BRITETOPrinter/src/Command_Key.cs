/*
 * Builds the byte commands that get or set one numbered parameter key on the printer and sends
 * them through a BasePrinter. A read first drains stale bytes, then writes the getkey command and
 * waits for up to the requested length of reply; the typed GetVal overloads size the buffer and
 * convert it. SetVal writes a four-byte value and reads nothing back. Every command is the 7-byte
 * prefix plus 12 bytes, 19 in all.
 */
using System;
using System.IO;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// Reads and writes the printer's parameter keys: ESC FS &amp; " V1 " then "getkey" or "setkey",
    /// CR LF, the area, the key (low byte first) and the length; a setkey carries the data after
    /// it, a getkey is answered with the key's bytes (numbers low byte first).
    /// </summary>
    public class Command_Key
    {
        /// <summary>
        /// Key numbers are written as two bytes, low byte first, so 1 goes out as 01 00 and
        /// PARA_AdThreshold (0xE5, which is 229) goes out as E5 00.
        /// </summary>
        public const int PARA_arabic_print_mode = 1;
        public const int PARA_vietnamese = 2;
        public const int PARA_print_density = 3;
        public const int PARA_chinese_mode = 4;
        public const int PARA_select_encode = 5;
        public const int PARA_print_width = 6;
        public const int PARA_paper_mode = 7;
        public const int PARA_uart_baudrate = 8;
        public const int PARA_uart_databits = 9;
        public const int PARA_uart_stopbits = 10;
        public const int PARA_uart_parity = 11;
        public const int PARA_uart_flow_mode = 12;
        public const int PARA_character_code_page = 13;
        public const int PARA_character_code_page_2 = 14;
        public const int PARA_international_character = 15;
        public const int PARA_cut_enable = 16;
        public const int PARA_act_after_cover_in = 17;
        public const int PARA_power_on_action = 18;
        public const int PARA_cover_cut = 19;
        public const int PARA_poweron_cut = 20;
        public const int PARA_cut_mode = 21;
        public const int PARA_auto_line_feed = 22;
        public const int PARA_cut_buzzer_enable = 23;
        public const int PARA_BuzzerOutBuzzerState = 24;
        public const int PARA_dpi = 25;
        public const int PARA_usb_interface_select = 26;
        public const int PARA_buzzer_enable = 27;
        public const int PARA_buzzer_volum = 28;
        public const int PARA_epson_opos_flag = 29;
        public const int PARA_NetSwitch = 30;
        public const int PARA_WiFi_Flashing_Light = 31;
        public const int PARA_protocol = 32;
        public const int PARA_bt_mode = 33;
        public const int PARA_WifiSwitch = 34;
        public const int PARA_Netpage_UserName = 35;
        public const int PARA_AdThreshold = 0xE5;

        private static readonly byte[] CmdPrefix = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };

        /// <summary>
        /// All commands share this printer's port; WriteData opens it when it is closed, and
        /// nothing in this class closes it.
        /// </summary>
        private readonly BasePrinter printer;

        public Command_Key(BasePrinter tmpfPrinter)
        {
            printer = tmpfPrinter;
        }

        /// <summary>
        /// Asks for one byte; when the byte-array GetVal throws, tmpfValue keeps the value it had.
        /// </summary>
        public int GetVal(byte tmpfArea, int tmpfKey, ref byte tmpfValue)
        {
            byte[] tmpBytes = new byte[1];
            int iRs = GetVal(tmpfArea, tmpfKey, ref tmpBytes, 1);
            tmpfValue = tmpBytes[0];
            return iRs;
        }

        /// <summary>
        /// Asks for two bytes; a reply shorter than that leaves the rest of tmpBytes at zero before
        /// the conversion.
        /// </summary>
        public int GetVal(byte tmpfArea, int tmpfKey, ref short tmpfValue)
        {
            byte[] tmpBytes = new byte[2];
            int iRs = GetVal(tmpfArea, tmpfKey, ref tmpBytes, 2);
            tmpfValue = GlobalCmnVar.Bytes2Int16(tmpBytes, 0);
            return iRs;
        }

        public int GetVal(byte tmpfArea, int tmpfKey, ref int tmpfValue)
        {
            byte[] tmpBytes = new byte[4];
            int iRs = GetVal(tmpfArea, tmpfKey, ref tmpBytes, 4);
            tmpfValue = GlobalCmnVar.Bytes2Int32(tmpBytes, 0);
            return iRs;
        }

        /// <summary>
        /// Reads tmpfLen bytes of the key into tmpfValue and returns the count read; throws when
        /// the printer does not answer.
        /// </summary>
        public int GetVal(byte tmpfArea, int tmpfKey, ref byte[] tmpfValue, byte tmpfLen)
        {
            // Drains unread bytes first so that an earlier reply is not taken for this one; on a
            // closed port it reads nothing, and WriteData then opens the port.
            printer.ReadOldData();
            byte[] tmpCmd = BuildCmd("getkey", tmpfArea, tmpfKey, tmpfLen);
            printer.WriteData(tmpCmd, tmpCmd.Length);
            // tmpfValue must hold at least tmpfLen bytes; a reply shorter than tmpfLen is returned
            // as it is, with its count and no error.
            int iRs = printer.ReadDataS(ref tmpfValue, 0, tmpfLen, true);
            if (iRs <= 0)
            {
                throw new IOException("The printer did not answer key " + tmpfKey + " of area " + tmpfArea + ".");
            }
            return iRs;
        }

        /// <summary>
        /// The value is always sent as four bytes; a negative number goes through as its uint bit
        /// pattern, so -1 becomes 0xFFFFFFFF.
        /// </summary>
        public void SetVal(byte tmpfArea, int tmpfKey, int tmpfValue)
        {
            byte[] tmpCmd = BuildCmd("setkey", tmpfArea, tmpfKey, 4);
            // The 19 command bytes plus 4 data bytes make 23.
            byte[] tmpAll = new byte[tmpCmd.Length + 4];
            tmpCmd.CopyTo(tmpAll, 0);
            GlobalCmnVar.UInt32ToBytesA((uint)tmpfValue, ref tmpAll, tmpCmd.Length);
            printer.WriteData(tmpAll, tmpAll.Length);
        }

        private static byte[] BuildCmd(string tmpfVerb, byte tmpfArea, int tmpfKey, byte tmpfLen)
        {
            // The 12 bytes are the 8 of "getkey\r\n" or "setkey\r\n", followed by the area, the
            // key's low byte, its high byte and the length at offsets 8 to 11 after the prefix; a
            // verb of any other length would shift these offsets.
            byte[] tmpCmd = new byte[CmdPrefix.Length + 12];
            CmdPrefix.CopyTo(tmpCmd, 0);
            Encoding.ASCII.GetBytes(tmpfVerb + "\r\n").CopyTo(tmpCmd, CmdPrefix.Length);
            tmpCmd[CmdPrefix.Length + 8] = tmpfArea;
            tmpCmd[CmdPrefix.Length + 9] = (byte)(tmpfKey & 0xFF);
            // The cast to byte keeps only bits 8 to 15, so a key above 0xFFFF loses its upper
            // bits.
            tmpCmd[CmdPrefix.Length + 10] = (byte)(tmpfKey >> 8);
            tmpCmd[CmdPrefix.Length + 11] = tmpfLen;
            return tmpCmd;
        }
    }
}
