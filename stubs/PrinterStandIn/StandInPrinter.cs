// Stand-in for the printer hardware, used because no printer is attached.
// It keeps the printer's state (key tables, named values, tag memory, AD values, received file)
// and computes every answer from that state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrinterStandIn
{
    public class StandInPrinter : IDisposable
    {
        const int MaxLine = 4096;
        static readonly byte[] V1Prefix = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };
        static readonly uint[] CrcTable = BuildCrcTable();

        readonly Dictionary<(int, int), byte[]> keys = new Dictionary<(int, int), byte[]>();
        readonly object clientLock = new object();
        TcpListener listener;
        Thread acceptThread;
        TcpClient client;
        NetworkStream stream;
        volatile bool running;
        bool tagArmed;
        string model;

        public StandInPrinter()
        {
            Values = new Dictionary<string, string>
            {
                { "paper_ad", "1234" },
                { "paper", "1234" },
                { "decode", "1" },
                { "AdValueOne", "321" },
                { "update_method", "DFU" },
                { "rfid_version", "RFID-M 1.0.3" },
                { "rfid_power_level", "20" },
                { "rfid_rssi_level", "100" },
            };
            Model = "TP80BE";
        }

        public int Port { get; private set; }
        public bool Silent { get; set; }
        public string Version { get; set; } = "2.10.00";
        public Dictionary<string, string> Values { get; }
        public byte[] Tag { get; } = new byte[12];
        public int AdValue { get; set; } = 300;
        public int AdThreshold { get; set; } = 150;
        public string SerialNumber { get; set; } = "SN0000000001";
        public List<byte> ReceivedFile { get; } = new List<byte>();
        public List<string> Log { get; } = new List<string>();

        public string Model
        {
            get { return model; }
            set { model = value; Values["model"] = value; }
        }

        public void SetKey(int area, int key, byte[] value)
        {
            lock (keys) keys[(area, key)] = (byte[])value.Clone();
        }

        public byte[] GetKey(int area, int key, int len)
        {
            var result = new byte[len];
            lock (keys)
            {
                byte[] stored;
                if (keys.TryGetValue((area, key), out stored))
                    Array.Copy(stored, result, Math.Min(len, stored.Length));
            }
            return result;
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "PrinterStandIn" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            listener.Stop();
            lock (clientLock) client?.Close();
            acceptThread.Join(2000);
        }

        public void Dispose()
        {
            Stop();
        }

        public static StandInPrinter FromArgs(string[] args, out int port)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port < 0 || port > 65535)
                throw new ArgumentException("first argument must be the TCP port");
            var printer = new StandInPrinter();
            for (int i = 1; i < args.Length; i++)
            {
                if (i + 1 >= args.Length)
                    throw new ArgumentException("missing value after " + args[i]);
                string value = args[++i];
                switch (args[i - 1])
                {
                    case "--key":
                        var m = Regex.Match(value, @"^([^:=]+):([^:=]+)=([0-9A-Fa-f]*)$");
                        byte[] data = m.Success ? ParseHex(m.Groups[3].Value) : null;
                        if (data == null)
                            throw new ArgumentException("--key wants AREA:KEY=HEX, got " + value);
                        printer.SetKey(ParseNumber(m.Groups[1].Value), ParseNumber(m.Groups[2].Value), data);
                        break;
                    case "--val":
                        int eq = value.IndexOf('=');
                        if (eq < 1)
                            throw new ArgumentException("--val wants NAME=VALUE, got " + value);
                        printer.Values[value.Substring(0, eq)] = value.Substring(eq + 1);
                        break;
                    case "--version":
                        printer.Version = value;
                        break;
                    case "--model":
                        printer.Model = value;
                        break;
                    default:
                        throw new ArgumentException("unknown option " + args[i - 1]);
                }
            }
            return printer;
        }

        static int ParseNumber(string text)
        {
            int n;
            bool ok = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)
                : int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out n);
            if (!ok)
                throw new ArgumentException("not a number: " + text);
            return n;
        }

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try
                {
                    c = listener.AcceptTcpClient();
                }
                catch (Exception) when (!running)
                {
                    return;
                }
                catch (SocketException)
                {
                    continue;
                }
                lock (clientLock)
                {
                    client = c;
                    stream = c.GetStream();
                }
                tagArmed = false;
                try
                {
                    Serve();
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                finally
                {
                    lock (clientLock) client = null;
                    c.Close();
                }
            }
        }

        void Serve()
        {
            var buffer = new byte[MaxLine * 2];
            int count = 0;
            var chunk = new byte[8192];
            int read;
            while (running && (read = stream.Read(chunk, 0, chunk.Length)) > 0)
            {
                if (Silent)
                {
                    count = 0;
                    continue;
                }
                if (count + read > buffer.Length)
                    Array.Resize(ref buffer, Math.Max(buffer.Length * 2, count + read));
                Buffer.BlockCopy(chunk, 0, buffer, count, read);
                count += read;
                int start = 0, used;
                while (start < count && (used = Parse(buffer, start, count)) > 0)
                    start += used;
                Buffer.BlockCopy(buffer, start, buffer, 0, count - start);
                count -= start;
            }
        }

        // Handles the command at b[s..n); returns the bytes it took, or 0 when it needs more bytes.
        int Parse(byte[] b, int s, int n)
        {
            int avail = n - s;
            byte first = b[s];
            switch (first)
            {
                case 0x1B:
                    return ParseV1(b, s, n);
                case 0x12:
                    if (avail < 2) return 0;
                    if (b[s + 1] != 0x23) return Skip(first);
                    AddLog("raw 1223");
                    Reply(Le16(AdValue));
                    return 2;
                case 0x1D:
                    return ParseGs(b, s, n);
                case 0x7B:
                case 0x7E:
                    AddLog("raw " + first.ToString("X2"));
                    return 1;
                case 0xA5:
                    return ParseP1(b, s, n);
            }
            if (first >= 0x20 && first < 0x7F)
            {
                int end = FindCrLf(b, s, n);
                if (end < 0) return avail > MaxLine ? Skip(first) : 0;
                AddLog("text " + Encoding.ASCII.GetString(b, s, end - s));
                return end + 2 - s;
            }
            return Skip(first);
        }

        int Skip(byte value)
        {
            AddLog("skip " + value.ToString("X2"));
            return 1;
        }

        int ParseV1(byte[] b, int s, int n)
        {
            int avail = n - s;
            for (int i = 0; i < V1Prefix.Length; i++)
            {
                if (i >= avail) return 0;
                if (b[s + i] != V1Prefix[i]) return Skip(b[s]);
            }
            int p = s + V1Prefix.Length;
            int end = FindCrLf(b, p, n);
            if (end < 0) return avail > MaxLine ? Skip(b[s]) : 0;
            string line = Encoding.ASCII.GetString(b, p, end - p);
            int q = end + 2;

            if (line == "getkey" || line == "setkey")
            {
                if (n - q < 4) return 0;
                int area = b[q], key = b[q + 1] | b[q + 2] << 8, len = b[q + 3];
                string where = area + ":" + key + ":" + len;
                if (line == "getkey")
                {
                    AddLog("getkey " + where);
                    Reply(GetKey(area, key, len));
                    return q + 4 - s;
                }
                if (n - q < 4 + len) return 0;
                var data = new byte[len];
                Array.Copy(b, q + 4, data, 0, len);
                SetKey(area, key, data);
                AddLog("setkey " + where);
                return q + 4 + len - s;
            }

            string verb = line.Split(' ')[0];
            var quoted = Regex.Matches(line, "\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            string name = quoted.Count > 0 ? quoted[0] : "";
            string value = quoted.Count > 1 ? quoted[1] : "";
            switch (verb)
            {
                case "getval":
                    AddLog("getval " + name);
                    string text;
                    if (name != "" && Values.TryGetValue(name, out text))
                        Reply(Encoding.ASCII.GetBytes(text));
                    break;
                case "setval":
                    AddLog("setval " + name + " " + value);
                    if (name == "rfid_wr")
                        Reply(Encoding.ASCII.GetBytes(TagCommand(value)));
                    else
                        Values[name] = value;
                    break;
                case "doactive":
                    AddLog("doactive " + name);
                    if (name == "rfid_print")
                        tagArmed = true;
                    break;
                default:
                    AddLog("v1 unknown " + line);
                    break;
            }
            return q - s;
        }

        string TagCommand(string command)
        {
            if (!tagArmed) return "ng";
            string[] f = command.Split(',');
            switch (f[0])
            {
                case "w":
                    return f.Length == 5 && WriteTag(f[4]) ? "ok" : "ng";
                case "r":
                    return f.Length == 5 ? ReadTag(f[4]) : "ng";
                case "s":
                    if (f.Length != 6 || ReadTag(f[4]) == "ng" || !WriteTag(f[5])) return "ng";
                    return ReadTag(f[4]);
            }
            return "ng";
        }

        bool WriteTag(string hex)
        {
            byte[] data = ParseHex(hex);
            if (data == null || data.Length == 0 || data.Length > Tag.Length) return false;
            lock (Tag) Array.Copy(data, Tag, data.Length);
            return true;
        }

        string ReadTag(string countText)
        {
            int count;
            if (!int.TryParse(countText, NumberStyles.None, CultureInfo.InvariantCulture, out count)
                || count < 1 || count > Tag.Length)
                return "ng";
            lock (Tag) return BitConverter.ToString(Tag, 0, count).Replace("-", "");
        }

        int ParseGs(byte[] b, int s, int n)
        {
            int avail = n - s;
            if (avail < 3) return 0;
            if (b[s + 1] == 0x49)
            {
                switch (b[s + 2])
                {
                    case 0x4B:
                        AddLog("raw 1D494B");
                        Reply(Le16(AdThreshold));
                        return 3;
                    case 0x41:
                        AddLog("raw 1D4941");
                        Reply(Encoding.ASCII.GetBytes(Version));
                        return 3;
                    case 0x4C:
                        if (avail < 5) return 0;
                        AdThreshold = b[s + 3] * 256 + b[s + 4];
                        AddLog("raw 1D494C");
                        return 5;
                }
            }
            else if (b[s + 1] == 0x75 && b[s + 2] == 0x55)
            {
                if (avail < 4) return 0;
                if (b[s + 3] == 0xAA)
                {
                    AddLog("raw 1D7555AA");
                    return 4;
                }
            }
            return Skip(b[s]);
        }

        int ParseP1(byte[] b, int s, int n)
        {
            int avail = n - s;
            if (avail < 2) return 0;
            if (b[s + 1] != 0x10) return Skip(b[s]);
            if (avail < 4) return 0;
            int len = b[s + 2] | b[s + 3] << 8;
            int total = 4 + len + 5;
            if (avail < total) return 0;

            var body = new byte[len];
            Array.Copy(b, s + 4, body, 0, len);
            int c = s + 4 + len;
            uint crc = (uint)(b[c] | b[c + 1] << 8 | b[c + 2] << 16 | b[c + 3] << 24);
            string id = len >= 2 ? body[0] + "/" + body[1] : "short";
            if (b[c + 4] != 0x5A)
                AddLog("p1 " + id + " bad-tail");
            else if (crc != Crc32(body))
                AddLog("p1 " + id + " crc-bad");
            else if (len < 2)
                AddLog("p1 short");
            else
            {
                AddLog("p1 " + id + " crc-ok");
                byte[] data = body.Skip(5).ToArray();
                Reply(Frame(body[0], body[1], P1Answer(body[0], body[1], data)));
            }
            return total;
        }

        byte[] P1Answer(byte parent, byte child, byte[] data)
        {
            switch (parent << 8 | child)
            {
                case 0x0102:
                    return Encoding.ASCII.GetBytes(SerialNumber);
                case 0x0101:
                    return Encoding.ASCII.GetBytes(Model);
                case 0x0201:
                    lock (ReceivedFile) ReceivedFile.Clear();
                    return new byte[] { 0 };
                case 0x0203:
                    if (data.Length < 4) return new byte[] { 1 };
                    int len = Math.Min(data[2] | data[3] << 8, data.Length - 4);
                    lock (ReceivedFile) ReceivedFile.AddRange(data.Skip(4).Take(len));
                    return new byte[] { data[0], data[1], 0 };
                case 0x0202:
                    return new byte[] { 0 };
            }
            return new byte[] { 1 };
        }

        static byte[] Frame(byte parent, byte child, byte[] data)
        {
            var body = new List<byte> { parent, child, 0x02 };
            body.AddRange(Le16(data.Length));
            body.AddRange(data);
            var frame = new List<byte> { 0xA5, 0x10 };
            frame.AddRange(Le16(body.Count));
            frame.AddRange(body);
            frame.AddRange(BitConverter.GetBytes(Crc32(body.ToArray())));
            frame.Add(0x5A);
            return frame.ToArray();
        }

        static uint[] BuildCrcTable()
        {
            var table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[i] = c;
            }
            return table;
        }

        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte x in data)
                crc = CrcTable[(crc ^ x) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
        }

        static byte[] Le16(int value)
        {
            return new[] { (byte)value, (byte)(value >> 8) };
        }

        static int FindCrLf(byte[] b, int from, int n)
        {
            for (int i = from; i + 1 < n; i++)
                if (b[i] == 0x0D && b[i + 1] == 0x0A) return i;
            return -1;
        }

        static byte[] ParseHex(string hex)
        {
            if (hex.Length % 2 != 0 || !Regex.IsMatch(hex, "^[0-9A-Fa-f]*$")) return null;
            var data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return data;
        }

        void Reply(byte[] data)
        {
            if (data.Length > 0) stream.Write(data, 0, data.Length);
        }

        void AddLog(string line)
        {
            lock (Log) Log.Add(line);
        }
    }
}
