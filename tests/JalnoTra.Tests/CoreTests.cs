/*
 * Unit tests for the printer library that need no window: the static model lists and brand switch,
 * the per-model lookups on CoBritetoJalnoTra, the byte and hex helpers in GlobalCmnVar, P1 frame
 * building and its CRC, and the Command_Key, PrinterGDS and CheckVersionESC exchanges. The
 * exchanges run over NET against a StandInPrinter on the loopback address. The StandInPrinter is
 * started in the constructor and a Standard printer is pointed at its port. Dispose closes both
 * and puts back the two static brand settings the tests change, so that later tests see the
 * defaults.
 */
using System;
using System.IO;
using System.Linq;
using BRITETO.Printer;
using PrinterStandIn;
using Xunit;

namespace JalnoTra.Tests
{
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Serves the printer keys, named values and version that the Standard printer reads over
        /// its NET port.
        /// </summary>
        private readonly StandInPrinter standIn = new StandInPrinter();
        private readonly Standard printer;

        public CoreTests()
        {
            // Started with 0 rather than a fixed port number; the port it listens on is read back
            // from Port on the next line.
            standIn.Start(0);
            // ReadTimeout is set to 300 so that the tests with a silent StandInPrinter end quickly
            // instead of waiting out a longer default.
            printer = new Standard("TP80BE") { PortType = "NET", PortName = "127.0.0.1:" + standIn.Port, ReadTimeout = 300 };
        }

        public void Dispose()
        {
            printer.ClosePort();
            standIn.Stop();
            // company and the support-list style are static and shared by every test in the run,
            // so both go back to their defaults here, even after a failed assertion.
            Standard.company = OemCompany.BRITETO;
            Standard.BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
        }

        [Fact]
        public void SupportPrinterListFollowsTheBrand()
        {
            // Kept as the reference list for the default brand; the last assertion compares the
            // list read after the brand switches against it.
            string[] models = Standard.SupportPrinterList;
            Assert.Contains("TP80BE", models);
            Assert.Contains("TP80NC-M", models);
            // Names that start with "----test" must not reach the list the user sees.
            Assert.Contains("CModelName_2070", Standard.GetPrts_DALNERIXPrinter_SupportPrinterList());
            Assert.DoesNotContain(models, m => m.StartsWith("----test"));

            // Switching company to the other brand replaces the whole list with exactly these four
            // names, in this order.
            Standard.company = OemCompany.Elgin;
            Assert.Equal(new[] { "ELGIN i9", "ELGIN i7", "MP4200", "i9 Full G2" }, Standard.SupportPrinterList);

            // The style is set to 0 before the company switch; the final assertion shows it
            // reading as the factory style again after the list is read, and the list equals the
            // default one.
            Standard.BRITETOSupportPrinterList_Style_Type = 0;
            Standard.company = OemCompany.AfterSales;
            Assert.Equal(models, Standard.SupportPrinterList);
            Assert.Equal(GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory, Standard.BRITETOSupportPrinterList_Style_Type);
        }

        [Fact]
        public void BritetoBaseLooksUpWholeNamesAndDelays()
        {
            var briteto = new CoBritetoJalnoTra();
            string oldList = GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY;
            // The lookup list wraps each name in commas, so a search for ",TP80BE," cannot match
            // inside ",TP80BE-F,". The old value is restored in finally because the field is
            // static.
            GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY = ",TP80BE-F,";
            try
            {
                Assert.True(briteto.GetFTN_btnWifiFwUpdate_VisibleIsY("TP80BE-F", true));
                // A name that is only a prefix of a listed one is not a match.
                Assert.False(briteto.GetFTN_btnWifiFwUpdate_VisibleIsY("TP80BE", true));
                // With the second argument false the result is true even though the model is not
                // listed.
                Assert.True(briteto.GetFTN_btnWifiFwUpdate_VisibleIsY("TP80BE", false));
            }
            finally
            {
                GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY = oldList;
            }
            // The model is cut from a list entry such as " TxTDx | USB": the part before the first
            // " | ", with the surrounding blanks removed.
            Assert.Equal("TxTDx", briteto.GetBritetoNameFromSelLbT(" TxTDx | USB"));
            // The lower and upper delay for this model, 10000 and 60000; the unit is whatever the
            // caller waits in.
            Assert.Equal(10000, briteto.GetReadResponseInHead_Before_Delay_Min("TP80BE"));
            Assert.Equal(60000, briteto.GetReadResponseInHead_Before_Delay_Max("TP80BE"));

            briteto.TheModelName = "TP80BE";
            // The permission is derived from TheModelName only when DoAfterInitPara_TheModelName
            // runs, so the model is set first and the method called after it.
            briteto.DoAfterInitPara_TheModelName();
            Assert.Equal(GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY, briteto.Permission_0139000001__AdThreshold_SupportStyle__Type);
            briteto.TheModelName = "POS80K";
            briteto.DoAfterInitPara_TheModelName();
            // A model that is not known for this setting falls back to the Unknown style rather
            // than keeping the previous model's value.
            Assert.Equal(GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown, briteto.Permission_0139000001__AdThreshold_SupportStyle__Type);
        }

