// Plain stand-in for the vendor's DFU / YModem firmware download dialog, which is not part of
// this project: it shows the file type and printer it was handed and closes.
namespace JalnoTra;

public class FormDFUUpdata : FirmwareDialogStandIn
{
	public FormDFUUpdata(BasePrinter tmpfPrinter) : base(tmpfPrinter)
	{
	}

	public string FileType { get; set; } = "";

	protected override string HandedSettings => "File type: " + FileType + Environment.NewLine;
}
