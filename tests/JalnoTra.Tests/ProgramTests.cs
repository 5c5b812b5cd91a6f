/*
 * Tests of the main window (FormFunctionTest) and the firmware-update routing behind its buttons.
 * Each test selects a "model | type | port" entry in the printer list, clicks a button inside
 * Ui.Run, and checks which dialogs opened, in order, along with the values the dialog callback
 * read while the dialog was open. The constructor resets the static printer and brand state and
 * starts a StandInPrinter. Dispose closes the window and puts back every static value the tests
 * change. The Theory cases cover the model renames by reported version or ports, and the choice of
 * download method by model, port type and reported update method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using PrinterStandIn;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The program's actions through its main window and the stand-in printer: every dialog a
    /// button opens is recorded and closed by Ui.Run, after the test has read its settings.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private readonly StandInPrinter standIn = new StandInPrinter();
        private FormFunctionTest form;
        private string tempFile;

        public ProgramTests()
        {
            // The program-wide statics are rebuilt and the current printer cleared so that each
            // test starts from the same brand state, whatever ran before it.
            GlobalCmnVar.DoCreate();
            GlobalCmnDalnerixVar.CurrBriteto = new CoBritetoJalnoTra();
            GlobalDevBriteto.MY_SetPrinter(null);
            standIn.Start(0);
        }

        public void Dispose()
        {
            // form stays null in tests that fail before opening the window.
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            standIn.Stop();
            // PrinterBasName, Isi9Cut and ProgramType are static and set by the firmware-update
            // and Main paths, so they are cleared for the next test.
            GlobalDevBriteto.MY_SetPrinter(null);
            GlobalDalnerixVar.PrinterBasName = "";
            GlobalConst.Isi9Cut = false;
            Program.ProgramType = "";
            // Only the download tests create a temporary file.
            if (tempFile != null)
            {
                File.Delete(tempFile);
            }
        }

        private string NetEntry(string model)
        {
            // Same " | " separated layout as the entries the list's Add button produces, pointing
            // at the StandInPrinter's port.
            return model + " | NET | 127.0.0.1:" + standIn.Port;
        }

        /// <summary>
        /// Opens the main window with one list entry, selected.
        /// </summary>
        private void Open(string entry)
        {
            form = new FormFunctionTest();
            form.Show();
            // The entry is added straight into the ListBox, not through the Add button; setting
            // SelectedIndex is what fires the window's selection handling.
            ListBox lstPrinter = Ui.Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1").lstPrinter;
            lstPrinter.SelectedIndex = lstPrinter.Items.Add(entry);
        }

        /// <summary>
        /// Clicks Firmware update for the entry and returns the windows it opened, in order.
        /// </summary>
        private List<string> FirmwareUpdate(string entry, Action<Form> onDialog = null)
        {
            Open(entry);
            // Ui.Run returns the names of the windows opened during the click, and onDialog is
            // called for each of them before it is closed.
            return Ui.Run(() => Ui.Click(form, "btnFWUpdate"), onDialog);
        }

        private BasePrinter CurrentPrinter()
        {
            // The window's private printer field, read after the click to compare with the printer
            // that the dialog was handed.
            return Ui.Field<BasePrinter>(form, "printer");
        }

        private static byte[] MakeFile(int length)
        {
            var bytes = new byte[length];
            // The fixed seed 7 gives the same bytes on every run, so a failing comparison of the
            // received file can be repeated.
            new Random(7).NextBytes(bytes);
            return bytes;
        }

        // ---- one per action ----

        [Fact]
        public void ModelBoxListsTheBrandsModelsAndAddShowsTheAdvancedSettingsOfTheModel()
        {
            form = new FormFunctionTest();
            form.Show();
            var list = Ui.Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1");
            var cmbModel = Ui.Field<ComboBox>(list, "cmbModel");
            // The model box offers exactly the static SupportPrinterList, in the same order.
            Assert.Equal(Standard.SupportPrinterList, cmbModel.Items.Cast<string>().ToArray());
            Assert.Contains("TP80BE", Standard.SupportPrinterList);
            // Advanced settings stay hidden until an entry is selected.
            Assert.False(Ui.Field<GroupBox>(form, "grpAdvancedSettings").Visible);

            cmbModel.Text = "TP80BE";
            Ui.Field<ComboBox>(list, "cmbPortType").Text = "NET";
            Ui.Field<TextBox>(list, "txtPort").Text = "127.0.0.1:9100";
            Ui.Click(list, "btnAdd");

            // The Add button builds the entry from the three boxes and selects it.
            Assert.Equal("TP80BE | NET | 127.0.0.1:9100", list.lstPrinter.Text);
            Assert.True(Ui.Field<bool>(form, "portChanged"));
            Assert.True(Ui.Field<GroupBox>(form, "grpAdvancedSettings").Visible);
            // The RFID button stays hidden for this model; the next test shows it for TL31.
            Assert.False(Ui.Field<Button>(form, "btnRFID").Visible);
        }

        [Fact]
        public void RfidButtonShowsForTL31AndOpensTheRfidDialogWithThePrinter()
        {
            Open(NetEntry("TL31"));
            Assert.True(Ui.Field<Button>(form, "btnRFID").Visible);
            BasePrinter handed = null;

            var shown = Ui.Run(() => Ui.Click(form, "btnRFID"), d => handed = Ui.Field<BasePrinter>(d, "printer"));

            Assert.Equal("FormRfidTest", shown[0]);
            // The dialog receives the window's own printer object, not a copy with the same port.
            Assert.Same(CurrentPrinter(), handed);
            Assert.Equal("127.0.0.1:" + standIn.Port, handed.PortName);
            Assert.Equal("TL31", GlobalDalnerixVar.PrinterBasName);
            // Opening the RFID dialog does not set portChanged, whereas adding an entry does.
            Assert.False(Ui.Field<bool>(form, "portChanged"));
        }

        [Theory]
        [InlineData("1.50.00", "TP80BE-F")]
        [InlineData("2.10.00", "TP80BE")]
        public void FirmwareUpdateOfTP80BENamesItByVersionAndOpensDfuWithoutCommand(string version, string expected)
        {
            // The reported version decides the name: 1.50.00 turns TP80BE into TP80BE-F, while
            // 2.10.00 keeps the name.
            standIn.Version = version;
            FormDFU dfu = null;

            var shown = FirmwareUpdate(NetEntry("TP80BE"), d => dfu = (FormDFU)d);

            Assert.Equal(new[] { "FormDFU" }, shown);
            // FormDFU is opened with bSendCMD false, so the dialog does not send its own command
            // first.
            Assert.False(dfu.bSendCMD);
            Assert.Same(CurrentPrinter(), dfu.Printer);
            Assert.Equal(expected, dfu.Printer.ModelName);
            Assert.Equal(expected, GlobalDevBriteto.ModelName);
            // The window keeps the final name wrapped in commas, the same layout as the
            // comma-delimited model lists.
            Assert.Equal("," + expected + ",", Ui.Field<string>(form, "strPrinterName"));
            Assert.False(CurrentPrinter().IsPortOpen);
        }

        [Fact]
        public void FirmwareUpdateOfElginI9Below300RenamesItLorvitecI9A()
        {
            standIn.Version = "2.50.00";
            // Set to true so the test can show that this rename clears it.
            GlobalConst.Isi9Cut = true;

            var shown = FirmwareUpdate(NetEntry("ELGIN i9"));

            Assert.Equal(new[] { "FormDFU" }, shown);
            // The renamed model reaches every holder of the name: the printer, GlobalDevBriteto,
            // CurrBriteto, PrinterBasName and the window's comma-wrapped name.
            Assert.Equal("LORVITEC i9A", CurrentPrinter().ModelName);
            Assert.Equal("LORVITEC i9A", GlobalDevBriteto.ModelName);
            Assert.Equal("LORVITEC i9A", GlobalCmnDalnerixVar.CurrBriteto.TheModelName);
            Assert.Equal("LORVITEC i9A", GlobalDalnerixVar.PrinterBasName);
            Assert.Equal(",LORVITEC i9A,", Ui.Field<string>(form, "strPrinterName"));
            Assert.False(GlobalConst.Isi9Cut);
        }

        [Fact]
        public void FirmwareUpdateOfLM31OpensTheDfuUpdateDialogForYModem()
        {
            FormDFUUpdata dialog = null;

            var shown = FirmwareUpdate(NetEntry("LM31"), d => dialog = (FormDFUUpdata)d);

            Assert.Equal(new[] { "FormDFUUpdata" }, shown);
            // Models updated over YModem get FormDFUUpdata with FileType "YMode" instead of
            // FormDFU.
            Assert.Equal("YMode", dialog.FileType);
            Assert.Equal("LM31", dialog.Printer.ModelName);
        }

        [Fact]
        public void FirmwareUpdateOfHT100OpensTheHeadFileDownloadOnAnOpenPort()
        {
            FormDownloadFonts dialog = null;
            bool openWhileShown = false;

            var shown = FirmwareUpdate(NetEntry("HT100"), d => { dialog = (FormDownloadFonts)d; openWhileShown = dialog.Printer.IsPortOpen; });

            Assert.Equal(new[] { "FormDownloadFonts" }, shown);
            Assert.Equal("HeadFile", dialog.Kind);
            // This dialog is shown with the port already open, and the port is closed again once
            // the dialog is gone.
            Assert.True(openWhileShown);
            Assert.False(CurrentPrinter().IsPortOpen);
        }

        [Fact]
        public void P1DownloadSendsTheChosenFileInPacketsAndThePrinterHoldsItsBytes()
        {
            // Two full packets plus 276 bytes, so the last packet is a short one.
            byte[] file = MakeFile(Form_BritetoFirmware_DownStyle__01_P1_A.CPacketSize * 2 + 276);
            tempFile = Path.GetTempFileName();
            File.WriteAllBytes(tempFile, file);
            List<string> messages = null;
            string fileType = null, serialNumber = null;

            var shown = FirmwareUpdate(NetEntry("P1A1"), d =>
            {
                fileType = Ui.Field<string>(d, "fileType");
                Ui.Field<TextBox>(d, "txtFileName").Text = tempFile;
                // The download runs inside the dialog's callback, with its own Ui.Run collecting
                // the message boxes the Download click raises.
                messages = Ui.Run(() => Ui.Click(d, "btnDownload"));
                // Read after the download, because the serial number box is filled from the
                // printer during it.
                serialNumber = Ui.Field<TextBox>(d, "txtSerialNumber").Text;
            });

            Assert.Equal(new[] { "Form_BritetoFirmware_DownStyle__01_P1_A" }, shown);
            Assert.Equal(GlobalConstVar.CV_DownFileType__03_P1_A, fileType);
            Assert.Equal(new[] { MyResources.SendDataOK }, messages);
            Assert.Equal(standIn.SerialNumber, serialNumber);
            // The bytes the StandInPrinter put together from the packets must equal the file byte
            // for byte.
            Assert.Equal(file, standIn.ReceivedFile.ToArray());
            // The log line "p1 2/3 crc-ok" is expected three times, matching the three packets
            // this file length gives.
            Assert.Equal(3, standIn.Log.Count(l => l == "p1 2/3 crc-ok"));
            Assert.False(CurrentPrinter().IsPortOpen);
        }

        [Fact]
        public void P1DownloadWithoutAFileEndsInAMessageAndSendsNothing()
        {
            List<string> messages = null;

            FirmwareUpdate(NetEntry("P1A1"), d => messages = Ui.Run(() => Ui.Click(d, "btnDownload")));

            // Without a file name the click ends in this one message, and no P1 traffic reaches
            // the printer.
            Assert.Equal(new[] { "Choose the firmware file first." }, messages);
            Assert.DoesNotContain(standIn.Log, l => l.StartsWith("p1"));
        }

        [Fact]
        public void P1DownloadToASilentPrinterEndsInATimeoutMessage()
        {
            tempFile = Path.GetTempFileName();
            File.WriteAllBytes(tempFile, MakeFile(600));
            standIn.Silent = true;
            List<string> messages = null;

            FirmwareUpdate(NetEntry("P1A1"), d =>
            {
                Ui.Field<TextBox>(d, "txtFileName").Text = tempFile;
                messages = Ui.Run(() => Ui.Click(d, "btnDownload"));
            });

            Assert.Equal(new[] { MyResources.WaitingTimeout }, messages);
            // On timeout nothing of the file has been stored by the printer.
            Assert.Empty(standIn.ReceivedFile);
        }

        [Fact]
        public void YModemButtonOpensTheDfuUpdateDialogForYModemOnTheSelectedPrinter()
        {
            Open(NetEntry("TP80BE"));
            FormDFUUpdata dialog = null;
            bool portOpenInDialog = false;

            var shown = Ui.Run(() => Ui.Click(form, "btnFWUpt"), d => { dialog = (FormDFUUpdata)d; portOpenInDialog = dialog.Printer.IsPortOpen; });

            Assert.Equal(new[] { "FormDFUUpdata" }, shown);
            Assert.Equal("YMode", dialog.FileType);
            Assert.Same(CurrentPrinter(), dialog.Printer);
            // The port is opened while the YModem dialog is shown and closed once it returns, as
            // the next assertion checks.
            Assert.True(portOpenInDialog);
            Assert.False(dialog.Printer.IsPortOpen);

            // The port is released when the dialog closes, so the stand-in (one connection at a
            // time, like a printer) answers the printer of an entry chosen next.
            ListBox lstPrinter = Ui.Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1").lstPrinter;
            lstPrinter.SelectedIndex = lstPrinter.Items.Add(NetEntry("TP80BE"));
            // The second entry gets past version reading to FormDFU only if the first dialog
            // released the connection.
            Assert.Equal(new[] { "FormDFU" }, Ui.Run(() => Ui.Click(form, "btnFWUpdate")));
        }

        [Fact]
        public void MainStartsTheEditionAndClosingTheWindowReturns()
        {
            string edition = null;
            bool advancedVisible = false, defaultBrand = false;
            // Main blocks in the window's message loop until the window closes, so this timer
            // polls every 100 ticks from inside that loop, reads the window's state and closes it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var main = Application.OpenForms.OfType<FormFunctionTest>().FirstOrDefault();
                // Visible is checked because the form can be in OpenForms before it is shown.
                if (main != null && main.Visible)
                {
                    timer.Stop();
                    edition = Program.ProgramType;
                    advancedVisible = Ui.Field<GroupBox>(main, "grpAdvancedSettings").Visible;
                    defaultBrand = Ui.Field<bool>(main, "_IsDALNERIX");
                    main.Close();
                }
            };
            timer.Start();

            // Main is not public, so it is called through reflection with the "-RAD" argument.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "-RAD" } });
            timer.Dispose();

            Assert.Equal("-RAD", edition);
            Assert.True(advancedVisible);
            Assert.True(defaultBrand);
            Assert.IsType<CoBritetoJalnoTra>(GlobalCmnDalnerixVar.CurrBriteto);
            // Closing the window returns from Main and removes it from OpenForms.
            Assert.Empty(Application.OpenForms.OfType<FormFunctionTest>());
        }

        // ---- rename and method-choice branches that can break ----

        [Theory]
        [InlineData("RTP-80", "1.00.00", "TP80BE-F")]
        [InlineData("RTP-80", "1.50.00", "RTP-80")]
        [InlineData("TP809", "1.50.00", "TP809-F")]
        public void RenamesChainInTheirOrder(string model, string version, string expected)
        {
            // At 1.00.00 RTP-80 ends as TP80BE-F: the first rename gives TP80BE and the version
            // rename then adds "-F"; at 1.50.00 the name stays as it is.
            standIn.Version = version;

            FirmwareUpdate(NetEntry(model));

            Assert.Equal(expected, CurrentPrinter().ModelName);
            Assert.Equal("," + expected + ",", Ui.Field<string>(form, "strPrinterName"));
        }

        [Theory]
        [InlineData(false, false, true, true, "TP80N-H")]
        [InlineData(false, false, true, false, "TP80N-M")]
        [InlineData(true, true, false, false, "TP80NB-M")]
        [InlineData(true, false, true, false, "TP80NS")]
        public void TP80NSIsNamedByTheReportedPorts(bool bt, bool wifi, bool eth, bool webUser, string expected)
        {
            // Each flag is set as a one-byte key (1 or 0) that the update path reads to name the
            // TP80NS.
            standIn.SetKey(1, Command_Key.PARA_bt_mode, new[] { (byte)(bt ? 1 : 0) });
            standIn.SetKey(1, Command_Key.PARA_WifiSwitch, new[] { (byte)(wifi ? 1 : 0) });
            standIn.SetKey(1, Command_Key.PARA_NetSwitch, new[] { (byte)(eth ? 1 : 0) });
            standIn.SetKey(1, Command_Key.PARA_Netpage_UserName, new[] { (byte)(webUser ? 1 : 0) });

            // The name follows the ports: Ethernet alone gives TP80N-H with the web user key set
            // and TP80N-M without it, Bluetooth with Wi-Fi gives TP80NB-M, and Bluetooth with
            // Ethernet keeps TP80NS.
            FirmwareUpdate(NetEntry("TP80NS"));

            Assert.Equal(expected, CurrentPrinter().ModelName);
            Assert.Equal(expected, GlobalCmnDalnerixVar.CurrBriteto.TheModelName);
        }

        [Theory]
        [InlineData("MPT725 | COM | COM3 | 115200", "FormDFUByYModem", "COM3,115200")]
        [InlineData("MPT725 | NET | 127.0.0.1:{0}", "FormDFU", "")]
        [InlineData("PPTII-A(COM) | LPT | /dev/null", "FormDFUUpdata", "")]
        [InlineData("T3180 | NET | 127.0.0.1:{0}", "FormDFUUpdata", GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket)]
        public void ListedModelsOpenTheDialogOfTheirMethodWithItsSetting(string entry, string dialog, string setting)
        {
            string handedSetting = "";

            // The setting is taken from whichever dialog type opened: ComSetting from the YModem
            // dialog, FileType from FormDFUUpdata, or "" otherwise. Entries without {0} pass
            // through string.Format unchanged.
            var shown = FirmwareUpdate(string.Format(entry, standIn.Port), d => handedSetting = (d as FormDFUByYModem)?.ComSetting ?? (d as FormDFUUpdata)?.FileType ?? "");

            Assert.Equal(new[] { dialog }, shown);
            Assert.Equal(setting, handedSetting);
        }

        [Theory]
        [InlineData("ota_image", null, new[] { "FormDFUUpdata" })]
        [InlineData("DFU", null, new[] { "FormDFU" })]
        [InlineData("", "rdoBIN", new[] { "FormDownFirmwareSelType", "FormDFUUpdata" })]
        [InlineData("", "btnCancel", new[] { "FormDownFirmwareSelType", "FormDFU" })]
        public void DfuBinModelsTakeTheReportedMethodElseAsk(string reported, string choice, string[] expected)
        {
            // An empty update_method makes the window ask with FormDownFirmwareSelType; a named
            // method skips that question.
            standIn.Values["update_method"] = reported;
            string fileType = null;

            var shown = FirmwareUpdate(NetEntry("HC-D310"), d =>
            {
                if (d is FormDownFirmwareSelType)
                {
                    if (choice == "rdoBIN")
                    {
                        Ui.Field<RadioButton>(d, "rdoBIN").Checked = true;
                        Ui.Click(d, "btnOK");
                    }
                    else
                    {
                        // Cancelling the question falls back to FormDFU rather than ending the
                        // update.
                        Ui.Click(d, choice);
                    }
                }
                fileType = (d as FormDFUUpdata)?.FileType;
            });

            Assert.Equal(expected, shown);
            if (expected.Last() == "FormDFUUpdata")
            {
                // FileType is only checked when the BIN path ended in FormDFUUpdata.
                Assert.Equal("eicgh8c", fileType);
            }
        }

        [Fact]
        public void FirmwareUpdateOfASilentPrinterEndsInTheErrorMessage()
        {
            standIn.Silent = true;

            var shown = FirmwareUpdate(NetEntry("TP80BE"));

            // When the version cannot be read, the only window opened is this message, and the
            // port is closed again.
            Assert.Equal(new[] { "The printer did not report its firmware version." }, shown);
            Assert.False(CurrentPrinter().IsPortOpen);
        }
    }
}
