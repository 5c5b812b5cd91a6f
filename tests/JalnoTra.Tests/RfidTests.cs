/*
 * Tests of FormRfidTest, which writes, reads and configures a printer's RFID tag through its
 * buttons over NET to a StandInPrinter. The helper Open hands the dialog a printer with
 * SetPrinter, then shows it, in the same order the main window uses. Each test fills the text
 * boxes, clicks a button inside Ui.Run to collect the message boxes raised, and checks the
 * message, the boxes and what the StandInPrinter logged or holds in its tag and values. The log
 * and tag are filled on the StandInPrinter's own thread, so reads of them take its lock. Dispose
 * disposes every form a test opened and then the StandInPrinter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterStandIn;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The RFID dialog, driven through its buttons against the stand-in printer: each action
    /// once, then the input it refuses and the replies it handles (ng, a reply that never comes).
    /// </summary>
    public class RfidTests : IDisposable
    {
        readonly StandInPrinter standIn;
        /// <summary>
        /// Every opened form is kept here so that Dispose can release it even when an assertion
        /// fails.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public RfidTests()
        {
            GlobalCmnVar.DoCreate();
            GlobalCmnDalnerixVar.CurrBriteto = new CoBritetoJalnoTra();
            standIn = new StandInPrinter();
            standIn.Start(0);
        }

        public void Dispose()
        {
            foreach (var form in forms)
            {
                form.Dispose();
            }
            standIn.Dispose();
        }

        Standard NewPrinter(string model)
        {
            // No ReadTimeout is set, unlike the printer in the core tests, so the timeout cases
            // wait for the default.
            return new Standard(model) { PortType = "NET", PortName = "127.0.0.1:" + standIn.Port };
        }

        /// <summary>
        /// Opens the dialog the way the main window does: SetPrinter, then Show (Load runs).
        /// </summary>
        FormRfidTest Open(string model = "TL31")
        {
            var form = new FormRfidTest();
            forms.Add(form);
            form.SetPrinter(NewPrinter(model));
            // Load must raise no message box for a TL31 entry on a responsive printer.
            var shown = Ui.Run(() => form.Show());
            Assert.Empty(shown);
            return form;
        }

        static TextBox Box(Form form, string name)
        {
            return Ui.Field<TextBox>(form, name);
        }

        static List<string> Click(Form form, string button)
        {
            return Ui.Run(() => Ui.Click(form, button));
        }

        /// <summary>
        /// The stand-in logs on its own thread: lets the last command arrive before it is read.
        /// </summary>
        List<string> LogAfterSettling()
        {
            // 300 is a fixed wait for the StandInPrinter's thread; the copy is taken under the
            // lock because that thread may still be appending.
            Thread.Sleep(300);
            lock (standIn.Log)
            {
                return standIn.Log.ToList();
            }
        }

        byte[] TagBytes(int count)
        {
            lock (standIn.Tag)
            {
                // The tag starts as 12 zero bytes; the refused-input tests compare against new
                // byte[12].
                return standIn.Tag.Take(count).ToArray();
            }
        }

        // ---- layout ---------------------------------------------------------------------

        /// <summary>
        /// Every control has a place of its own inside the window, every button and box a size
        /// to be used, the labels and buttons a caption (except the two that InitLanguage takes
        /// from the language texts), and the tab order runs top to bottom.
        /// </summary>
        static void AssertLaidOut(FormRfidTest form)
        {
            var group = Ui.Field<GroupBox>(form, "groupBox1");
            var close = Ui.Field<Button>(form, "btnClose");
            Assert.Equal("Close", close.Text);
            // The window must hold the group and the Close button, and the two must not overlap.
            Assert.True(form.ClientSize.Width >= group.Right && form.ClientSize.Height >= close.Bottom);
            Assert.False(group.Bounds.IntersectsWith(close.Bounds));

            var children = group.Controls.Cast<Control>().ToList();
            foreach (var c in children)
            {
                Assert.True(c.Width > 0 && c.Height > 0, c.Name + " has no size");
                // Bounds are measured against the group's client area, since the children are
                // placed in group coordinates.
                Assert.True(c.Left >= 0 && c.Top >= 0 && c.Right <= group.ClientSize.Width && c.Bottom <= group.ClientSize.Height,
                    c.Name + " lies outside the group");
                foreach (var other in children.Where(o => o != c))
                {
                    Assert.False(c.Bounds.IntersectsWith(other.Bounds), c.Name + " overlaps " + other.Name);
                }
            }
            foreach (var name in new[] { "label1", "label2", "label3", "label4", "label5", "label6", "label7",
                                         "btnWriteRfid", "btnReadRfid", "btnReadAndWrite", "btnSetPower", "btnGetPower",
                                         "btnSetRssi", "btnGetRssi", "btnCheckRfid" })
            {
                Assert.False(string.IsNullOrWhiteSpace(Ui.Field<Control>(form, name).Text), name + " has no text");
            }
            Assert.Equal("Write", Ui.Field<Button>(form, "btnWriteRfid").Text);
            Assert.Equal("Read", Ui.Field<Button>(form, "btnReadRfid").Text);
            Assert.Equal("Calibrate", Ui.Field<Button>(form, "btnCheckRfid").Text);

            var byTab = children.OrderBy(c => c.TabIndex).ToList();
            // Tab indexes must all differ, otherwise their order is not defined.
            Assert.Equal(children.Count, byTab.Select(c => c.TabIndex).Distinct().Count());
            for (int i = 1; i < byTab.Count; i++)
            {
                // The 5-pixel slack lets a label and its box on one row sit slightly out of line
                // without failing.
                Assert.True(byTab[i].Top >= byTab[i - 1].Top - 5, byTab[i].Name + " comes after " + byTab[i - 1].Name + " in tab order but above it");
            }
            Assert.True(group.TabIndex < close.TabIndex);
        }

        /// <summary>
        /// The way a user gets there: a TL31 entry selected in the main window's printer list,
        /// then the RFID button in the advanced settings. The dialog is driven while it is open
        /// (results are gathered there and checked after it closed, so that a failing check does
        /// not throw inside the dialog's message loop).
        /// </summary>
        [Fact]
        public void RfidButton_OpensTheDialogLaidOut_ForTheSelectedTL31()
        {
            var main = new FormFunctionTest();
            forms.Add(main);
            Assert.Empty(Ui.Run(() => main.Show()));
            var list = Ui.Field<BRITETO.Printer.PrinterConfigure.ucPrinterListWithConfigure>(main, "ucPrinterListWithConfigure1").lstPrinter;
            list.SelectedIndex = list.Items.Add("TL31 | NET | 127.0.0.1:" + standIn.Port);
            Assert.True(Ui.Field<GroupBox>(main, "grpAdvancedSettings").Visible);
            Assert.True(Ui.Field<Button>(main, "btnRFID").Visible);

            Exception layout = null;
            string model = null, title = null, read = null;
            List<string> writeShown = null, readShown = null;
            var shown = Ui.Run(() => Ui.Click(main, "btnRFID"), dialog =>
            {
                var rfid = dialog as FormRfidTest;
                if (rfid == null)
                {
                    return;
                }
                title = rfid.Text;
                model = Ui.Field<BasePrinter>(rfid, "printer").ModelName;
                try
                {
                    AssertLaidOut(rfid);
                }
                catch (Exception ex)
                {
                    layout = ex;
                }
                Box(rfid, "tbxWriteRfid").Text = "12345678";
                // Write and then read go through the dialog while it is still open, and what they
                // return is kept for checking after it closes.
                writeShown = Click(rfid, "btnWriteRfid");
                Box(rfid, "tbxReadRfidLength").Text = "4";
                readShown = Click(rfid, "btnReadRfid");
                read = Box(rfid, "tbxReadRfid").Text;
            });

            Assert.Equal(new[] { nameof(FormRfidTest) }, shown);
            Assert.Equal("RFID Test", title);
            Assert.Equal("TL31", model);
            Assert.Null(layout);
            Assert.Equal(new[] { MyResources.writeSuccess }, writeShown);
            // A successful read raises no message; the read hex appears in the box.
            Assert.Empty(readShown);
            Assert.Equal("12345678", read);
            // The 8 hex digits written reach the tag as the 4 bytes 12 34 56 78.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, TagBytes(4));
        }

        [Fact]
        public void LengthTip_CountsTheBytesTyped()
        {
            var form = Open();
            var tip = Ui.Field<Label>(form, "lblInputtedLengthTip");
            Box(form, "tbxWriteRfid").Text = "12345678";
            // The tip counts bytes, two hex digits each: "12345678" is 4.
            Assert.Equal(MyResources.InputtedLength + "4", tip.Text);
            Box(form, "tbxWriteRfid").Text = "123";
            // An odd number of digits is not a whole byte count, and the tip is then cleared.
            Assert.Equal("", tip.Text);
        }

        // ---- one test per action --------------------------------------------------------

        [Fact]
        public void Write_ReportsSuccessAndTheTagHoldsTheBytes()
        {
            var form = Open();
            Box(form, "tbxWriteRfid").Text = "12345678";

            Assert.Equal(new[] { MyResources.writeSuccess }, Click(form, "btnWriteRfid"));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, TagBytes(4));
            var log = LogAfterSettling();
            // A write sends exactly these three commands, in this order.
            Assert.Equal(new[] { "doactive rfid_print", "text CLS", "setval rfid_wr w,h,2,1,12345678" }, log);
        }

        [Fact]
        public void Read_ShowsTheTagThePrinterHolds()
        {
            lock (standIn.Tag)
            {
                // Preset in the tag before the dialog opens, under the same lock the
                // StandInPrinter uses.
                new byte[] { 0xDE, 0xAD, 0xBE, 0xEF, 0x01, 0x02 }.CopyTo(standIn.Tag, 0);
            }
            var form = Open();
            Box(form, "tbxReadRfid").Text = "old text";
            Box(form, "tbxReadRfidLength").Text = "6";

            Assert.Empty(Click(form, "btnReadRfid"));
            // The old text is replaced by the bytes read, as uppercase hex: 6 bytes give 12
            // digits.
            Assert.Equal("DEADBEEF0102", Box(form, "tbxReadRfid").Text);
        }

        [Fact]
        public void ReadAndWrite_WritesThenShowsTheBytesReadBack()
        {
            var form = Open();
            Box(form, "tbxWriteRfid").Text = "ABCD";
            Box(form, "tbxReadRfidLength").Text = "2";

            Assert.Empty(Click(form, "btnReadAndWrite"));
            Assert.Equal("ABCD", Box(form, "tbxReadRfid").Text);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, TagBytes(2));
            // The combined action writes first and then reads back the 2 bytes given in the length
            // box.
            Assert.Contains("setval rfid_wr s,h,2,1,2,ABCD", LogAfterSettling());
        }

        [Fact]
        public void SetPowerThenGetPower_ShowsThePowerSet()
        {
            var form = Open();
            var box = Box(form, "tbxPowerLevel");
            box.Text = "30";
            Assert.Equal(new[] { MyResources.SendDataOK }, Click(form, "btnSetPower"));
            LogAfterSettling();
            // The value is checked in the StandInPrinter's store after the log settles, before it
            // is read back through the dialog.
            Assert.Equal("30", standIn.Values["rfid_power_level"]);

            box.Text = "";
            Assert.Empty(Click(form, "btnGetPower"));
            Assert.Equal("30", box.Text);
        }

        [Fact]
        public void SetRssiThenGetRssi_ShowsTheThresholdSet()
        {
            var form = Open();
            var box = Box(form, "tbxRssiLevel");
            box.Text = "200";
            Assert.Equal(new[] { MyResources.SendDataOK }, Click(form, "btnSetRssi"));
            LogAfterSettling();
            // 200 is inside what the RSSI box accepts; 256 is refused in the input tests below.
            Assert.Equal("200", standIn.Values["rfid_rssi_level"]);

            box.Text = "";
            Assert.Empty(Click(form, "btnGetRssi"));
            Assert.Equal("200", box.Text);
        }

        [Fact]
        public void Calibrate_ReportsSuccess()
        {
            var form = Open();
            Assert.Equal(new[] { MyResources.SendDataOK }, Click(form, "btnCheckRfid"));
            // Calibration sends a single command and reports success.
            Assert.Equal(new[] { "doactive rfid_calibrate" }, LogAfterSettling());
        }

        [Fact]
        public void GetVersion_ShowsTheModulesVersion()
        {
            standIn.Values["rfid_version"] = "RFID-T 2.4.1";
            var form = Open();
            // For TL31 the version button is enabled and the box editable; the next test shows
            // both turned off for a model without version support.
            Assert.True(Ui.Field<Button>(form, "btnGetRfidVersion").Enabled);
            Assert.False(Box(form, "txtRfidVersion").ReadOnly);

            Assert.Empty(Click(form, "btnGetRfidVersion"));
            Assert.Equal("RFID-T 2.4.1", Box(form, "txtRfidVersion").Text);
        }

        [Fact]
        public void GetVersion_IsDisabledForAModelWithoutVersionSupport()
        {
            var form = Open("TP80BE");
            Assert.False(Ui.Field<Button>(form, "btnGetRfidVersion").Enabled);
            Assert.True(Box(form, "txtRfidVersion").ReadOnly);
            Assert.Equal("", Box(form, "txtRfidVersion").Text);
        }

        // ---- refused input --------------------------------------------------------------

        [Theory]
        [InlineData("btnWriteRfid", "tbxWriteRfid", "123")]
        [InlineData("btnReadRfid", "tbxReadRfidLength", "3")]
        [InlineData("btnReadRfid", "tbxReadRfidLength", "14")]
        [InlineData("btnReadRfid", "tbxReadRfidLength", "four")]
        [InlineData("btnReadAndWrite", "tbxReadRfidLength", "3")]
        [InlineData("btnReadAndWrite", "tbxWriteRfid", "123")]
        [InlineData("btnSetPower", "tbxPowerLevel", "151")]
        [InlineData("btnSetRssi", "tbxRssiLevel", "256")]
        public void WrongInput_IsRefusedAndNothingIsSent(string button, string box, string text)
        {
            var form = Open();
            // Valid values in the other boxes, so only the one under test is wrong.
            Box(form, "tbxWriteRfid").Text = "ABCD";
            Box(form, "tbxReadRfidLength").Text = "2";
            Box(form, box).Text = text;

            Assert.Equal(new[] { MyResources.InputError }, Click(form, button));
            // A refused input sends nothing at all: no log line, the tag still zero and the power
            // and RSSI still at their starting values of 20 and 100.
            Assert.Empty(LogAfterSettling());
            Assert.Equal(new byte[12], TagBytes(12));
            Assert.Equal("20", standIn.Values["rfid_power_level"]);
            Assert.Equal("100", standIn.Values["rfid_rssi_level"]);
        }

        // ---- replies --------------------------------------------------------------------

        [Fact]
        public void Write_TheTagRefuses_ReportsFailure()
        {
            var form = Open();
            // 14 bytes: more than the tag's 12, so the printer answers ng.
            Box(form, "tbxWriteRfid").Text = "0102030405060708090A0B0C0D0E";

            Assert.Equal(new[] { MyResources.writeFailure }, Click(form, "btnWriteRfid"));
            Assert.Equal(new byte[12], TagBytes(12));
        }

        [Fact]
        public void ReadAndWrite_TheTagRefuses_ReportsFailureAndShowsNothing()
        {
            var form = Open();
            Box(form, "tbxReadRfid").Text = "old text";
            Box(form, "tbxWriteRfid").Text = "0102030405060708090A0B0C0D0E";
            Box(form, "tbxReadRfidLength").Text = "2";

            Assert.Equal(new[] { MyResources.writeFailure }, Click(form, "btnReadAndWrite"));
            // After a refused write the read box is cleared rather than keeping its old text.
            Assert.Equal("", Box(form, "tbxReadRfid").Text);
            Assert.Equal(new byte[12], TagBytes(12));
        }

        [Fact]
        public void Write_NoReplyComes_ReportsTimeout()
        {
            var form = Open();
            // Silent is set after Open so that loading the dialog still gets its replies.
            standIn.Silent = true;
            Box(form, "tbxWriteRfid").Text = "12345678";

            Assert.Equal(new[] { MyResources.WaitingTimeout }, Click(form, "btnWriteRfid"));
            // The dialog is enabled again after the timeout, so the user can retry.
            Assert.True(form.Enabled);
        }

        [Fact]
        public void Read_NoReplyComes_ReportsTimeoutAndShowsNothing()
        {
            var form = Open();
            standIn.Silent = true;
            Box(form, "tbxReadRfidLength").Text = "4";

            Assert.Equal(new[] { MyResources.WaitingTimeout }, Click(form, "btnReadRfid"));
            // A read that times out leaves the read box empty.
            Assert.Equal("", Box(form, "tbxReadRfid").Text);
        }
    }
}
