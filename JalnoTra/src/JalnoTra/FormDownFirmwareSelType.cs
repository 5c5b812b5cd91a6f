/*
 * A fixed two-choice dialog: OK stores the choice in public fields, then closes; Cancel closes
 * through its DialogResult and keeps the defaults.
 */
namespace JalnoTra;

/// <summary>
/// Asks which kind of firmware file is downloaded when the printer does not report its update
/// method. OK gives Res_StateIsY true and Res_DownFirmwareType; Cancel leaves Res_StateIsY false.
/// </summary>
public class FormDownFirmwareSelType : Form
{
	public bool Res_StateIsY = false;
	public int Res_DownFirmwareType = GlobalConstVar.CV_DownFirmware_001_DFU01;

	private RadioButton rdoDFU;
	private RadioButton rdoBIN;
	private Button btnOK;
	private Button btnCancel;

	public FormDownFirmwareSelType()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		rdoDFU = new RadioButton { Name = "rdoDFU", Text = "DFU file", Location = new Point(20, 16), AutoSize = true, Checked = true };
		rdoBIN = new RadioButton { Name = "rdoBIN", Text = "BIN file", Location = new Point(20, 44), AutoSize = true };
		btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(20, 80), Size = new Size(90, 28) };
		btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(120, 80), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
		btnOK.Click += btnOK_Click;
		Controls.AddRange(new Control[] { rdoDFU, rdoBIN, btnOK, btnCancel });
		AcceptButton = btnOK;
		CancelButton = btnCancel;
		ClientSize = new Size(232, 124);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Firmware file type";
	}

	private void btnOK_Click(object sender, EventArgs e)
	{
		Res_StateIsY = true;
		// Anything other than BIN gives DFU, the same value as the field's default.
		Res_DownFirmwareType = rdoBIN.Checked ? GlobalConstVar.CV_DownFirmware_002_BIN01 : GlobalConstVar.CV_DownFirmware_001_DFU01;
		DialogResult = DialogResult.OK;
		Close();
	}
}
