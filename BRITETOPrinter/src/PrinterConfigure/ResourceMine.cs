/*
 * Fixed English texts the printer library shows, each a read-only static property returning one
 * literal.
 */
namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// Texts of the printer library.
    /// </summary>
    public class ResourceMine
    {
        public static string SavingSettingOK { get { return "Settings saved."; } }
        public static string SettingsSuccess { get { return "Settings succeeded."; } }
        public static string SetOKRestaring { get { return "Settings saved. The printer is restarting."; } }
        /// <summary>
        /// These two are the settings form's USB interface items, in this order, so index 0 means
        /// USB and index 1 Virtual COM.
        /// </summary>
        public static string USBSet_USB { get { return "USB"; } }
        public static string USBSet_VirtualCom { get { return "Virtual COM"; } }
        public static string cannotFindUSBPrinter { get { return "Cannot find the USB printer."; } }
        public static string Word_lblUsbAutoIs { get { return "USB auto detect:"; } }
        public static string Word_lblUsbPos { get { return "USB port:"; } }
        /// <summary>
        /// Spelled out in English only; no property here varies by language.
        /// </summary>
        public static string Word_Yes { get { return "Yes"; } }
        public static string Word_No { get { return "No"; } }
    }
}
