using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace BRITETO.Printer
{
    /// <summary>
    /// One printer and its port. PortType is "COM" (PortName such as "COM1" or "/dev/ttyS0",
    /// with BaudRate), "USB" or "LPT" (PortName is the device file, e.g. /dev/usb/lp0) or "NET"
    /// (PortName is "host:port").
    /// </summary>
    public class BasePrinter
    {
        public string ModelName { get; set; }
        public string PortType { get; set; } = "USB";
        public string PortName { get; set; } = "";
        public int BaudRate { get; set; } = 9600;

        /// <summary>
        /// Milliseconds to wait for the first byte of a reply.
        /// </summary>
        public int ReadTimeout { get; set; } = 1000;

        private SerialPort serialPort;
        private Socket socket;
        private FileStream deviceFile;
        private Task<int> pendingDeviceRead;
        private readonly byte[] deviceReadBuffer = new byte[1024];

        public BasePrinter(string strModelName)
        {
            ModelName = strModelName;
        }

        public bool IsPortOpen
        {
            get { return serialPort != null || socket != null || deviceFile != null; }
        }

        public void OpenPort()
        {
            if (IsPortOpen)
            {
                return;
            }
            if (PortType == "COM")
            {
                serialPort = new SerialPort(PortName, BaudRate);
                try
                {
                    serialPort.Open();
                }
                catch
                {
                    serialPort = null;
                    throw;
                }
            }
            else if (PortType == "NET")
            {
                int iColon = PortName.LastIndexOf(':');
                string host = iColon < 0 ? PortName : PortName.Substring(0, iColon);
                int port = iColon < 0 ? 9100 : int.Parse(PortName.Substring(iColon + 1));
                Socket tmpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    tmpSocket.Connect(host, port);
                }
                catch
                {
                    tmpSocket.Close();
                    throw;
                }
                socket = tmpSocket;
            }
            else
            {
                deviceFile = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite);
            }
        }

        public void ClosePort()
        {
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
            if (socket != null)
            {
                socket.Close();
                socket = null;
            }
            if (deviceFile != null)
            {
                deviceFile.Close();
                deviceFile = null;
                pendingDeviceRead = null;
            }
        }

        /// <summary>
        /// Writes the first tmpfLen bytes, opening the port first when it is closed; returns the
        /// count written.
        /// </summary>
        public int WriteData(byte[] tmpfData, int tmpfLen)
        {
            OpenPort();
            if (serialPort != null)
            {
                serialPort.Write(tmpfData, 0, tmpfLen);
            }
            else if (socket != null)
            {
                socket.Send(tmpfData, 0, tmpfLen, SocketFlags.None);
            }
            else
            {
                deviceFile.Write(tmpfData, 0, tmpfLen);
                deviceFile.Flush();
            }
            return tmpfLen;
        }

        public void SendCMD(byte tmpfCmd)
        {
            WriteData(new byte[] { tmpfCmd }, 1);
        }

        /// <summary>
        /// Reads into the whole array. Returns 0 when a reply came, else 1.
        /// </summary>
        public int ReadData(ref byte[] tmpfData)
        {
            return ReadDataS(ref tmpfData, 0, tmpfData.Length, true) > 0 ? 0 : 1;
        }

        /// <summary>
        /// Reads up to tmpfLen bytes at tmpfOffset: waits ReadTimeout for the first byte (only a
        /// short moment when tmpfWaitIsY is false), then takes what follows without a pause.
        /// Returns the count read, 0 when nothing came.
        /// </summary>
        public int ReadDataS(ref byte[] tmpfData, int tmpfOffset, int tmpfLen, bool tmpfWaitIsY)
        {
            if (!IsPortOpen)
            {
                return 0;
            }
            int iCount = ReadSome(tmpfData, tmpfOffset, tmpfLen, tmpfWaitIsY ? ReadTimeout : 50);
            while (iCount > 0 && iCount < tmpfLen)
            {
                int iMore = ReadSome(tmpfData, tmpfOffset + iCount, tmpfLen - iCount, 50);
                if (iMore <= 0)
                {
                    break;
                }
                iCount += iMore;
            }
            return iCount;
        }

        /// <summary>
        /// Drops whatever the printer has sent and nobody read.
        /// </summary>
        public void ReadOldData()
        {
            byte[] tmpBuf = new byte[1024];
            while (IsPortOpen && ReadSome(tmpBuf, 0, tmpBuf.Length, 50) > 0)
            {
            }
        }

        private int ReadSome(byte[] tmpfData, int tmpfOffset, int tmpfLen, int tmpfTimeout)
        {
            if (serialPort != null)
            {
                serialPort.ReadTimeout = tmpfTimeout;
                try
                {
                    return serialPort.Read(tmpfData, tmpfOffset, tmpfLen);
                }
                catch (TimeoutException)
                {
                    return 0;
                }
            }
            if (socket != null)
            {
                if (!socket.Poll(tmpfTimeout * 1000, SelectMode.SelectRead))
                {
                    return 0;
                }
                return socket.Available == 0 ? 0 : socket.Receive(tmpfData, tmpfOffset, tmpfLen, SocketFlags.None);
            }
            // A device file has no "bytes waiting" query: one read stays pending between calls
            // and its bytes are handed out once it completes.
            if (pendingDeviceRead == null)
            {
                pendingDeviceRead = deviceFile.ReadAsync(deviceReadBuffer, 0, Math.Min(tmpfLen, deviceReadBuffer.Length));
            }
            if (!pendingDeviceRead.Wait(tmpfTimeout))
            {
                return 0;
            }
            int iRead = pendingDeviceRead.Result;
            pendingDeviceRead = null;
            Array.Copy(deviceReadBuffer, 0, tmpfData, tmpfOffset, iRead);
            return iRead;
        }

        /// <summary>
        /// Asks the firmware version (GS I A) and tells whether it is tmpfVersion or newer,
        /// comparing the dotted numbers one by one. Throws when the printer does not answer.
        /// </summary>
        public bool CheckVersionESC(string tmpfVersion)
        {
            bool bWasOpen = IsPortOpen;
            try
            {
                ReadOldData();
                WriteData(new byte[] { 0x1D, 0x49, 0x41 }, 3);
                byte[] tmpReply = new byte[64];
                int iLen = ReadDataS(ref tmpReply, 0, tmpReply.Length, true);
                if (iLen <= 0)
                {
                    throw new IOException("The printer did not report its firmware version.");
                }
                string[] sHave = Encoding.ASCII.GetString(tmpReply, 0, iLen).Trim('\0', ' ', '\r', '\n').Split('.');
                string[] sNeed = tmpfVersion.Split('.');
                for (int i = 0; i < sNeed.Length; i++)
                {
                    int iHave = i < sHave.Length ? int.Parse(sHave[i]) : 0;
                    int iNeed = int.Parse(sNeed[i]);
                    if (iHave != iNeed)
                    {
                        return iHave > iNeed;
                    }
                }
                return true;
            }
            finally
            {
                if (!bWasOpen)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// Tells whether the printer reports the port or function of the user-area key tmpfKey:
        /// true when the key's value is not zero.
        /// </summary>
        public bool GetConnectPort(int tmpfKey)
        {
            bool bWasOpen = IsPortOpen;
            try
            {
                byte tmpValue = 0;
                // Area 1 is the user area, as in the getkey commands the settings form writes.
                new Command_Key(this).GetVal(1, tmpfKey, ref tmpValue);
                return tmpValue != 0;
            }
            finally
            {
                if (!bWasOpen)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// The ESC t values and their code page names.
        /// </summary>
        private static readonly string[,] CodeTables =
        {
            { "0", "PC437" }, { "1", "Katakana" }, { "2", "PC850" }, { "3", "PC860" }, { "4", "PC863" },
            { "5", "PC865" }, { "16", "WPC1252" }, { "17", "PC866" }, { "18", "PC852" }, { "19", "PC858" },
        };

        /// <summary>
        /// The code page name of an ESC t value, or with a name in tmpfTable, that name's value;
        /// what the table does not hold comes back as it is.
        /// </summary>
        public string GetCodeTableIndex(string tmpfTable, string tmpfValue)
        {
            int iFrom = tmpfTable == "" ? 0 : 1;
            string sKey = tmpfTable == "" ? tmpfValue : tmpfTable;
            for (int i = 0; i < CodeTables.GetLength(0); i++)
            {
                if (CodeTables[i, iFrom] == sKey)
                {
                    return CodeTables[i, 1 - iFrom];
                }
            }
            return sKey;
        }

        /// <summary>
        /// CRC-32 (reflected, polynomial 0xEDB88320) of tmpfLen bytes from tmpfOffset.
        /// </summary>
        public static uint MyCrc__01(byte[] tmpfData, int tmpfOffset, uint tmpfLen)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = tmpfOffset; i < tmpfOffset + tmpfLen; i++)
            {
                crc ^= tmpfData[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return ~crc;
        }
    }
}
