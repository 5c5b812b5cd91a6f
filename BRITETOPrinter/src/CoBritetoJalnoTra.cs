/*
 * Whenever constructed or reset, restores CoBritetoDalnerixBase defaults, then sets the three
 * Mitem..._VisibleIsY fields to 1.
 */
using System.Runtime.InteropServices;//Marshal 需要这个命名空间的支持
using System.IO.Ports;


namespace BRITETO.Printer
{
    public class CoBritetoJalnoTra : CoBritetoDalnerixBase
    {
        public CoBritetoJalnoTra()
        {
            ResetPara();
        }

        public void ResetPara()
        {
            base.ResetPara();
            MitemTool_VisibleIsY = 1;

            MitemCommandsTest_VisibleIsY = 1;

            MitemBritetoIoTest_VisibleIsY = 1;
        }
    }
}
