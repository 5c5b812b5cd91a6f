// Plain stand-in for the vendor's general download dialog, which is not part of this project:
// it shows the printer it was handed and closes.
namespace JalnoTra;

public class FormGDL : FirmwareDialogStandIn
{
	public FormGDL(BasePrinter tmpfPrinter) : base(tmpfPrinter)
	{
	}
}
