/*
 * Static helper methods for a Windows Forms printer tool: little-endian integer/byte packing,
 * spaced hex-string formatting and parsing, decoding of fixed-width byte buffers, lookup of a few
 * localized UI strings, message-box wrappers, keypress filters for text boxes and small
 * control-state helpers. Every member is static and no method depends on an earlier call, with two
 * exceptions. MyNewLine stays empty until DoCreate runs, which changes what AddStrWithNewLine
 * inserts. SetCursorStop reads the two public cursor fields, which callers set themselves.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public class GlobalCmnVar
    {
        /// <summary>
        /// Win32 entry points for loading a native DLL at run time, looking up an exported function
        /// by name and unloading it; LoadLibrary and GetProcAddress return IntPtr.Zero on failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]

        static extern public IntPtr LoadLibrary(string path);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]

        static extern public IntPtr GetProcAddress(IntPtr lib, string funcName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]

        static extern public bool FreeLibrary(IntPtr lib);




        /// <summary>
        /// Separator used by AddStrWithNewLine; it is empty until DoCreate copies
        /// Environment.NewLine into it.
        /// </summary>
        public static string MyNewLine = "";

        public static void DoCreate()
        {
            MyNewLine=Environment.NewLine;
        }

        public static void DoDestory()
        {
        }

        /// <summary>
        /// 获取当前语种名称
        /// </summary>
        /// <returns></returns>
        public static string GetCurCultureName()
        {
            return GlobalConst.CurCulture;
        }

        public static void FreeObj(Object tmpfObj)
        {
            
        }

        /// <summary>
        /// Maps a fixed set of keys to ResourceMine strings by exact, case-sensitive comparison;
        /// for keys starting with RM_, the property name is the key without that prefix. Any other
        /// key is returned unchanged, so an unmapped key shows up as its own text.
        /// </summary>
        public static string GetLangStr(string tmpfLK)
        {
            string sRs = tmpfLK;

            if (tmpfLK == "USBSet_USB")
            {
                sRs = ResourceMine.USBSet_USB;
            }
            else if (tmpfLK == "USBSet_VirtualCom")
            {
                sRs = ResourceMine.USBSet_VirtualCom;
            }

            else if (tmpfLK == "RM_cannotFindUSBPrinter")
            {
                sRs = ResourceMine.cannotFindUSBPrinter;
            }
            else if (tmpfLK == "RM_Word_lblUsbAutoIs")
            {
                sRs = ResourceMine.Word_lblUsbAutoIs;
            }
            else if (tmpfLK == "RM_Word_lblUsbPos")
            {
                sRs = ResourceMine.Word_lblUsbPos;
            }

            else if (tmpfLK == "RM_Word_Yes")
            {
                sRs = ResourceMine.Word_Yes;
            }
            else if (tmpfLK == "RM_Word_No")
            {
                sRs = ResourceMine.Word_No;
            }
            return sRs;
        }

        public static string GetDLangStr(string tmpfDLangS1)
        {
            return tmpfDLangS1;
        }

        public static string GetTempLangStr(string tmpfDLangS1)
        {
            return tmpfDLangS1;
        }

        /// <summary>
        /// Each byte is preceded by a space and the result is not trimmed, so {1, 255} gives " 1
        /// 255"; an empty array gives "".
        /// </summary>
        public static string Bytes2DecimalStr(byte[] tmpfBs1)
        {
            string sRs = "";
            for (int iw1 = 0; iw1 <= tmpfBs1.Length - 1; iw1++)
            {
                sRs = sRs + " " + tmpfBs1[iw1].ToString();
            }
            return sRs;
        }

        /// <summary>
        /// Two-digit uppercase hex separated by single spaces, then trimmed: {0x0A, 0xFF} gives "0A
        /// FF".
        /// </summary>
        public static string Bytes2HexadecimalStr(byte[] tmpfBs1)
        {
            string sRs = "";
            for (int iw1 = 0; iw1 <= tmpfBs1.Length - 1; iw1++)
            {
                sRs = sRs + " " + tmpfBs1[iw1].ToString("X2");
            }
            sRs = sRs.Trim();
            return sRs;
        }

        /// <summary>
        /// Same format over indexes offset to offset+len-1; a length of 0 gives "", and a range
        /// past the array end throws IndexOutOfRangeException.
        /// </summary>
        public static string Bytes2HexadecimalStrWithOffset(byte[] tmpfBs1, int tmpfOffset, int tmpfLen)
        {
            string sRs = "";
            for (int iw1 = tmpfOffset; iw1 <= tmpfOffset + tmpfLen - 1; iw1++)
            {
                sRs = sRs + " " + tmpfBs1[iw1].ToString("X2");
            }
            sRs = sRs.Trim();
            return sRs;
        }

        /// <summary>
        /// Parses the spaced format produced by Bytes2HexadecimalStr into an array of exactly num
        /// bytes. Each pass cuts two characters and then skips one separator character of any kind.
        /// For "0A FF" with num 2, the first pass takes "0A" and leaves "FF", and the second takes
        /// "FF", giving {0x0A, 0xFF}. Tokens that are not two characters long leave their byte at
        /// zero but still advance the index. Missing tokens leave trailing zeros. Invalid hex
        /// digits throw FormatException.
        /// </summary>
        public static byte[] HexadecimalStr2Bytes(string hexStr, int num)
        {
            byte[] bytes = new byte[num];
            string sST = hexStr.Trim();
            string hexStr2 = "";
            int occur = 2;
            int iw1 = 0;
            do
            {
                hexStr2 = "";
                // At least three characters are needed to cut a token plus its separator; a
                // shorter remainder is taken whole as the last token.
                if (sST.Length >= (occur + 1))
                {
                    hexStr2 = sST.Substring(0, occur);
                    sST = sST.Substring(occur + 1, sST.Length - occur - 1);
                }
                else
                {
                    hexStr2 = sST;
                    sST = "";
                }
                if (hexStr2.Length == 2)
                {
                    bytes[iw1] = byte.Parse(hexStr2, System.Globalization.NumberStyles.HexNumber);
                }
                iw1++;
                // Stops once num bytes have been filled, so extra tokens are ignored.
                if (num <= iw1)
                {
                    break;
                }
            } while (sST.Length > 0);

            return bytes;
        }

        /// <summary>
        /// Counts tokens with the same splitting as HexadecimalStr2Bytes, so it can size that
        /// method's num argument: "0A FF" gives 2. The do-while runs at least once, so empty or
        /// blank input gives 1.
        /// </summary>
        public static int GetHexadecimalStrNum(string hexStr)
        {
            int sRs = 0;
            string sST = hexStr.Trim();
            string hexStr2 = "";
            int occur = 2;
            int iw1 = 0;
            do
            {
                hexStr2 = "";
                if (sST.Length >= (occur + 1))
                {
                    hexStr2 = sST.Substring(0, occur);
                    sST = sST.Substring(occur + 1, sST.Length - occur - 1);
                }
                else
                {
                    hexStr2 = sST;
                    sST = "";
                }
                iw1++;
                sRs++;
            } while (sST.Length > 0);

            return sRs;
        }

        /// <summary>
        /// Little-endian read of four bytes: {0x01, 0x02, 0x00, 0x00} gives 0x0201 = 513. A top
        /// byte of 0x80 or more lands in the sign bit and gives a negative result.
        /// </summary>
        public static int Bytes2Int32(byte[] tmpfBs1, int tmpfOffset)
        {
            return tmpfBs1[tmpfOffset] | ((tmpfBs1[tmpfOffset + 1]) << 8) | ((tmpfBs1[tmpfOffset + 2]) << 16) | ((tmpfBs1[tmpfOffset + 3]) << 24);
        }

        /// <summary>
        /// Little-endian read of two bytes, narrowed to short: {0xFF, 0xFF} forms 65535, which
        /// casts to -1.
        /// </summary>
        public static short Bytes2Int16(byte[] tmpfBs1, int tmpfOffset)
        {
            int iRs = tmpfBs1[tmpfOffset] | ((tmpfBs1[tmpfOffset + 1]) << 8);
            return (short)iRs;
        }

        /// <summary>
        /// The value is promoted to int before masking, so -1 yields 0xFF for both bytes.
        /// </summary>
        public static void Int16_To_Bytes(Int16 tmpfInt16, ref byte tmpfByteH, ref byte tmpfByteL)
        {
            tmpfByteL = (byte)(tmpfInt16 & 0xff);
            tmpfByteH = (byte)((tmpfInt16 & 0xff00) >> 8);
        }

        /// <summary>
        /// H1 receives the most significant byte and L1 the least: 0x12345678 gives H1=0x12,
        /// H2=0x34, L2=0x56, L1=0x78.
        /// </summary>
        public static void Int32_To_Bytes(Int32 tmpfInt32, ref byte tmpfByteH1, ref byte tmpfByteH2, ref byte tmpfByteL1, ref byte tmpfByteL2)
        {
            tmpfByteL1 = (byte)(tmpfInt32 & 0xff);
            tmpfByteL2 = (byte)((tmpfInt32 & 0xff00) >> 8);
            tmpfByteH2 = (byte)((tmpfInt32 & 0xff0000) >> 16);
            tmpfByteH1 = (byte)((tmpfInt32 & 0xff000000) >> 24);
        }


        /// <summary>
        /// BitConverter follows machine byte order, so on little-endian hardware the low byte is
        /// written first. The caller's array must hold index offset+1; the UInt32 version likewise
        /// needs room up to offset+3.
        /// </summary>
        public static void UInt16ToBytesA(ushort tmpf_UInt16_1, ref byte[] tmpf_bytes, int tmpf_StartIdxOrOffset)
        {
            byte[] lc_bytes = BitConverter.GetBytes(tmpf_UInt16_1);
            tmpf_bytes[tmpf_StartIdxOrOffset] = lc_bytes[0];
            tmpf_bytes[tmpf_StartIdxOrOffset + 1] = lc_bytes[1];
        }

        public static void UInt32ToBytesA(uint tmpf_UInt32_1, ref byte[] tmpf_bytes, int tmpf_StartIdxOrOffset)
        {
            byte[] lc_bytes = BitConverter.GetBytes(tmpf_UInt32_1);
            tmpf_bytes[tmpf_StartIdxOrOffset] = lc_bytes[0];
            tmpf_bytes[tmpf_StartIdxOrOffset + 1] = lc_bytes[1];
            tmpf_bytes[tmpf_StartIdxOrOffset + 2] = lc_bytes[2];
            tmpf_bytes[tmpf_StartIdxOrOffset + 3] = lc_bytes[3];
        }

        /// <summary>
        /// Clears the caller's array in place; its length and reference are unchanged.
        /// </summary>
        public static void ZeroBytesMemory(ref byte[] tmpfBs1)
        {
            for (int iw1 = 0; iw1 <= tmpfBs1.Length - 1; iw1++)
            {
                tmpfBs1[iw1] = 0;
            }
        }

        /// <summary>
        /// Pads the decimal text to the given width: (7, 3) gives "007", and a width smaller than
        /// the text, as in (1234, 2), leaves it as is.
        /// </summary>
        public static string PadLeft_Zero_Int(int tmpfI1, int tmpfTotalWidth)
        {
            return tmpfI1.ToString().PadLeft(tmpfTotalWidth, '0');
        }


        /// <summary>
        /// IntToHexStr
        /// </summary>
        /// <param name="tmpfI1"></param>
        /// <param name="tmpfTotalWidth"></param>
        /// <returns></returns>
        public static string IntToHexStr(int tmpfI1, int tmpfTotalWidth)
        {
            // Builds a format such as "X4", so (255, 4) gives "00FF"; negative values print in
            // two's complement, so (-1, 2) gives "FFFFFFFF".
            return tmpfI1.ToString("X" + tmpfTotalWidth.ToString());
        }

        /// <summary>
        /// 多余的00会被删掉
        /// </summary>
        /// <param name="tempfSrc"></param>
        /// <returns></returns>
        public static string TrimZero(string tempfSrc)
        {
            string sRs = "";
            int i = 0;
            bool isFind = false;

            if (string.IsNullOrEmpty(tempfSrc))
                return "";
            // Works on the GB2312 bytes so that a NUL byte can be found by position. For "AB\0\0",
            // the bytes are 41 42 00 00; the first zero is at index 2, so the first two bytes
            // decode to "AB".
            byte[] bSrcs = Encoding.GetEncoding("gb2312").GetBytes(tempfSrc);
            i = bSrcs.Length - 1;
            for (int iw1 = 0; iw1 <= bSrcs.Length - 1; iw1++)
            {
                if (bSrcs[iw1] == 0)
                {
                    i = iw1 - 1;
                    isFind = true;
                    break;
                }
            }
            // Without any zero byte, the original string is returned rather than a re-decoded
            // copy.
            if (!isFind)
            {
                return tempfSrc;
            }
            i = (i >= 1 && bSrcs[i - 1] == 0) ? i - 1 : i;
            // A zero at index 0 leaves i at -1, so the count is 0 and the result is "".
            sRs = Encoding.GetEncoding("gb2312").GetString(bSrcs, 0, i + 1);

            return sRs;
        }
        /// <summary>
        /// 取得两个Tick之间的差值
        /// </summary>
        /// <param name="tmpfAOldTickCount"></param>
        /// <param name="tmpfANewTickCount"></param>
        /// <returns></returns>
        public static int GetTickDiff(int tmpfAOldTickCount, int tmpfANewTickCount)
        {
            // Only the magnitude is returned, so the order of the two tick values does not matter.
            return Math.Abs(tmpfANewTickCount - tmpfAOldTickCount);
        }
        /// <summary>
        /// Returns the number of milliseconds since the system started, as a 32-bit signed integer.
        /// </summary>
        /// <returns></returns>
        public static int GetTickCount()
        {
            return Environment.TickCount;
        }

        public static int GetDateTimeSpanSeconds(DateTime tmpfDtBegin, DateTime tmpfDtEnd)
        {
            // Floors the total seconds: 2.9 s gives 2, and an end 0.5 s before the begin gives -1.
            return (int)Math.Floor(tmpfDtEnd.Subtract(tmpfDtBegin).TotalSeconds);
        }




        public static void TempLog(string tmpf_Log)
        {
        }

        /// <summary>
        /// Modal box that blocks the calling thread until the user closes it; ShowDefErr and
        /// ShowDefMsg behave the same way.
        /// </summary>
        public static void ShowDefDbg(string tmpf_ErrStr)
        {
            System.Windows.Forms.MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefErr(string tmpf_ErrStr)
        {
            System.Windows.Forms.MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefMsg(string tmpf_MsgStr)
        {
            System.Windows.Forms.MessageBox.Show(tmpf_MsgStr);
        }

        /// <summary>
        /// Yes/No question with an empty caption; returns true only when the user picks Yes.
        /// </summary>
        public static bool ShowDefQry(string tmpf_MsgStr)
        {
            bool bRs = false;
            if (MessageBox.Show(tmpf_MsgStr, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
            {
                bRs = true;
            }
            return bRs;
        }

        public static string GetMsgNoStr(string tmpfMsgNo, string tmpfMsgStr)
        {
            // ("12", "Busy") gives "(MSG:Busy)(MSGNO:12)"; GetErrNoStr uses ERRNO in place of
            // MSGNO.
            return "(MSG:" + tmpfMsgStr + ")" + "(MSGNO:" + tmpfMsgNo + ")";
        }

        public static string GetErrNoStr(string tmpfMsgNo, string tmpfErrStr)
        {
            return "(MSG:" + tmpfErrStr + ")" + "(ERRNO:" + tmpfMsgNo + ")";
        }

        /// <summary>
        /// GetMsgStr
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfMsgStr"></param>
        /// <returns></returns>
        public static string GetMsgStr(string tmpfMsgNo, string tmpfMsgStr)
        {
            // ("12", "Busy") gives "Busy(MSGNO:12)", with no brackets around the text.
            return tmpfMsgStr + "(MSGNO:" + tmpfMsgNo + ")";
        }

        /// <summary>
        /// GetErrStr
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfErrStr"></param>
        /// <returns></returns>
        public static string GetErrStr(string tmpfMsgNo, string tmpfErrStr)
        {
            return tmpfErrStr + "(ERRNO:" + tmpfMsgNo + ")";
        }

        public static void DoSleep(int millisecondsTimeout)
        {
            // Blocks the calling thread; called on the UI thread, it freezes the form for the
            // whole interval.
            System.Threading.Thread.Sleep(millisecondsTimeout);
        }

        /// <summary>
        /// KeyPress filter: true for characters between CV_KeyChar_048_C0 and CV_KeyChar_057_C9 or
        /// equal to CV_KeyChar_008_CBackSpace, false otherwise. The next filter also accepts
        /// CV_KeyChar_127_CDel, and the one after it accepts CV_KeyChar_045_CMinus instead.
        /// </summary>
        public static bool CharIsOkForNum(char tmpfChar)
        {
            bool bRs = false;

            if ((tmpfChar >= GlobalConstVar.CV_KeyChar_048_C0 && tmpfChar <= GlobalConstVar.CV_KeyChar_057_C9)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_008_CBackSpace)
                )
            {
                bRs = true;
            }
            return bRs;
        }
        public static bool CharIsOkForNumber(char tmpfChar)
        {
            bool bRs = true;

            if ((tmpfChar >= GlobalConstVar.CV_KeyChar_048_C0 && tmpfChar <= GlobalConstVar.CV_KeyChar_057_C9)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_127_CDel)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_008_CBackSpace)
                )
            {
            }
            else
            {
                bRs = false;
            }
            return bRs;
        }
        public static bool CharIsOkForNumber_2(char tmpfChar)
        {
            bool bRs = true;

            if ((tmpfChar >= GlobalConstVar.CV_KeyChar_048_C0 && tmpfChar <= GlobalConstVar.CV_KeyChar_057_C9)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_045_CMinus)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_008_CBackSpace)
                )
            {
            }
            else
            {
                bRs = false;
            }
            return bRs;
        }

        /// <summary>
        /// Accepts character codes 33 to 126, which are printable ASCII without the space
        /// character, plus the Delete and Backspace constants; a space (32) is rejected.
        /// </summary>
        public static bool CharIsOkForASC2From033To126(char tmpfChar)
        {
            bool bRs = true;

            if ((tmpfChar >= 33 && tmpfChar <= 126)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_127_CDel)
                || (tmpfChar == GlobalConstVar.CV_KeyChar_008_CBackSpace)
                )
            {
            }
            else
            {
                bRs = false;
            }
            return bRs;
        }

        public static string StringFullReplace(string tmpfS, string tmpfOldPattern, string tmpfNewPattern)
        {
            return tmpfS.Replace(tmpfOldPattern, tmpfNewPattern);
        }

        /// <summary>
        /// Hiding detaches the page from its parent. Showing appends it to the control's
        /// collection, so it returns at the end rather than at its earlier position.
        /// </summary>
        public static void SetTabControlPageVisible(TabControl tmpfTabC, TabPage tmpfTabP, bool tmpfVisible)
        {
            if (tmpfVisible)
            {
                tmpfTabC.Controls.Add(tmpfTabP);
            }
            else
            {
                tmpfTabP.Parent = null;
            }
        }

        /// <summary>
        /// ReadOnly keeps the text selectable and copyable, unlike Enabled = false, and the
        /// GlobalConstVar color marks the state visually.
        /// </summary>
        public static void SetEditEnabledToN(TextBox tmpfEdt1)
        {
            tmpfEdt1.ReadOnly = true;
            tmpfEdt1.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
        }

        public static void SetEditEnabledToY(TextBox tmpfEdt1)
        {
            tmpfEdt1.ReadOnly = false;
            tmpfEdt1.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
        }

        public static void SetCursorStart(Form tmpfFrm)
        {
            tmpfFrm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        /// <summary>
        /// Shared with SetCursorStop: when Cursor_OfTemp_OfOld_UseIsY is true, SetCursorStop
        /// restores this cursor instead of Arrow. No member of this class changes either field.
        /// </summary>
        public static Cursor Cursor_OfTemp_OfOld_Value = Cursors.Arrow;

        public static bool Cursor_OfTemp_OfOld_UseIsY = false;

        public static void SetCursorStop(Form tmpfFrm)
        {
            if (!Cursor_OfTemp_OfOld_UseIsY)
            {
                tmpfFrm.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            else
            {
                tmpfFrm.Cursor = Cursor_OfTemp_OfOld_Value;
            }

        }


        public static void SetFormPosToScreenCentre(Form tmpfFrm)
        {
        }


        /// <summary>
        /// Math.Round with its default midpoint rule rounds halves to even: (2.5, 0) gives 2, and
        /// (0.125, 2) gives 0.12.
        /// </summary>
        public static double DoRound(double value, int digits)
        {
            return Math.Round(value, digits);
        }


        public static bool ContainsBritetoName(string tmpfBritetoName, string tmpfFtn)
        {
            bool bRs = false;
            // Matches whole items only when the list is wrapped in commas: ",A,B," contains ",B,",
            // but "A,B" never matches "A". The comparison is case-sensitive.
            if (tmpfFtn.Contains("," + tmpfBritetoName + ","))
            {
                bRs = true;
            }
            return bRs;
        }


        /// <summary>
        /// Inserts no separator before the first piece: ("", "x") gives "x", and ("a", "b") gives
        /// "a", MyNewLine, "b".
        /// </summary>
        public static string AddStrWithNewLine(string tmpfTip1, string tmpfTipOfAdd)
        {
            string sRs = "";
            if (string.IsNullOrEmpty(tmpfTip1))
            {
                sRs = tmpfTip1 + tmpfTipOfAdd;
            }
            else
            {
                sRs = tmpfTip1 + GlobalCmnVar.MyNewLine + tmpfTipOfAdd;
            }
            return sRs;
        }

        /// <summary>
        /// 默认UTF-8
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string BytesToString(byte[] bytes, int index, int count)
        {
            return BytesToStr_ByUTF8(bytes, index, count);
        }

        public static string BytesToStr_ByGb2312(byte[] bytes, int index, int count)
        {
            // TrimEnd removes only trailing NUL characters from fixed-width buffers; NULs in the
            // middle stay in the string.
            return Encoding.GetEncoding("gb2312").GetString(bytes, index, count).TrimEnd('\0');
        }

        public static string BytesToStr_ByAscii(byte[] bytes, int index, int count)
        {
            // The ASCII decoder turns bytes above 0x7F into '?'.
            return Encoding.GetEncoding("ASCII").GetString(bytes, index, count).TrimEnd('\0');
        }

        public static string BytesToStr_ByUTF8(byte[] bytes, int index, int count)
        {
            return Encoding.UTF8.GetString(bytes, index, count).TrimEnd('\0');
        }

        /// <summary>
        /// Casts each byte straight to a char and stops at the first 0x00 or 0xFF: {0x41, 0x42,
        /// 0x00, 0x43} gives "AB".
        /// </summary>
        public static string Byte2Str_Char_1(byte[] bytes, int index, int count)
        {
            string sRs = "";
            for (int iw1 = 0; iw1 < count; iw1++)
            {
                if (bytes[index + iw1] == 0 || bytes[index + iw1] == 0xff)
                {
                    break;
                }
                sRs += ((char)bytes[index + iw1]).ToString();
            }
            return sRs;
        }

    }
}
