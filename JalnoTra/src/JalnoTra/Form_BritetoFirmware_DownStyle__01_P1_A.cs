/*
 * Sends firmware to the printer as a fixed series of request/response exchanges. The download
 * click reads the whole file into memory and then calls Act_SendAndReadResponse three ways, in
 * this order: once for the serial number, once for load-start, and once per 512-byte slice. A null
 * result ends the sequence at once, so no packet follows a failed one. Any exception ends in one
 * message box.
 */
namespace JalnoTra;

/// <summary>
/// Downloads a firmware file to a P1 printer in RalrizaP1Operations frames: asks the printer's
/// serial number and shows it, then sends LOAD_START and the file in LOAD_DATA packets. Every
/// request waits for its response frame; a missing or invalid one stops the download with a
/// message.
/// </summary>
public class Form_BritetoFirmware_DownStyle__01_P1_A : Form
{
	/// <summary>
	/// File bytes per LOAD_DATA packet.
	/// </summary>
	public const int CPacketSize = 512;

	private readonly BasePrinter printer;
	/// <summary>
	/// Only used in the window title.
	/// </summary>
	private readonly string fileType;

	private Label lblFileName;
	private TextBox txtFileName;
	private Button btnBrowse;
	private Label lblSerialNumber;
	private TextBox txtSerialNumber;
	private Label lblState;
	private Button btnDownload;
	private Button btnClose;

	public Form_BritetoFirmware_DownStyle__01_P1_A(BasePrinter tmpfPrinter, string tmpfFileType)
	{
		printer = tmpfPrinter;
		fileType = tmpfFileType;
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		lblFileName = new Label { Text = "Firmware file:", Location = new Point(12, 15), AutoSize = true };
		txtFileName = new TextBox { Name = "txtFileName", Location = new Point(110, 12), Size = new Size(280, 20) };
		btnBrowse = new Button { Name = "btnBrowse", Text = "Browse...", Location = new Point(396, 10), Size = new Size(80, 24) };
		lblSerialNumber = new Label { Text = "Serial number:", Location = new Point(12, 47), AutoSize = true };
		txtSerialNumber = new TextBox { Name = "txtSerialNumber", Location = new Point(110, 44), Size = new Size(280, 20), ReadOnly = true };
		lblState = new Label { Name = "lblState", Location = new Point(12, 76), Size = new Size(464, 20) };
		btnDownload = new Button { Name = "btnDownload", Text = "Download", Location = new Point(300, 104), Size = new Size(85, 28) };
		btnClose = new Button { Name = "btnClose", Text = "Close", Location = new Point(391, 104), Size = new Size(85, 28), DialogResult = DialogResult.Cancel };
		btnBrowse.Click += btnBrowse_Click;
		btnDownload.Click += btnDownload_Click;
		Controls.AddRange(new Control[] { lblFileName, txtFileName, btnBrowse, lblSerialNumber, txtSerialNumber, lblState, btnDownload, btnClose });
		CancelButton = btnClose;
		ClientSize = new Size(488, 144);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Firmware download (" + fileType + ") - " + printer.ModelName;
	}

	private void btnBrowse_Click(object sender, EventArgs e)
	{
		using (var zoDlg = new OpenFileDialog { Title = "Firmware file" })
		{
			if (zoDlg.ShowDialog(this) == DialogResult.OK)
			{
				txtFileName.Text = zoDlg.FileName;
			}
		}
	}