        [Fact]
        public void ByteAndHexConversionsKeepTheirLayout()
        {
            // The count caps the output: "1B 40" with count 1 gives only 0x1B.
            Assert.Equal(new byte[] { 0x1B }, GlobalCmnVar.HexadecimalStr2Bytes("1B 40", 1));
            // With count 3 the result is always 3 bytes long, and the last entry here comes out as
            // 0x00.
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x00 }, GlobalCmnVar.HexadecimalStr2Bytes("1B 40 4", 3));
            Assert.Equal(1, GlobalCmnVar.GetHexadecimalStrNum(" "));
            Assert.Equal("1B 40", GlobalCmnVar.Bytes2HexadecimalStr(new byte[] { 0x1B, 0x40 }));
            // Bytes2Int32 reads little-endian: bytes 78 56 34 12 give 0x12345678.
            Assert.Equal(0x12345678, GlobalCmnVar.Bytes2Int32(new byte[] { 0x78, 0x56, 0x34, 0x12 }, 0));
            // Bytes2Int16 is signed, so FF FF is -1 and not 65535.
            Assert.Equal(-1, GlobalCmnVar.Bytes2Int16(new byte[] { 0xFF, 0xFF }, 0));
            byte h = 0, l = 0;
            // Int16_To_Bytes hands out the high byte first (0x12) and then the low byte (0x34),
            // the opposite order to UInt32ToBytesA below.
            GlobalCmnVar.Int16_To_Bytes(0x1234, ref h, ref l);
            Assert.Equal(new byte[] { 0x12, 0x34 }, new[] { h, l });
            var bytes = new byte[4];
            // Writes little-endian from the given offset: 0x01020304 becomes 4, 3, 2, 1.
            GlobalCmnVar.UInt32ToBytesA(0x01020304, ref bytes, 0);
            Assert.Equal(new byte[] { 4, 3, 2, 1 }, bytes);
            // TrimZero cuts at the first NUL; a NUL in the first position leaves an empty string,
            // and a string without one comes back unchanged.
            Assert.Equal("ab", GlobalCmnVar.TrimZero("ab\0cd"));
            Assert.Equal("", GlobalCmnVar.TrimZero("\0ab"));
            Assert.Equal("abc", GlobalCmnVar.TrimZero("abc"));
        }

        [Fact]
        public void P1FramesCarryTheBodyAndItsCrc()
        {
            byte[] body = null;
            // Builds a load-data body from bytes 1 and 2 of the data {9, 8, 7}; the expected body
            // ends with 8, 7, the two bytes copied.
            RalrizaP1Operations.GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref body, new byte[] { 9, 8, 7 }, 1, 2, 5);
            Assert.Equal(new byte[] { 2, 3, 1, 6, 0, 5, 0, 2, 0, 8, 7 }, body);

            // The frame is the body plus the fixed overhead reported by GetPartAaPrefLen__Ralriza,
            // and the asserts below read from it a 4-byte head, the body at offset 4, a 4-byte CRC
            // after the body and a tail byte.
            var frame = new byte[body.Length + RalrizaP1Operations.GetPartAaPrefLen__Ralriza()];
            RalrizaP1Operations.SetPartAa__Ralriza__Head(ref frame, body);
            // The head and tail setters take the body only to size and check it; the body itself
            // is copied in here, between them, before the tail (which holds the CRC) is written.
            Array.Copy(body, 0, frame, 4, body.Length);
            RalrizaP1Operations.SetPartAa__Ralriza__Tail(ref frame, body);
            // Head is 0xA5, 0x10 and then the body length as two bytes, low byte first: 11, 0.
            Assert.Equal(new byte[] { 0xA5, 0x10, 11, 0 }, frame.Take(4));
            Assert.Equal(0x5A, frame[frame.Length - 1]);
            Assert.Equal(BasePrinter.MyCrc__01(body, 0, (uint)body.Length), BitConverter.ToUInt32(frame, 4 + body.Length));
            // MyCrc__01 takes an offset and a length: offset 1 skips the "x", so the 9 bytes
            // "123456789" give 0xCBF43926, the standard CRC-32 check value.
            Assert.Equal(0xCBF43926u, BasePrinter.MyCrc__01(System.Text.Encoding.ASCII.GetBytes("x123456789"), 1, 9));

            byte[] start = null;
            RalrizaP1Operations.GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref start);
            Assert.Equal(19, start.Length);
            // The load-start body is 19 bytes long, and the 16-bit little-endian field at offset 3
            // holds 14.
            Assert.Equal(14, BitConverter.ToUInt16(start, 3));
        }

        [Fact]
        public void CommandKeyReadsAndWritesThePrinterKeys()
        {
            // Keys are preset in the StandInPrinter's store under group 1 before being read
            // through Command_Key.
            standIn.SetKey(1, Command_Key.PARA_print_density, new byte[] { 7 });
            standIn.SetKey(1, Command_Key.PARA_print_width, new byte[] { 0x40, 0x02 });
            var keys = new Command_Key(printer);
            byte density = 0;
            short width = 0;
            // GetVal returns 1 on success; the type of the ref argument decides how many bytes of
            // the key are read.
            Assert.Equal(1, keys.GetVal(1, Command_Key.PARA_print_density, ref density));
            keys.GetVal(1, Command_Key.PARA_print_width, ref width);
            Assert.Equal(7, density);
            // The width is stored little-endian: 0x40, 0x02 is 0x0240, which is 576.
            Assert.Equal(576, width);

            // A value written through SetVal is read back by the next GetVal with the same group
            // and key.
            keys.SetVal(1, Command_Key.PARA_AdThreshold, 300);
            int threshold = 0;
            keys.GetVal(1, Command_Key.PARA_AdThreshold, ref threshold);
            Assert.Equal(300, threshold);
        }

        [Fact]
        public void PrinterGdsReadsAndWritesNamedValues()
        {
            var gds = new PrinterGDS(printer);
            // PARA_AdValueOne is answered with "321" by the StandInPrinter without being set
            // first.
            Assert.Equal("321", gds.GetVal(PrinterGDS.PARA_AdValueOne));
            Assert.True(gds.SetVal(PrinterGDS.PARA_rfid_power_level, "42"));
            // The extra arguments 0, 3 and true are passed through for this read of the value just
            // written; the result is the same "42".
            Assert.Equal("42", gds.GetVal(PrinterGDS.PARA_rfid_power_level, 0, 3, true));
            // An empty name gives an empty string from GetVal and null from GetVal_Bytes.
            Assert.Equal("", gds.GetVal(""));
            Assert.Null(gds.GetVal_Bytes(""));
        }

        [Fact]
        public void CheckVersionEscComparesTheReportedVersion()
        {
            standIn.Version = "2.10.00";
            // CheckVersionESC is true when the reported version is at least the one given: 2.10.00
            // passes against 2.00.00 and against itself, but not against 3.00.00.
            Assert.True(printer.CheckVersionESC("2.00.00"));
            Assert.True(printer.CheckVersionESC("2.10.00"));
            Assert.False(printer.CheckVersionESC("3.00.00"));
            standIn.Version = "1.50.00";
            Assert.False(printer.CheckVersionESC("2.00.00"));
            // CheckVersionESC leaves the port closed after its exchanges.
            Assert.False(printer.IsPortOpen);
        }

        [Fact]
        public void SilentOrAbsentPrinterGivesTheCallersErrors()
        {
            // Silent keeps the connection but sends no reply, so each read ends on the 300
            // ReadTimeout.
            standIn.Silent = true;
            byte value = 0;
            // The three callers fail in different ways: Command_Key and CheckVersionESC let the
            // IOException out, while PrinterGDS turns the failure into an empty string.
            Assert.Throws<IOException>(() => new Command_Key(printer).GetVal(1, Command_Key.PARA_dpi, ref value));
            Assert.Equal("", new PrinterGDS(printer).GetVal(PrinterGDS.PARA_AdValueOne));
            Assert.Throws<IOException>(() => printer.CheckVersionESC("2.00.00"));

            printer.ClosePort();
            // With the StandInPrinter stopped, no connection can be made at all, a different
            // failure from a silent printer.
            standIn.Stop();
            var gds = new PrinterGDS(printer);
            Assert.Equal("", gds.GetVal(PrinterGDS.PARA_AdValueOne));
            Assert.Null(gds.GetVal_Bytes(PrinterGDS.PARA_AdValueOne));
            Assert.False(gds.SetVal(PrinterGDS.PARA_rfid_power_level, "1"));
            // Only some exception is required here, since a refused connection need not surface as
            // an IOException.
            Assert.ThrowsAny<Exception>(() => new Command_Key(printer).GetVal(1, Command_Key.PARA_dpi, ref value));
        }
    }
}
