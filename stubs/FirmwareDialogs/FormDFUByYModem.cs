// Plain stand-in for the vendor's YModem firmware download dialog over a COM port, which is not
// part of this project: it shows the port setting and printer it was handed and closes.
namespace JalnoTra;

public class FormDFUByYModem : FirmwareDialogStandIn
{
	public FormDFUByYModem() : base(null)
	{
	}

	/// <summary>
	/// The COM port setting, e.g. "COM1,115200".
	/// </summary>
	public string ComSetting { get; set; } = "";

	public void SetPrinter(BasePrinter tmpfPrinter)
	{
		Printer = tmpfPrinter;
	}

	protected override string HandedSettings => "Port setting: " + ComSetting + Environment.NewLine;
}
