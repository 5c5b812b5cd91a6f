using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// The device printer in use.
    /// </summary>
    public class GlobalDevBriteto
    {
        private static BasePrinter MYPrinter;

        public static string ModelName = "";

        /// <summary>
        /// Whether a changed parameter zone is saved with doactive "save_param_zone".
        /// </summary>
        public static bool Is_DOSaveParamZone = true;

        public static bool MYPriObjIsNull()
        {
            return MYPrinter == null;
        }

        public static void MY_SetPrinter(BasePrinter tmpfPrinter)
        {
            MYPrinter = tmpfPrinter;
            ModelName = tmpfPrinter == null ? "" : tmpfPrinter.ModelName;
        }

        /// <summary>
        /// Tells whether the printer answers (its firmware version); when it does not,
        /// tmpfText says why.
        /// </summary>
        public static bool GetConnectTest(ref string tmpfText, bool tmpfCheckImageWidthIsQzrlabel)
        {
            try
            {
                MYPrinter.OpenPort();
                MYPrinter.CheckVersionESC("0.00.00");
                return true;
            }
            catch (Exception ex)
            {
                tmpfText = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Tells whether the printer reports the model name in use.
        /// </summary>
        public static bool CheckDevBritetoName()
        {
            return new PrinterGDS(MYPrinter).GetVal("model") == ModelName;
        }
    }
}
