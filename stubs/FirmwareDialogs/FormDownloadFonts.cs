// Plain stand-in for the vendor's font / head file download dialog, which is not part of this
// project: it shows the download kind and printer it was handed and closes.
namespace JalnoTra;

public class FormDownloadFonts : FirmwareDialogStandIn
{
	public FormDownloadFonts(BasePrinter tmpfPrinter, string tmpfKind) : base(tmpfPrinter)
	{
		Kind = tmpfKind;
	}

	/// <summary>
	/// What is downloaded, e.g. "HeadFile".
	/// </summary>
	public string Kind { get; }

	protected override string HandedSettings => "Kind: " + Kind + Environment.NewLine;
}
