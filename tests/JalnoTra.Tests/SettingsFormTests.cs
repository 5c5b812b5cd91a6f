/*
 * Drives the printer settings form FormSetting_TP80BE and the ucPrinterListWithConfigure list
 * through their buttons, against a StandInPrinter reached over a NET port on 127.0.0.1. xUnit
 * builds a new instance for each test, so the constructor resets the shared globals and starts a
 * fresh StandInPrinter every time, and Dispose closes whatever that test opened. A test seeds keys
 * or values in the StandInPrinter, opens the form with Open, and clicks through Click, which
 * returns the texts of any message boxes and the type names of any dialogs. It then checks the
 * form's controls, the bytes stored under each key, and the StandInPrinter's command log. Settle
 * waits for commands that are still being handled on the printer's own thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using PrinterStandIn;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The settings form FormSetting_TP80BE and the printer list that opens it,
    /// driven through their buttons against the stand-in printer: each action once, then the
    /// branches that can break (refused thresholds, model families, clamp bounds, the TP806L read).
    /// </summary>
    public class SettingsFormTests : IDisposable
    {
        /// <summary>
        /// Parameter area number for every key the tests seed or read; the log shows it as the
        /// first field, as in "setkey 1:…".
        /// </summary>
        const byte UserArea = 1;
        /// <summary>
        /// Key that holds the AD threshold on the common path and on POS80K; in decimal it is 229,
        /// which is why the log lines read "getkey 1:229:4".
        /// </summary>
        const int KeyAdThreshold = 0xE5;
        /// <summary>
        /// Threshold key used for TP80BL instead of KeyAdThreshold; the TP80BL test checks that the
        /// other key stays zero.
        /// </summary>
        const int KeyAdThresholdTP80BL = 0xE2;

        readonly StandInPrinter standIn;
        /// <summary>
        /// Every form a test opens is added here so Dispose closes it, even when an assertion
        /// failed first.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public SettingsFormTests()
        {
            // The form and list read these static globals, so they are rebuilt before each test to
            // keep a model set in one test from reaching the next.
            GlobalCmnVar.DoCreate();
            GlobalCmnDalnerixVar.CurrBriteto = new CoBritetoJalnoTra();
            standIn = new StandInPrinter();
            // The tests never use a fixed port: each one builds its address from standIn.Port
            // after the start.
            standIn.Start(0);
        }

        public void Dispose()
        {
            // Forms are closed and disposed before the printer is, so any port a form still holds
            // is released while the StandInPrinter is still listening.
            foreach (var form in forms)
            {
                form.Close();
                form.Dispose();
            }
            standIn.Dispose();
        }

        /// <summary>
        /// Opens the form the way the list's Configure does: the model becomes the current one,
        /// then the form is created for the printer (shown, so its buttons can be clicked).
        /// </summary>
        FormSetting_TP80BE Open(string model)
        {
            // The model must be current in the globals before the form is constructed, because the
            // form picks its model family from them. DoAfterInitPara_TheModelName runs after the
            // name is set.
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = model;
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            // ReadTimeout of 500 keeps a missing or silent reply from holding up a test for long.
            var printer = new Standard(model) { PortType = "NET", PortName = "127.0.0.1:" + standIn.Port, ReadTimeout = 500 };
            var form = new FormSetting_TP80BE(printer);
            forms.Add(form);
            // Show is needed because PerformClick does nothing on a control that is not visible.
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns what Ui.Run recorded: message box texts and dialog type names, in the order they
        /// appeared, or an empty list when nothing modal opened.
        /// </summary>
        static List<string> Click(Form form, string button)
        {
            return Ui.Run(() => Ui.Click(form, button));
        }

        static string Text(Form form, string name)
        {
            // Controls are found by their field names through reflection, so renaming a field in
            // the form makes these tests fail at run time, not at compile time.
            return Ui.Field<Control>(form, name).Text;
        }

        static int Index(Form form, string name)
        {
            return Ui.Field<ComboBox>(form, name).SelectedIndex;
        }

        static void Type(Form form, string box, string text)
        {
            Ui.Field<TextBox>(form, box).Text = text;
        }

        /// <summary>
        /// The stand-in works on its own thread: waits until the last command has reached it (a
        /// command that was answered is logged already, the stand-in logs before it answers).
        /// </summary>
        void Settle(Func<bool> done)
        {
            // Polls every 20 ms for at most 2000 ms. On a timeout it returns without an error, and
            // the assertion after it is the one that fails.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 2000)
            {
                Thread.Sleep(20);
            }
        }

        List<string> Log()
        {
            // The StandInPrinter appends to Log from its own thread, so the copy is taken under
            // the same lock, giving each assertion a snapshot that cannot change while it is
            // checked.
            lock (standIn.Log)
            {
                return standIn.Log.ToList();
            }
        }

        static byte[] Le32(int value)
        {
            // BitConverter uses the machine's byte order. On a little-endian host, 300 becomes {
            // 0x2C, 0x01, 0, 0 }, the 4-byte form the threshold keys are stored in.
            return BitConverter.GetBytes(value);
        }

        static void Leave(TextBox box)
        {
            // OnLeave is protected, so it is invoked by reflection. This raises the box's Leave
            // handlers, where the clamping runs, without any real focus change.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // ---- actions ----

        [Fact]
        public void ConfigureOpensTheSettingsFormForTheSelectedPrinter()
        {
            // A density of 6 is seeded so the "6" read inside the dialog proves btnGet reached
            // this printer.
            standIn.SetKey(UserArea, Command_Key.PARA_print_density, new byte[] { 6 });
            var host = new Form();
            forms.Add(host);
            var list = new ucPrinterListWithConfigure();
            host.Controls.Add(list);
            host.Show();
            Ui.Field<ComboBox>(list, "cmbModel").SelectedItem = "TP80BE";
            Ui.Field<ComboBox>(list, "cmbPortType").SelectedItem = "NET";
            Ui.Field<TextBox>(list, "txtPort").Text = "127.0.0.1:" + standIn.Port;
            // btnAdd is clicked directly, not through Ui.Run, because adding is expected to open
            // no modal window.
            Ui.Click(list, "btnAdd");

            string density = null;
            bool setEnabled = false;
            // btnConfigure shows the settings form modally. The handler runs while that dialog is
            // open, clicks Get and GetAdA inside it and records its state, and then Ui.Run closes
            // the dialog.
            var shown = Ui.Run(() => Ui.Click(list, "btnConfigure"), dialog =>
            {
                Ui.Click(dialog, "btnGet");
                density = Text(dialog, "comboBox1");
                setEnabled = Ui.Field<Button>(dialog, "btnSet").Enabled;
                Ui.Click(dialog, "btnGetAdA");
            });

            // The list line is model, port type and address joined by " | ".
            Assert.Equal("TP80BE | NET | 127.0.0.1:" + standIn.Port, list.lstPrinter.Text);
            Assert.Equal(new[] { "FormSetting_TP80BE" }, shown);
            Assert.Equal("6", density);
            Assert.True(setEnabled);
            Assert.Equal("TP80BE", GlobalCmnDalnerixVar.CurrBriteto.TheModelName);
            // The stand-in, like a printer, serves one connection at a time: the form's is over.
            var next = new Standard("TP80BE") { PortType = "NET", PortName = "127.0.0.1:" + standIn.Port };
            // "321" is not seeded by this test, so it is the StandInPrinter's own AdValueOne
            // value. Reading it over a new connection shows the closed dialog left the printer
            // free.
            Assert.Equal("321", new PrinterGDS(next).GetVal(PrinterGDS.PARA_AdValueOne));
            next.ClosePort();
        }

        [Fact]
        public void GetShowsThePrinterValuesAndEnablesSet()
        {
            standIn.SetKey(UserArea, Command_Key.PARA_print_density, new byte[] { 5 });
            standIn.SetKey(UserArea, Command_Key.PARA_arabic_print_mode, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_chinese_mode, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_select_encode, new byte[] { 2 });
            // Width bytes are low byte first: 0x40 + 0x02 × 256 = 576, which the form shows as
            // "72mm (576 dots)".
            standIn.SetKey(UserArea, Command_Key.PARA_print_width, new byte[] { 0x40, 0x02 });
            standIn.SetKey(UserArea, Command_Key.PARA_paper_mode, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_uart_baudrate, Le32(115200));
            standIn.SetKey(UserArea, Command_Key.PARA_uart_flow_mode, new byte[] { 4 });
            standIn.SetKey(UserArea, Command_Key.PARA_character_code_page, new byte[] { 16 });
            standIn.SetKey(UserArea, Command_Key.PARA_international_character, new byte[] { 3 });
            standIn.SetKey(UserArea, Command_Key.PARA_cut_enable, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_cover_cut, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_poweron_cut, new byte[] { 1 });
            // Four bytes: the enable flag, then the three numbers the form shows as beep times,
            // beeping time and stop time (5, 10, 20).
            standIn.SetKey(UserArea, Command_Key.PARA_cut_buzzer_enable, new byte[] { 1, 5, 10, 20 });
            standIn.SetKey(UserArea, Command_Key.PARA_buzzer_enable, new byte[] { 1 });
            standIn.SetKey(UserArea, Command_Key.PARA_buzzer_volum, new byte[] { 3 });
            // Read back on the common path, the 300 in key 0xE5 must appear in txtAdThreshold.
            standIn.SetKey(UserArea, KeyAdThreshold, Le32(300));
            standIn.Values["decode"] = "0";
            var form = Open("TP80BE");

            var shown = Click(form, "btnGet");

            Assert.Empty(shown);
            Assert.Equal("5", Text(form, "comboBox1"));
            Assert.Equal(1, Index(form, "comboBox2"));
            Assert.Equal(0, Index(form, "comboBox3"));
            Assert.Equal("UTF-8", Text(form, "comboBox12"));
            Assert.Equal("72mm (576 dots)", Text(form, "cmbPaperWidth"));
            Assert.Equal("Black mark paper", Text(form, "cmbPaperMode"));
            Assert.Equal("115200", Text(form, "cmbBaudRate"));
            Assert.Equal(GlobalLangVar.SLang_Handshaking_RTS_CTS, Text(form, "cmbHandshaking"));
            Assert.Equal("WPC1252", Text(form, "cmbCodepage"));
            Assert.Equal("UK", Text(form, "cmbInternatCharSet"));
            Assert.True(Ui.Field<CheckBox>(form, "checkBox1").Checked);
            Assert.True(Ui.Field<RadioButton>(form, "radioButton1").Checked);
            Assert.True(Ui.Field<RadioButton>(form, "radioButton4").Checked);
            Assert.True(Ui.Field<CheckBox>(form, "chkBuzzerInBuzzerState").Checked);
            Assert.Equal(new[] { "5", "10", "20" }, new[] { Text(form, "txtBuzzerInBuzzerBeepTimes"), Text(form, "txtBuzzerInBuzzerBeepingTime"), Text(form, "txtBuzzerInBuzzerTimeForStopBeeping") });
            Assert.True(Ui.Field<CheckBox>(form, "chkBuzzerState").Checked);
            Assert.Equal("3", Text(form, "cmbBuzzerSoundVolume"));
            Assert.Equal("300", Text(form, "txtAdThreshold"));
            Assert.Equal(1, Index(form, "comboBox4"));
            Assert.True(Ui.Field<Button>(form, "btnSet").Enabled);
            // Checks the whole log for lines starting with "skip" or "v1 unknown".
            Assert.DoesNotContain(Log(), line => line.StartsWith("skip") || line.StartsWith("v1 unknown"));
        }

        [Fact]
        public void SetWritesTheShownValuesBackToTheirKeysSavesAndRestarts()
        {
            standIn.SetKey(UserArea, Command_Key.PARA_print_density, new byte[] { 5 });
            standIn.SetKey(UserArea, Command_Key.PARA_character_code_page, new byte[] { 1 });
            var form = Open("TP80BE");
            Click(form, "btnGet");
            // Values are typed over what Get displayed, so Set has to send the edited text and not
            // the read value.
            Ui.Field<ComboBox>(form, "comboBox1").Text = "7";
            Ui.Field<ComboBox>(form, "cmbCodepage").Text = "PC850";

            var shown = Click(form, "btnSet");
            // Set can return once its message box is closed, before the printer has handled the
            // last commands, so the test waits for the reset before reading keys.
            Settle(() => Log().Contains("doactive reset_printer"));

            Assert.Equal(new[] { ResourceMine.SetOKRestaring }, shown);
            Assert.Equal(new byte[] { 7 }, standIn.GetKey(UserArea, Command_Key.PARA_print_density, 1));
            // Code page 1 was seeded and "PC850" chosen, so the stored 2 is the byte the form maps
            // that name to.
            Assert.Equal(new byte[] { 2 }, standIn.GetKey(UserArea, Command_Key.PARA_character_code_page, 1));
            Assert.Contains("doactive save_param_zone", Log());
        }

        [Fact]
        public void SetLeavesOutAControlThatGetLeftEmpty()
        {
            // A volume of 0 has no item: Get leaves the volume box empty.
            standIn.SetKey(UserArea, Command_Key.PARA_buzzer_volum, new byte[] { 0 });
            var form = Open("TP80BE");
            Click(form, "btnGet");

            Click(form, "btnSet");
            Settle(() => Log().Contains("doactive reset_printer"));

            Assert.Equal(-1, Index(form, "cmbBuzzerSoundVolume"));
            // The buzzer enable key is still written with its 4 bytes, while the volume key, whose
            // box stayed empty, gets no setkey line at all.
            Assert.Contains("setkey 1:" + Command_Key.PARA_buzzer_enable + ":4", Log());
            Assert.DoesNotContain(Log(), line => line.StartsWith("setkey 1:" + Command_Key.PARA_buzzer_volum + ":"));
        }

        [Fact]
        public void GetAdReadsTheThresholdKeyOnTheCommonPath()
        {
            standIn.SetKey(UserArea, KeyAdThreshold, Le32(321));
            var form = Open("TP80BE");

            var shown = Click(form, "btnGetAdA");

            Assert.Empty(shown);
            Assert.Equal("321", Text(form, "txtAdThreshold"));
            // The log must hold just one command: a 4-byte read of key 229 in area 1. No other key
            // is read and nothing is written.
            Settle(() => Log().Contains("getkey 1:229:4"));
            Assert.Equal(new[] { "getkey 1:229:4" }, Log());
        }

        [Fact]
        public void SetAdWritesTheThresholdKeyOnTheCommonPathSavesAndRestarts()
        {
            var form = Open("TP80BE");
            Type(form, "txtAdThreshold", "450");

            var shown = Click(form, "btnSetAdA");

            Assert.Equal(new[] { ResourceMine.SetOKRestaring }, shown);
            Settle(() => Log().Contains("doactive reset_printer"));
            Assert.Equal(Le32(450), standIn.GetKey(UserArea, KeyAdThreshold, 4));
            // Exact order: the threshold is written first, then the zone is saved, then the
            // printer is reset.
            Assert.Equal(new[] { "setkey 1:229:4", "doactive save_param_zone", "doactive reset_printer" }, Log());
        }

        [Fact]
        public void GetOnPos80KShowsPaperAdAndItsThresholdKey()
        {
            // POS80K takes its AD value from the "paper_ad" value and its threshold from key 0xE5,
            // so both are seeded.
            standIn.Values["paper_ad"] = "2345";
            standIn.SetKey(UserArea, KeyAdThreshold, Le32(260));
            var form = Open("POS80K");

            var shown = Click(form, "btnGet");

            Assert.Empty(shown);
            Assert.Equal("2345", Text(form, "txtAdValue"));
            Assert.Equal("260", Text(form, "txtAdThreshold"));
            Assert.True(Ui.Field<Button>(form, "btnSet").Enabled);
        }

        [Fact]
        public void GetAdOnPos80KShowsPaperAdAndItsThresholdKey()
        {
            standIn.Values["paper_ad"] = "2345";
            standIn.SetKey(UserArea, KeyAdThreshold, Le32(260));
            var form = Open("POS80K");

            var shown = Click(form, "btnGetAdA");

            Assert.Empty(shown);
            Assert.Equal("2345", Text(form, "txtAdValue"));
            Assert.Equal("260", Text(form, "txtAdThreshold"));
        }

        [Fact]
        public void SetAdOnPos80KWritesKeyE5AndTheNextGetAdShowsIt()
        {
            var form = Open("POS80K");
            Type(form, "txtAdThreshold", "777");

            var shown = Click(form, "btnSetAdA");
            // The port state is read right after the click, before Settle, which shows the form
            // closes its connection as part of Set.
            bool portOpenAfterSet = Ui.Field<BasePrinter>(form, "printer").IsPortOpen;
            Settle(() => Log().Contains("doactive reset_printer"));
            // The box is cleared so that the "777" seen afterwards can only have come from reading
            // the printer again.
            Type(form, "txtAdThreshold", "");
            Click(form, "btnGetAdA");

            Assert.Equal(new[] { ResourceMine.SetOKRestaring }, shown);
            Assert.False(portOpenAfterSet);
            Assert.Equal(Le32(777), standIn.GetKey(UserArea, KeyAdThreshold, 4));
            Assert.Contains("doactive save_param_zone", Log());
            Assert.Equal("777", Text(form, "txtAdThreshold"));
        }

        [Fact]
        public void SetAdOnTP80BLWritesKeyE2AndTheNextGetAdShowsIt()
        {
            var form = Open("TP80BL");
            Type(form, "txtAdThreshold", "512");

            var shown = Click(form, "btnSetAdA");
            Settle(() => Log().Contains("doactive reset_printer"));
            Type(form, "txtAdThreshold", "");
            Click(form, "btnGetAdA");
            string threshold = Text(form, "txtAdThreshold");
            Click(form, "btnGet");

            Assert.Equal(new[] { ResourceMine.SetOKRestaring }, shown);
            Assert.Equal(Le32(512), standIn.GetKey(UserArea, KeyAdThresholdTP80BL, 4));
            // Key 0xE5 is never seeded here, so zero proves TP80BL did not write it.
            Assert.Equal(Le32(0), standIn.GetKey(UserArea, KeyAdThreshold, 4));
            Assert.Equal("512", threshold);
            // "1234" is not seeded by this test, so it is the StandInPrinter's initial AD value,
            // shown by the full Get.
            Assert.Equal("1234", Text(form, "txtAdValue"));
        }

        [Fact]
        public void GetOnTP806LReadsBothTwoByteRepliesAndShowsAdValueOne()
        {
            // TP806L keeps its threshold and AD value in StandInPrinter properties, not in keys,
            // and the form reads both as two-byte replies.
            standIn.AdThreshold = 600;
            standIn.Values["AdValueOne"] = "432";
            var form = Open("TP806L");

            var shown = Click(form, "btnGet");

            Assert.Empty(shown);
            Assert.Equal("432", Text(form, "txtAdValue"));
            Assert.Equal("600", Text(form, "txtAdThreshold"));
            Assert.True(Ui.Field<Button>(form, "btnSet").Enabled);
            Assert.DoesNotContain(Log(), line => line.StartsWith("skip") || line.StartsWith("v1 unknown"));
        }

        [Fact]
        public void SetAdOnTP806LSendsGsILAndTheNextGetAdShowsIt()
        {
            standIn.AdValue = 640;
            var form = Open("TP806L");
            Type(form, "txtAdThreshold", "300");

            var shown = Click(form, "btnSetAdA");
            Settle(() => Log().Contains("doactive reset_printer"));
            Type(form, "txtAdThreshold", "");
            Click(form, "btnGetAdA");

            Assert.Equal(new[] { ResourceMine.SetOKRestaring }, shown);
            Assert.Equal(300, standIn.AdThreshold);
            // TP806L's Set sends a raw command, logged with its bytes in hex, instead of a setkey.
            Assert.Contains("raw 1D494C", Log());
            Assert.Equal("300", Text(form, "txtAdThreshold"));
            // 640 was seeded before the form opened, so this shows GetAdA also refreshes the AD
            // value on TP806L.
            Assert.Equal("640", Text(form, "txtAdValue"));
        }

        [Fact]
        public void SetAdOnPos80KToAnAbsentPrinterEndsInTheErrorMessage()
        {
            var form = Open("POS80K");
            Type(form, "txtAdThreshold", "400");
            // Stopping after the form is open but before the click makes the connection fail
            // inside btnSetAdA.
            standIn.Stop();

            var shown = Click(form, "btnSetAdA");

            // A single message box is expected, and the port must be closed even though the
            // command failed.
            Assert.Single(shown);
            Assert.False(Ui.Field<BasePrinter>(form, "printer").IsPortOpen);
        }

        [Theory]
        [InlineData("12a", "The AD threshold must be a whole number (digits only, up to 2147483647).")]
        [InlineData("", "Please enter the AD threshold.")]
        public void SetAdRefusesAThresholdThatIsNotANumberAndSendsNothing(string typed, string message)
        {
            var form = Open("POS80K");
            Type(form, "txtAdThreshold", typed);

            var shown = Click(form, "btnSetAdA");

            Assert.Equal(new[] { message }, shown);
            // With nothing to wait for, a fixed 100 ms pause gives any stray command time to reach
            // the log before the empty check.
            Thread.Sleep(100);
            Assert.Empty(Log());
            // The threshold key keeps its initial zero, so no write happened after the refusal.
            Assert.Equal(Le32(0), standIn.GetKey(UserArea, KeyAdThreshold, 4));
        }

        [Fact]
        public void BeepTimesOf300BecomeTheMaximum255()
        {
            var form = Open("TP80BE");
            var box = Ui.Field<TextBox>(form, "txtBuzzerInBuzzerBeepTimes");
            box.Text = "300";

            Leave(box);

            // The leave handler caps beep times at 255, so 300 is replaced by the maximum.
            Assert.Equal("255", box.Text);
        }

        /// <summary>
        /// Each row gives a box, the text typed, and the text kept after leaving. For example "70"
        /// becomes 64, "70000" becomes 65535, zeros become 1, and a blank becomes 0.
        /// </summary>
        [Theory]
        [InlineData("txtBuzzerInBuzzerBeepTimes", "0", "1")]
        [InlineData("txtBuzzerInBuzzerBeepingTime", "70", "64")]
        [InlineData("BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping", "0", "1")]
        [InlineData("BuzzerB_txtBeepingTime", "70000", "65535")]
        [InlineData("BuzzerC_txtBuzzerOutBuzzerBeepingTime", "0", "1")]
        [InlineData("txtBuzzerOutBuzzerBeepTimes", " ", "0")]
        public void BuzzerBoxesAreClampedToTheirBounds(string name, string typed, string kept)
        {
            var form = Open("TP80BE");
            var box = Ui.Field<TextBox>(form, name);
            box.Text = typed;

            Leave(box);

            Assert.Equal(kept, box.Text);
        }

        [Fact]
        public void BuzzerBoxesDropKeysThatAreNotDigits()
        {
            var form = Open("TP80BE");
            var box = Ui.Field<TextBox>(form, "BuzzerC_txtBuzzerInBuzzerBeepTimes");
            // OnKeyPress is protected and invoked by reflection. A handler that sets Handled to
            // true drops the key, so the letter must be handled and the digit left through.
            var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            var letter = new KeyPressEventArgs('a');
            var digit = new KeyPressEventArgs('7');

            onKeyPress.Invoke(box, new object[] { letter });
            onKeyPress.Invoke(box, new object[] { digit });

            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void EcoModeLocksThePaperWidthAtItsFourthItem()
        {
            var form = Open("TP80BE");
            var speed = Ui.Field<ComboBox>(form, "comboBox9");
            var width = Ui.Field<ComboBox>(form, "cmbPaperWidth");
            width.SelectedIndex = 0;

            // Selecting the second speed item moves the width to index 3 and disables the box.
            // Going back to index 0 re-enables it but does not restore the earlier width.
            speed.SelectedIndex = 1;
            int lockedIndex = width.SelectedIndex;
            bool lockedEnabled = width.Enabled;
            speed.SelectedIndex = 0;

            Assert.Equal(3, lockedIndex);
            Assert.False(lockedEnabled);
            Assert.True(width.Enabled);
        }

        [Fact]
        public void AComPrinterKeepsItsBaudRateInTheListAndTheSelectedPrinter()
        {
            var host = new Form();
            forms.Add(host);
            var list = new ucPrinterListWithConfigure();
            host.Controls.Add(list);
            host.Show();
            Ui.Field<ComboBox>(list, "cmbModel").SelectedItem = "POS80K";
            Ui.Field<ComboBox>(list, "cmbPortType").SelectedItem = "COM";
            Ui.Field<TextBox>(list, "txtPort").Text = "/dev/ttyS0";
            // The baud rate is typed into the list's own box, so it must travel with the COM
            // entry.
            Ui.Field<ComboBox>(list, "cmbBaudRate").Text = "115200";

            Ui.Click(list, "btnAdd");
            Standard printer = list.GetSelectedPrinter();

            // A COM entry shows the baud rate as a fourth field. GetSelectedPrinter hands it back
            // as the integer 115200, not as text.
            Assert.Equal("POS80K | COM | /dev/ttyS0 | 115200", list.lstPrinter.Text);
            Assert.Equal(new object[] { "POS80K", "COM", "/dev/ttyS0", 115200 }, new object[] { printer.ModelName, printer.PortType, printer.PortName, printer.BaudRate });
        }
    }
}
