/*
 * Holds the program's message texts as static properties, each returning a fixed English string.
 */
namespace JalnoTra
{
    /// <summary>
    /// Texts of the program.
    /// </summary>
    public class MyResources
    {
        public static string ms1 { get { return "Updating the firmware also rewrites the machine code."; } }
        public static string ms2 { get { return "Continue?"; } }
        public static string InputError { get { return "Input error."; } }
        public static string InputtedLength { get { return "Inputted length: "; } }
        /// <summary>
        /// The firmware download dialog shows this text when a response arrives but fails a check.
        /// It shows WaitingTimeout when no bytes arrive.
        /// </summary>
        public static string ReadFailure { get { return "Read failed."; } }
        public static string SendDataErr { get { return "Sending data failed."; } }
        public static string SendDataOK { get { return "Data sent."; } }
        public static string WaitingTimeout { get { return "Waiting for the printer timed out."; } }
        public static string writeFailure { get { return "Write failed."; } }
        public static string writeSuccess { get { return "Write succeeded."; } }
    }
}
