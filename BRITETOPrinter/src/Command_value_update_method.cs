namespace BRITETO.Printer
{
    /// <summary>
    /// The printer's answers to getval "update_method", upper case (callers compare ToUpper()).
    /// </summary>
    public class Command_value_update_method
    {
        public const string DFU = "DFU";
        public const string OTA_Image = "OTA_IMAGE";
    }
}
