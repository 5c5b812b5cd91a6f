namespace JalnoTra;

public partial class FormFunctionTest
{
	/// <summary>
	/// The printer of the selected list entry, built by SetCurrentPrinter.
	/// </summary>
	private BasePrinter printer;

	/// <summary>
	/// The selected model wrapped in commas (",TP80BE,"), as the model lists are read.
	/// </summary>
	private string strPrinterName = ",,";

	/// <summary>
	/// Set when the list selection changes: the next action builds the printer again first.
	/// </summary>
	private bool portChanged = true;

	private readonly bool _IsDALNERIX = Standard.company == OemCompany.BRITETO;
	private readonly bool _IsKM = Standard.company == OemCompany.KM;

	[DllImport("shell32.dll")]
	private static extern IntPtr ShellExecute(IntPtr hwnd, StringBuilder lpOperation, StringBuilder lpFile, StringBuilder lpParameters, StringBuilder lpDirectory, int nShowCmd);

	public FormFunctionTest()
	{
		InitializeComponent();
		ucPrinterListWithConfigure1.lstPrinter.SelectedIndexChanged += lstPrinter_SelectedIndexChanged;
		Act_ShowAdvancedSettings();
	}

	private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
	{
		portChanged = true;
		Standard zoSelected = ucPrinterListWithConfigure1.GetSelectedPrinter();
		strPrinterName = "," + (zoSelected == null ? "" : zoSelected.ModelName) + ",";
		Act_ShowAdvancedSettings();
	}

	private void Act_ShowAdvancedSettings()
	{
		grpAdvancedSettings.Visible = IsAdvancedSettings();
		btnRFID.Visible = GlobalConst.IsbtnRFID.Contains(strPrinterName);
	}

	/// <summary>
	/// Builds the printer from the selected list entry and makes it the current one everywhere.
	/// </summary>
	private void SetCurrentPrinter()
	{
		printer = ucPrinterListWithConfigure1.GetSelectedPrinter();
		string zoModelName = printer == null ? "" : printer.ModelName;
		strPrinterName = "," + zoModelName + ",";
		GlobalDevBriteto.MY_SetPrinter(printer);
		GlobalCmnDalnerixVar.CurrBriteto.TheModelName = zoModelName;
		GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
		GlobalDalnerixVar.PrinterBasName = zoModelName;
		portChanged = false;
	}

	/// <summary>
	/// The port setting of a list entry "Model | PortType | Port[ | Baud]": the port, followed by
	/// ",Baud" when tmpfWithBaudIsY and the entry has one ("COM1,115200").
	/// </summary>
	private string Act_LtT_GetBritetoPortSetting(string tmpfEntryText, bool tmpfWithBaudIsY)
	{
		string[] zoParts = tmpfEntryText.Split('|');
		if (zoParts.Length < 3)
		{
			return "";
		}
		string zoRs = zoParts[2].Trim();
		if (tmpfWithBaudIsY && zoParts.Length > 3)
		{
			zoRs += "," + zoParts[3].Trim();
		}
		return zoRs;
	}

	private void btnRFID_Click(object sender, EventArgs e)
	{
		if (portChanged)
		{
			SetCurrentPrinter();
		}
		var f = new FormRfidTest();
		f.SetPrinter(printer);
		f.ShowDialog();
	}
}
