namespace JalnoTra;

partial class FormFunctionTest
{
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.ucPrinterListWithConfigure1 = new BRITETO.Printer.PrinterConfigure.ucPrinterListWithConfigure();
		this.btnFWUpdate = new System.Windows.Forms.Button();
		this.btnFWUpt = new System.Windows.Forms.Button();
		this.grpAdvancedSettings = new System.Windows.Forms.GroupBox();
		this.btnRFID = new System.Windows.Forms.Button();
		this.grpAdvancedSettings.SuspendLayout();
		this.SuspendLayout();
		// 
		// ucPrinterListWithConfigure1
		// 
		this.ucPrinterListWithConfigure1.Location = new System.Drawing.Point(12, 12);
		this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
		this.ucPrinterListWithConfigure1.Size = new System.Drawing.Size(390, 340);
		this.ucPrinterListWithConfigure1.TabIndex = 0;
		// 
		// btnFWUpdate
		// 
		this.btnFWUpdate.Location = new System.Drawing.Point(414, 15);
		this.btnFWUpdate.Name = "btnFWUpdate";
		this.btnFWUpdate.Size = new System.Drawing.Size(160, 28);
		this.btnFWUpdate.TabIndex = 1;
		this.btnFWUpdate.Text = "Firmware update";
		this.btnFWUpdate.UseVisualStyleBackColor = true;
		this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
		// 
		// btnFWUpt
		// 
		this.btnFWUpt.Location = new System.Drawing.Point(414, 49);
		this.btnFWUpt.Name = "btnFWUpt";
		this.btnFWUpt.Size = new System.Drawing.Size(160, 28);
		this.btnFWUpt.TabIndex = 2;
		this.btnFWUpt.Text = "YModem update";
		this.btnFWUpt.UseVisualStyleBackColor = true;
		this.btnFWUpt.Click += new System.EventHandler(this.btnFWUpt_Click);
		// 
		// grpAdvancedSettings
		// 
		this.grpAdvancedSettings.Controls.Add(this.btnRFID);
		this.grpAdvancedSettings.Location = new System.Drawing.Point(414, 87);
		this.grpAdvancedSettings.Name = "grpAdvancedSettings";
		this.grpAdvancedSettings.Size = new System.Drawing.Size(160, 64);
		this.grpAdvancedSettings.TabIndex = 3;
		this.grpAdvancedSettings.TabStop = false;
		this.grpAdvancedSettings.Text = "Advanced settings";
		// 
		// btnRFID
		// 
		this.btnRFID.Location = new System.Drawing.Point(6, 24);
		this.btnRFID.Name = "btnRFID";
		this.btnRFID.Size = new System.Drawing.Size(148, 28);
		this.btnRFID.TabIndex = 0;
		this.btnRFID.Text = "RFID test";
		this.btnRFID.UseVisualStyleBackColor = true;
		this.btnRFID.Click += new System.EventHandler(this.btnRFID_Click);
		// 
		// FormFunctionTest
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(586, 364);
		this.Controls.Add(this.ucPrinterListWithConfigure1);
		this.Controls.Add(this.btnFWUpdate);
		this.Controls.Add(this.btnFWUpt);
		this.Controls.Add(this.grpAdvancedSettings);
		this.Name = "FormFunctionTest";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "JalnoTra - Printer utility";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunctionTest_FormClosed);
		this.grpAdvancedSettings.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	private BRITETO.Printer.PrinterConfigure.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
	private System.Windows.Forms.Button btnFWUpdate;
	private System.Windows.Forms.Button btnFWUpt;
	private System.Windows.Forms.GroupBox grpAdvancedSettings;
	private System.Windows.Forms.Button btnRFID;
}
