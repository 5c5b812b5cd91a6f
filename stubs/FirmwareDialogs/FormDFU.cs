// Plain stand-in for the vendor's DFU firmware download dialog, which is not part of this
// project: it shows whether it would send the download command first, and the printer, and closes.
namespace JalnoTra;

public class FormDFU : FirmwareDialogStandIn
{
	public FormDFU(BasePrinter tmpfPrinter) : base(tmpfPrinter)
	{
	}

	/// <summary>
	/// Whether the dialog sends the printer the command that enters download mode.
	/// </summary>
	public bool bSendCMD { get; set; } = true;

	protected override string HandedSettings => "Send download command: " + (bSendCMD ? "yes" : "no") + Environment.NewLine;
}
