using System;
using System.Windows.Forms;
using BRITETO.Printer.Settings;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// The list of printers the user works with: each entry is "Model | PortType | Port", with
    /// " | Baud" after it for COM. Configure opens the settings form for the selected one.
    /// </summary>
    public partial class ucPrinterListWithConfigure : UserControl
    {
        public ucPrinterListWithConfigure()
        {
            InitializeComponent();

            cmbModel.Items.AddRange(Standard.SupportPrinterList);
            if (cmbModel.Items.Count > 0)
            {
                cmbModel.SelectedIndex = 0;
            }
            cmbPortType.SelectedIndex = 0;
            cmbBaudRate.Text = "9600";
        }

        /// <summary>
        /// The selected entry as a printer (model, port type, port and, for COM, baud rate); null
        /// when nothing is selected.
        /// </summary>
        public Standard GetSelectedPrinter()
        {
            if (lstPrinter.SelectedIndex < 0)
            {
                return null;
            }
            string[] sParts = lstPrinter.SelectedItem.ToString().Split('|');
            Standard tmpPrinter = new Standard(sParts[0].Trim());
            tmpPrinter.PortType = sParts[1].Trim();
            tmpPrinter.PortName = sParts[2].Trim();
            if (tmpPrinter.PortType == "COM")
            {
                tmpPrinter.BaudRate = int.Parse(sParts[3].Trim());
            }
            return tmpPrinter;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sEntry = cmbModel.Text + " | " + cmbPortType.Text + " | " + txtPort.Text.Trim();
            if (cmbPortType.Text == "COM")
            {
                sEntry = sEntry + " | " + cmbBaudRate.Text;
            }
            lstPrinter.SelectedIndex = lstPrinter.Items.Add(sEntry);
        }

        /// <summary>
        /// Makes the selected printer the current one and opens its settings form.
        /// </summary>
        private void btnConfigure_Click(object sender, EventArgs e)
        {
            Standard tmpPrinter = GetSelectedPrinter();
            if (tmpPrinter == null)
            {
                return;
            }
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = tmpPrinter.ModelName;
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            using (FormSetting_TP80BE frmSetting = new FormSetting_TP80BE(tmpPrinter))
            {
                frmSetting.ShowDialog();
            }
            // The form's Get AD leaves the port open; the printer is this method's own, so its
            // connection ends with the form and the printer is free for the next one.
            tmpPrinter.ClosePort();
        }

        /// <summary>
        /// The baud rate only means something for a COM port.
        /// </summary>
        private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBaudRate.Enabled = cmbPortType.Text == "COM";
        }
    }
}
