// Plain stand-in base for the vendor's firmware download dialogs, which are not part of this
// project (their file formats are the vendor's): a dialog that shows what it was handed and closes.
namespace JalnoTra;

public class FirmwareDialogStandIn : Form
{
	private readonly Label lblHanded;

	protected FirmwareDialogStandIn(BasePrinter tmpfPrinter)
	{
		Printer = tmpfPrinter;
		lblHanded = new Label { Name = "lblHanded", Dock = DockStyle.Fill, Padding = new Padding(8) };
		var btnClose = new Button { Name = "btnClose", Text = "Close", Dock = DockStyle.Bottom, Height = 28, DialogResult = DialogResult.Cancel };
		Controls.Add(lblHanded);
		Controls.Add(btnClose);
		CancelButton = btnClose;
		ClientSize = new Size(360, 140);
		StartPosition = FormStartPosition.CenterParent;
		Text = GetType().Name + " (stand-in)";
	}

	/// <summary>
	/// The printer the dialog was handed; null when none was.
	/// </summary>
	public BasePrinter Printer { get; protected set; }

	/// <summary>
	/// The settings the dialog was handed, one per line, for the label.
	/// </summary>
	protected virtual string HandedSettings => "";

	protected override void OnLoad(EventArgs e)
	{
		lblHanded.Text = GetType().Name + Environment.NewLine + HandedSettings
			+ (Printer == null ? "Printer: none" : "Printer: " + Printer.ModelName + " on " + Printer.PortType + " " + Printer.PortName);
		base.OnLoad(e);
	}
}
