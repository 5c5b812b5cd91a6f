namespace BRITETO.Printer
{
    /// <summary>
    /// The current printer's settings for one program; the program makes its own subclass.
    /// </summary>
    public class CoBritetoDalnerixBase : BritetoBase
    {
        public int MitemTool_VisibleIsY = 0;
        public int MitemCommandsTest_VisibleIsY = 0;
        public int MitemBritetoIoTest_VisibleIsY = 0;

        public void ResetPara()
        {
            MitemTool_VisibleIsY = 0;
            MitemCommandsTest_VisibleIsY = 0;
            MitemBritetoIoTest_VisibleIsY = 0;
        }
    }
}
