using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalCmnDalnerixVar
    {
        /// <summary>
        /// The current printer's settings; the program creates it at start.
        /// </summary>
        public static CoBritetoDalnerixBase CurrBriteto;

        public static CoOemTC OemTC = new CoOemTC();

        /// <summary>
        /// The bare model name of a comma-wrapped one: ",TP80BE," gives "TP80BE".
        /// </summary>
        public static string ModelName2ModelName(string tmpfModelName)
        {
            return tmpfModelName.Trim(',');
        }

        /// <summary>
        /// The caption stored for tmpfValue; tmpfFound is 1 when there is one, else 0 (and "").
        /// </summary>
        public static string DictValue2Caption(string tmpfValue, Dictionary<string, string> tmpfDict, ref int tmpfFound)
        {
            string sRs;
            tmpfFound = tmpfDict.TryGetValue(tmpfValue, out sRs) ? 1 : 0;
            return sRs ?? "";
        }

        /// <summary>
        /// Selects the item with that text; with none, the selection stays.
        /// </summary>
        public static void SetComboBoxItemByText(ComboBox tmpfCmb, string tmpfText)
        {
            int iIndex = tmpfCmb.FindStringExact(tmpfText);
            if (iIndex >= 0)
            {
                tmpfCmb.SelectedIndex = iIndex;
            }
        }
    }

    /// <summary>
    /// The brand's behaviour switches.
    /// </summary>
    public class CoOemTC
    {
        /// <summary>
        /// 1: a changed setting is not followed by a restart of the printer.
        /// </summary>
        public int Dev_IsNotSendRestartWhenSetPara = 0;
        public bool IsSupportCntTest = false;
        public bool CheckBritetoNameIs = false;

        public void ProcessException(Form tmpfForm, Exception tmpfEx)
        {
            MessageBox.Show(tmpfForm, tmpfEx.Message);
        }
    }
}
