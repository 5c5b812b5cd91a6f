namespace BRITETO.Printer
{
    public class GlobalDalnerixVar
    {
        /// <summary>
        /// The printer's handshaking (flow mode) values and the handshaking combo's item for each;
        /// the items are the GlobalLangVar.SLang_Handshaking_* texts in their field order.
        /// </summary>
        public static string[] Handshaking_Values = { "0", "1", "2", "3", "4", "5", "6" };
        public static int[] Handshaking_ItemIndexs = { 0, 1, 2, 3, 4, 5, 6 };

        /// <summary>
        /// The current printer's model name.
        /// </summary>
        public static string PrinterBasName = "";

        /// <summary>
        /// The item index stored for tmpfValue; tmpfFound is 1 when there is one, else 0 (and -1).
        /// </summary>
        public static int ItemValue2ItemIndex(string tmpfValue, string[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfFound)
        {
            int iPos = System.Array.IndexOf(tmpfValues, tmpfValue);
            tmpfFound = iPos >= 0 ? 1 : 0;
            return iPos >= 0 ? tmpfItemIndexs[iPos] : -1;
        }

        public static void ClearReadBuffer(BasePrinter tmpfPrinter)
        {
            tmpfPrinter.ReadOldData();
        }

        /// <summary>
        /// Drops a leading language tag such as "[EN]" from a window title.
        /// </summary>
        public static string TrimPreLangStrFromTitle1(string tmpfTitle)
        {
            if (tmpfTitle.StartsWith("[") && tmpfTitle.IndexOf(']') > 0)
            {
                return tmpfTitle.Substring(tmpfTitle.IndexOf(']') + 1).Trim();
            }
            return tmpfTitle;
        }
    }
}
