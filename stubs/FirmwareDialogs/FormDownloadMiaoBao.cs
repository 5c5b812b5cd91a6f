// Plain stand-in for the vendor's MiaoBao firmware download dialog, which is not part of this
// project: it shows the printer it was handed and closes.
namespace JalnoTra;

public class FormDownloadMiaoBao : FirmwareDialogStandIn
{
	public FormDownloadMiaoBao(BasePrinter tmpfPrinter) : base(tmpfPrinter)
	{
	}
}
