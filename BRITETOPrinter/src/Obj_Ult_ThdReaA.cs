namespace BRITETO.Printer
{
    /// <summary>
    /// Thread helper each printer object holds; no member of it is used.
    /// </summary>
    public class Obj_Ult_ThdReaA
    {
    }
}
