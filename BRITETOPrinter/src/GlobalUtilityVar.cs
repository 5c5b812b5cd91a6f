using System;
using System.IO;
using Microsoft.VisualBasic;

namespace BRITETO.Printer
{
    public class GlobalUtilityVar
    {
        /// <summary>
        /// Debug builds add test models to the lists and let the tester pick the update type.
        /// </summary>
        public static bool GIsDebug = false;

        /// <summary>
        /// The program's folder, with a trailing separator.
        /// </summary>
        public static string GBasePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        /// <summary>
        /// Asks the tester for a whole number; an answer that is not one gives tmpfDefault.
        /// </summary>
        public static int Test_MyInputBox_GetTypeAsInt(string tmpfPrompt, string tmpfTitle, string tmpfDefault)
        {
            string sAnswer = Interaction.InputBox(tmpfPrompt, tmpfTitle, tmpfDefault);
            int iRs;
            if (!int.TryParse(sAnswer, out iRs))
            {
                iRs = int.Parse(tmpfDefault);
            }
            return iRs;
        }
    }
}