	private void btnDownload_Click(object sender, EventArgs e)
	{
		if (!File.Exists(txtFileName.Text))
		{
			MessageBox.Show("Choose the firmware file first.");
			return;
		}
		byte[] zoFile = File.ReadAllBytes(txtFileName.Text);
		// Remembered so the finally block closes the port only when it was not already open before
		// this download.
		bool zoWasOpen = printer.IsPortOpen;
		try
		{
			byte[] zoBody = null;
			RalrizaP1Operations.GetPartBa__Ralriza__MM_SYS_GET_DEV_SN(ref zoBody);
			byte[] zoRes = Act_SendAndReadResponse(zoBody);
			if (zoRes == null)
			{
				return;
			}
			// The response body holds a little-endian text length at bytes 3–4 and the text from
			// byte 5. The reader's zoLen >= 5 check guarantees those bytes exist. Math.Min stops a
			// too-large length from reading past the array.
			txtSerialNumber.Text = Encoding.ASCII.GetString(zoRes, 5, Math.Min(zoRes[3] | zoRes[4] << 8, zoRes.Length - 5));

			RalrizaP1Operations.GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref zoBody);
			if (Act_SendAndReadResponse(zoBody) == null)
			{
				return;
			}
			// For a 1300-byte file, the offsets are 0, 512 and 1024. They carry 512, 512 and 276
			// bytes as packets 0, 1 and 2. An empty file sends only load-start.
			for (int i = 0; i < zoFile.Length; i += CPacketSize)
			{
				RalrizaP1Operations.GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref zoBody, zoFile, i, Math.Min(CPacketSize, zoFile.Length - i), i / CPacketSize);
				if (Act_SendAndReadResponse(zoBody) == null)
				{
					return;
				}
				lblState.Text = "Sent " + Math.Min(i + CPacketSize, zoFile.Length) + " of " + zoFile.Length + " bytes.";
				// Repaints now, because the loop runs on the UI thread and no paint message is
				// handled until the click returns.
				lblState.Refresh();
			}
			MessageBox.Show(MyResources.SendDataOK);
		}
		catch (Exception ex)
		{
			MessageBox.Show(MyResources.SendDataErr + " " + ex.Message);
		}
		finally
		{
			if (!zoWasOpen)
			{
				printer.ClosePort();
			}
		}
	}

	/// <summary>
	/// Sends the body in an outer frame and returns the body of the printer's response frame for
	/// the same parent and child, or null (after a message) when none or an invalid one came.
	/// </summary>
	private byte[] Act_SendAndReadResponse(byte[] tmpfBody)
	{
		byte[] zoFrame = new byte[tmpfBody.Length + RalrizaP1Operations.GetPartAaPrefLen__Ralriza()];
		RalrizaP1Operations.SetPartAa__Ralriza__Head(ref zoFrame, tmpfBody);
		// The body starts at offset 4, after the four head bytes.
		Array.Copy(tmpfBody, 0, zoFrame, 4, tmpfBody.Length);
		RalrizaP1Operations.SetPartAa__Ralriza__Tail(ref zoFrame, tmpfBody);
		printer.WriteData(zoFrame, zoFrame.Length);

		byte[] zoHead = new byte[4];
		int zoCount = printer.ReadDataS(ref zoHead, 0, zoHead.Length, true);
		if (zoCount == 0)
		{
			MessageBox.Show(MyResources.WaitingTimeout);
			return null;
		}
		// This is the little-endian body length. zoRest holds the body, then 4 CRC bytes, then 1
		// tail byte. For example, zoLen 17 gives 22 bytes, with the CRC at 17–20 and the tail at
		// 21.
		int zoLen = zoHead[2] | zoHead[3] << 8;
		byte[] zoRest = new byte[zoLen + 5];
		// The && chain reads the rest only after the head checks pass. The reply must echo the
		// request's first two body bytes and carry the response type in its third.
		if (zoCount == zoHead.Length && zoHead[0] == RalrizaP1Operations.CV_PartAa_FrameHead && zoLen >= 5
			&& printer.ReadDataS(ref zoRest, 0, zoRest.Length, true) == zoRest.Length
			&& zoRest[zoLen + 4] == RalrizaP1Operations.CV_PartAa_FrameTail
			&& BitConverter.ToUInt32(zoRest, zoLen) == BasePrinter.MyCrc__01(zoRest, 0, (uint)zoLen)
			&& zoRest[0] == tmpfBody[0] && zoRest[1] == tmpfBody[1] && zoRest[2] == RalrizaP1Operations.CV_PartBaType_Response)
		{
			byte[] zoRes = new byte[zoLen];
			Array.Copy(zoRest, 0, zoRes, 0, zoLen);
			return zoRes;
		}
		MessageBox.Show(MyResources.ReadFailure);
		return null;
	}
}
