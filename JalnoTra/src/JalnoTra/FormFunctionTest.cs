/*
 * Decides whether a printer model gets the advanced settings, and runs the firmware update for the
 * connected printer. The update first corrects the model name from the firmware version or the
 * enabled ports. Each rename is written to printer, to the shared device holders and to
 * strPrinterName in the comma-wrapped form used by the Contains checks. It then picks one update
 * type from ordered model lists and opens the matching dialog, or sends a command directly.
 * Closing the form can restart helper programs listed in the registry, and small helpers read the
 * selected printer's text.
 */
#region Using Directives

global using Microsoft.Win32;
global using BRITETO.Printer;
global using BRITETO.Printer.Settings;
global using System;
global using System.Collections.Generic;
global using System.Data;
global using System.Drawing;
global using System.Drawing.Imaging;
global using System.Globalization;
global using System.IO;
global using System.Reflection;
global using System.Runtime.InteropServices;
global using System.Text;
global using System.Threading;
global using System.Threading.Tasks;
global using System.Windows.Forms;

#endregion

namespace JalnoTra;

public partial class FormFunctionTest : Form
{
	/// <summary>
	/// The rules are ORed and none sets zoFlg back to false, so the result is true if any single
	/// rule matches and their order does not change it. Some rules need the model to be in a list.
	/// Others need it to be missing from a list (the negated N-prefixed checks). Many also require
	/// Program.ProgramType to be one of the listed mode strings.
	/// </summary>
	private bool IsAdvancedSettings_Part1()
	{
		//--------------   厂商权限
		bool zoFlg = false;

		// This is the only rule that grants -Technical mode, and it applies only to models missing
		// from this list.
		if (!GlobalConst.NIsbtnHardwareInfo.Contains(strPrinterName))
		{
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-Technical"
				 || Program.ProgramType == "-DQA")
			{
				zoFlg = true;
			}
		}
		if (GlobalConst.IsbtnSetingAD.Contains(strPrinterName))
			zoFlg = true;
		if (GlobalConst.FormSetting_PT562_Setting.Contains(strPrinterName))
			zoFlg = true;
		if (GlobalConst.TP585W_WiFiSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnRFID.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSellPrint.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnLabelStyleSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnDIPSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName))
			zoFlg = true;
		if (GlobalConst.IsbtnEthernetSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnStartLearn.Contains(strPrinterName))
			zoFlg = true;
		// These rules add a mode condition on top of list membership, so a listed model in any
		// other mode does not qualify through them.
		if (GlobalConst.IsbtnCLSLearnFlag.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnMaintenanceCounter.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnDownloadWebPage.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		// This is a negated check: every model missing from the list qualifies when the mode is
		// Factory, RAD or DQA.
		if (!GlobalConst.NIsButtonIDSN.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		// This is the only rule that looks at -Dealer mode, and it accepts every model missing
		// from NIsbtnIDSN.
		if (!GlobalConst.NIsbtnIDSN.Contains(strPrinterName))
			if (Program.ProgramType == "-Dealer")
				zoFlg = true;

		if (GlobalConst.IsbtnUSBSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnTempletManage.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName))
			zoFlg = true;
		if (!GlobalConst.IsbtnFactorySetting.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		// This one is narrower than the others: it covers only Factory and DQA, and only models
		// missing from BoardDesi.
		if (!GlobalConst.BoardDesi.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnBlackMarkSetting.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetManufactureID.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnSetSecretKey.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnSetManufactureDate.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;
		if (GlobalConst.IsbtnU.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnStandby.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnPrintBTName.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnChangeTO.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnDLDefaultPrint.Contains(strPrinterName))
			zoFlg = true;
		if (GlobalConst.IsbtnDLEV.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetTPBT.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetArabic.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetEthernetMAC.Contains(strPrinterName))
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;

		if (GlobalConst.IsbtnHeadLength.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetPrintDirection.Contains(strPrinterName))
			zoFlg = true;

		// This makes the result true for every model in Factory, RAD or DQA mode. The
		// model-specific rules therefore only decide the outcome in other modes.
		if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
			zoFlg = true;

		if (GlobalConst.IsbtnDFUByBT.Contains(strPrinterName))
			zoFlg = true;

		if (GlobalConst.IsbtnSetLineDot.Contains(strPrinterName))
			zoFlg = true;

		// Outside those modes the model still qualifies if it is also in the secondary visibility
		// list.
		if (GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName))
		{
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				zoFlg = true;
			else if (GlobalConst.FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY.Contains(strPrinterName))
				zoFlg = true;
		}
		// This rule asks the shared current-device object, passing false as the second argument,
		// instead of checking a constant list.
		if (GlobalCmnDalnerixVar.CurrBriteto.GetFTN_btnWifiFwUpdate_VisibleIsY(strPrinterName,false))
		{
			zoFlg = true;
		}
		if (GlobalConst.LogoSetting.Contains(strPrinterName))
			zoFlg = true;

		return zoFlg;
	}

	/// <summary>
	/// Delegates entirely to Part1 and adds no rules of its own.
	/// </summary>
	private bool IsAdvancedSettings()
	{
		return IsAdvancedSettings_Part1();
	}

	/// <summary>
	/// The button only triggers Action_FWUpdate, which holds all the logic.
	/// </summary>
	private void btnFWUpdate_Click(object sender, EventArgs e)
	{
		Action_FWUpdate();
	}

	/// <summary>
	/// The steps are: confirm, refresh the printer if its port changed, correct the model name, run
	/// the optional connection and name checks, choose zoUpdateType, then dispatch. Any return
	/// inside the try still runs finally, which closes the port whenever printer is not null.
	/// </summary>
	private void Action_FWUpdate()
	{
		var zoKnowBolErr = false;
		// This is only a starting value. The selection chain always overwrites it, because its
		// last step assigns type 013 when no list matched.
		int zoUpdateType = GlobalConstVar.FirmwareUpdateType_000;
		// For models in this list, answering No returns before the try block, so nothing has been
		// opened and nothing needs closing.
		if (GlobalConst.IsbtnWriteMachineCode.Contains(strPrinterName))
			if (MessageBox.Show(MyResources.ms1 + Environment.NewLine + MyResources.ms2, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

		bool zB = false;
		try
		{
			// Rebuilds printer from the current selection so the version and port queries below go
			// to the newly chosen device.
			if (portChanged)
			{
				SetCurrentPrinter();
			}

			// The answer to this debug prompt is not read here.
			if (GlobalUtilityVar.GIsDebug)
			{
				GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?");
			}

			// When a block below renames the model, it writes the same name into every holder it
			// updates. Later list checks then see the corrected name, not the one first reported.
			if (printer != null)
			{
				if (GlobalConst.Elgini9Setting.Contains(","+printer.ModelName+","))
				{
					// The cut flag is set to the inverse of the 2.00.00 version check.
					GlobalConst.Isi9Cut = !(printer.CheckVersionESC("2.00.00"));
					if(!printer.CheckVersionESC("3.00.00"))
					{
						// A failed 3.00.00 check renames the model in all five places that hold
						// the name, including the library's current-device and base-name fields.
						printer.ModelName = "LORVITEC i9A";
						GlobalDevBriteto.ModelName = "LORVITEC i9A";
						strPrinterName = ",LORVITEC i9A,";

						BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "LORVITEC i9A";
						BRITETO.Printer.GlobalDalnerixVar.PrinterBasName = "LORVITEC i9A";
					}
				}

				// This reads GlobalDevBriteto.ModelName, which the block above may have just
				// changed, so the order of these blocks matters.
				if (GlobalConst.RTP80Setting.Contains(","+GlobalDevBriteto.ModelName+",") &&
					!printer.CheckVersionESC("1.01.00"))
				{
					printer.ModelName = "TP80BE";

					GlobalDevBriteto.ModelName = "TP80BE";
					strPrinterName = ",TP80BE,";

					GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80BE";
					GlobalDalnerixVar.PrinterBasName = "TP80BE";
				}

				// Both branches rename, choosing the name by the 2.00.00 check. Unlike the other
				// rename blocks, this one leaves TheModelName and PrinterBasName unchanged.
				if(GlobalConst.TP809DALNERIX.Contains(","+GlobalDevBriteto.ModelName+",") )
				{
					if(!printer.CheckVersionESC("2.00.00"))
					{
						printer.ModelName = "TP809-F";
						GlobalDevBriteto.ModelName = "TP809-F";
						strPrinterName = ",TP809-F,";
					}
					else
					{
						printer.ModelName = "TP809";
						GlobalDevBriteto.ModelName = "TP809";
						strPrinterName = ",TP809,";
					}
				}

				//--------------TP80BE
				if (printer.ModelName == "TP80BE" || printer.ModelName == "TP80BE-F")
				{
					// This also runs after a rename at the block above. For example, a model just
					// renamed there on an old firmware is then re-split here by the 2.00.00 check,
					// and only printer, GlobalDevBriteto and strPrinterName are updated.
					if (!printer.CheckVersionESC("2.00.00"))
					{
						printer.ModelName = "TP80BE-F";
						GlobalDevBriteto.ModelName = "TP80BE-F";
						strPrinterName = ",TP80BE-F,";
					}
					else
					{
						printer.ModelName = "TP80BE";

						GlobalDevBriteto.ModelName = "TP80BE";
						strPrinterName = ",TP80BE,";
					}
				}
				// The variant is chosen from three port settings. Bluetooth off, Wi-Fi off and
				// network on gives one name. Bluetooth and Wi-Fi on with network off gives a
				// second. All three on gives a third. Any other combination keeps the current
				// name.
				if (GlobalConst.PrinterType_TP80NS.Contains(","+GlobalDevBriteto.ModelName+","))
				{
					bool TheModelNameNeedChange_wl_bt = printer.GetConnectPort(Command_Key.PARA_bt_mode);
					bool TheModelNameNeedChange_wl_wifi = printer.GetConnectPort(Command_Key.PARA_WifiSwitch);
					bool TheModelNameNeedChange_eth = printer.GetConnectPort(Command_Key.PARA_NetSwitch);
					if (!TheModelNameNeedChange_wl_bt && !TheModelNameNeedChange_wl_wifi && TheModelNameNeedChange_eth)
					{
						printer.ModelName = "TP80N-M";
						GlobalDevBriteto.ModelName = "TP80N-M";
						strPrinterName = ",TP80N-M,";

						GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80N-M";
						GlobalDalnerixVar.PrinterBasName = "TP80N-M";
						// Only when the support list uses the factory style does one more setting
						// move the network-only variant to a further name.
						if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
						{
							if(printer.GetConnectPort(Command_Key.PARA_Netpage_UserName))
							{
								printer.ModelName = "TP80N-H";
								GlobalDevBriteto.ModelName = "TP80N-H";
								strPrinterName = ",TP80N-H,";

								GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80N-H";
								GlobalDalnerixVar.PrinterBasName = "TP80N-H";
							}
						}
					}
					else if (TheModelNameNeedChange_wl_bt && TheModelNameNeedChange_wl_wifi && !TheModelNameNeedChange_eth)
					{
						printer.ModelName = "TP80NB-M";
						GlobalDevBriteto.ModelName = "TP80NB-M";
						strPrinterName = ",TP80NB-M,";

						GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NB-M";
						GlobalDalnerixVar.PrinterBasName = "TP80NB-M";
					}
					else if (TheModelNameNeedChange_wl_bt && TheModelNameNeedChange_wl_wifi && TheModelNameNeedChange_eth)
					{
						printer.ModelName = "TP80NS";
						GlobalDevBriteto.ModelName = "TP80NS";
						strPrinterName = ",TP80NS,";

						GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
						GlobalDalnerixVar.PrinterBasName = "TP80NS";
					}
				}

				// Runs once after all the rename blocks, whether or not any rename happened.
				GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
			}

			// Gives printer to the global device holder only when that holder is empty; an
			// existing object is kept.
			if (GlobalDevBriteto.MYPriObjIsNull())
			{
				GlobalDevBriteto.MY_SetPrinter(printer);
			}

			// This connection test runs before any update. A returned message is shown and stops
			// the update, and a false result with no message also stops it silently.
			if (GlobalConst.FTN_CheckCnt.Contains(","+ GlobalDevBriteto.ModelName+",") && GlobalCmnDalnerixVar.OemTC.IsSupportCntTest && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
			{
				bool zor = false;
				string zotx = "";
				bool CheckImageWidthIsQzrlabel=true;
				zor = GlobalDevBriteto.GetConnectTest(ref zotx , CheckImageWidthIsQzrlabel);
				if (!string.IsNullOrEmpty(zotx))
				{
					GlobalCmnVar.ShowDefMsg(zotx);
					return;
				}
				if (!zor)
					return;
			}

			if (GlobalConst.FTN_CheckDevBritetoName.Contains(","+GlobalDevBriteto.ModelName+",") && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
			{
				if (!GlobalDevBriteto.CheckDevBritetoName())
					return;
			}

			// The read timeout is logged here and again in finally, so both values can be compared
			// around the update.
			if (printer != null)
				printer.ReadOldData();
			GlobalCmnVar.TempLog(printer?.ReadTimeout.ToString());

			// Each test below runs only while zB is false, so the first list that matches wins and
			// later lists cannot override it. For example, a model in both DFU_YModemCOM and
			// DFU_YModem, and in none of the lists checked between them, gets type 002 on a COM
			// port but falls through to 006 on USB.
			zB = false;
			if (!zB && GlobalConst.UpdateFirmwareMiaoBao.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_016;
				zB = true;
			}
			// These two lists are matched on the name mapped through ModelName2ModelName with
			// ContainsBritetoName, not by a raw Contains on strPrinterName.
			if (!zB && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_BritetoFirmware_DownStyle__03_P1_A))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_015;
				zB = true;
			}
			if (!zB && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.UpdateFirmware_X1))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_014;
				zB = true;
			}
			if (!zB)
			{
				// This case needs three things: a marker file on disk, a COM port, and this single
				// model name.
				if (!zB && File.Exists("C:\\xx20190807083000__20201110_142501.txt")&& printer.PortType == "COM"
					&& ",HM-A300S,".Contains(strPrinterName))
				{
					zoUpdateType = GlobalConstVar.FirmwareUpdateType_001;
					zB = true;
				}

				//--------------DFU-WithDoOtaInPacket-with COM
				if (!zB && GlobalConst.FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM.Contains(strPrinterName) && printer.PortType == "COM")
				{
					zoUpdateType = GlobalConstVar.FirmwareUpdateType_001;
					zB = true;
				}
				//--------------DFU-WithDoOtaInPacket-with USB
				if (!zB && GlobalConst.DFU_YModemUSB.Contains(strPrinterName) && printer.PortType == "USB")
				{
					zoUpdateType = GlobalConstVar.FirmwareUpdateType_001;
					zB = true;
				}
			}

			//--------------DFU-YModem
			if (!zB && GlobalConst.DFU_YModemCOM.Contains(strPrinterName) && printer.PortType == "COM")
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_002;
				zB = true;
			}

			if (!zB && GlobalConst.UpdateLikeLM31.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_001;
				zB = true;
			}

			if (!zB && GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_003;
				zB = true;
			}

			if (!zB && GlobalConst.DFU_HT100Mode.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_004;
				zB = true;
			}

			if (!zB && GlobalConst.DFU_MPT725.Contains(strPrinterName) && printer.PortType == "COM")
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_005;
				zB = true;
			}
			if (!zB && GlobalConst.DFU_YModem.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_006;
				zB = true;
			}

			if (!zB && GlobalConst.DFU_Command_NoCall.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_007;
				zB = true;
			}

			// Within DFU_Command, models that are also in the T3180 download-key list get type 012
			// instead of 008.
			if (!zB && GlobalConst.DFU_Command.Contains(strPrinterName))
			{
				if (GlobalConst.FormConfigurationPrinting_Downkey_T3180.Contains(strPrinterName))
				{
					zoUpdateType = GlobalConstVar.FirmwareUpdateType_012;
				}
				else
				{
					zoUpdateType = GlobalConstVar.FirmwareUpdateType_008;
				}
				zB = true;
			}
			if (!zB && GlobalConst.PPTII_Serial.Contains(strPrinterName) && printer.PortType == "LPT")
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_009;
				zB = true;
			}

			// Type 101 is tested before 010 and 011, so a model in more than one of these lists
			// gets 101.
			if (!zB && GlobalConst.UpdateFirmwareDfuBin.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_101;

				zB = true;
			}
			if (!zB && GlobalConst.UpdateFirmwareBin.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_010;
				zB = true;
			}
			if (!zB && GlobalConst.UpdateFirmwareOta1B.Contains(strPrinterName))
			{
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_011;
				zB = true;
			}
			//-------------- HW-Command
			if (!zB)
			{
				// Fallback when nothing matched, which guarantees the chain always sets a type.
				zoUpdateType = GlobalConstVar.FirmwareUpdateType_013;
				zB = true;
			}
			// In debug builds the chosen type is shown and can be replaced by a typed number, and
			// the dispatch below then follows that number.
			if (GlobalUtilityVar.GIsDebug)
			{
				zoUpdateType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetFirmwareUpdateType:", "Title:Test - SetFirmwareUpdateType", zoUpdateType.ToString());
			}

			// Each type maps to one branch. A number that matches no branch, which is only
			// possible through the debug input, does nothing.
			if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_001)
			{
				FormDFUUpdata tmpFrmdFUUpdata = new FormDFUUpdata(printer);
				if (GlobalConst.YivDFUMox2.Contains(strPrinterName))
				{
					tmpFrmdFUUpdata.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
				}
				else
				{
					tmpFrmdFUUpdata.FileType = GlobalConstVar.CV_DownFileType__01_YMode;
				}
				tmpFrmdFUUpdata.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_002)
			{
				FormDFUByYModem zoFrm = new FormDFUByYModem();
				zoFrm.SetPrinter(printer);
				// The port settings are built from the untrimmed printer list text.
				zoFrm.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);


				zoFrm.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_003)
			{
				// Remembers whether the port was already open, so this branch closes it afterwards
				// only if it opened it itself.
				bool zoWasOpen = printer.IsPortOpen;
				if (!zoWasOpen)
				{
					printer.OpenPort();
				}
				FormGDL zoFrm = new FormGDL(printer);
				zoFrm.ShowDialog();

				if (!zoWasOpen && printer.IsPortOpen)
				{
					printer.ClosePort();
				}
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_004)
			{
				// The port is opened before the font dialog and closed by finally.
				printer.OpenPort();
				new FormDownloadFonts(printer, "HeadFile").ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_005)
			{
				new FormDFUByYModem() { ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true) }.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_006)
			{
				new FormDFUByYModem() { ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true) }.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_007)
			{
				// These fixed bytes are written directly to the port. No dialog is shown for this
				// type.
				List<byte> tmpNewDAtaList = new List<byte>();
				tmpNewDAtaList.Add(0x1D);
				tmpNewDAtaList.Add(0x75);
				tmpNewDAtaList.Add(0x55);
				tmpNewDAtaList.Add(0xAA);


				// On USB the port is opened and closed once before the open that is used for
				// writing.
				if (printer.PortType == "USB")
				{
					printer.OpenPort();
					printer.ClosePort();
				}
				printer.OpenPort();
				printer.WriteData(tmpNewDAtaList.ToArray(), tmpNewDAtaList.Count);
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_008)
			{
				FormDFU frmDFU = new FormDFU(printer);
				frmDFU.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_009)
			{
				FormDFUUpdata zoFrmdFUUpdata = new FormDFUUpdata(printer);
				zoFrmdFUUpdata.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_101
				|| zoUpdateType == GlobalConstVar.FirmwareUpdateType_010
				|| zoUpdateType == GlobalConstVar.FirmwareUpdateType_011)
			{
				// Types 101 and 011 first read the update method from the device. A failed read
				// leaves the method empty, which leads to the manual choice below.
				if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_101)
				{
					PrinterGDS tmpprintwerGds = new PrinterGDS(printer);
					String methodTypeFlag = "";
					try
					{
						methodTypeFlag = tmpprintwerGds.GetVal(PrinterGDS.PARA_update_method);
					}
					catch
					{
						methodTypeFlag = "";
					}
					// If the device reports neither method, the user picks one. If the dialog is
					// cancelled, the value stays unrecognized and the DFU path below is taken. An
					// unknown choice is also mapped to DFU.
					if (methodTypeFlag.ToUpper() != Command_value_update_method.DFU && methodTypeFlag.ToUpper() != Command_value_update_method.OTA_Image)
					{
						FormDownFirmwareSelType tmpFrm02 = new FormDownFirmwareSelType();
						tmpFrm02.ShowDialog();
						if (tmpFrm02.Res_StateIsY)
						{
							if (tmpFrm02.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_001_DFU01)
							{
								methodTypeFlag = Command_value_update_method.DFU;
							}
							else if (tmpFrm02.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_002_BIN01)
							{
								methodTypeFlag = Command_value_update_method.OTA_Image;
							}
							else
							{
								methodTypeFlag = Command_value_update_method.DFU;
							}
						}
					}
					if (methodTypeFlag.ToUpper() == Command_value_update_method.OTA_Image)
					{
						FormDFUUpdata tmpFrmDFU = new FormDFUUpdata(printer);
						tmpFrmDFU.FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;

						// Models in Update_D310 replace the file type with a fixed value.
						if (GlobalConst.Update_D310.Contains(strPrinterName))
						{
							tmpFrmDFU.FileType = "eicgh8c";
						}

						tmpFrmDFU.ShowDialog();

					}
					else
					{
						FormDFU frmDFU = new FormDFU(printer);
						frmDFU.ShowDialog();
					}
				}
				else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_010)
				{
					printer.SendCMD(0x7B); //进入OTA模式
					new FormDFUUpdata(printer) { FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket }.ShowDialog();
				}
				else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_011)
				{
					// Type 011 sets the model name on printer only, not in the global holders or
					// strPrinterName, before it reads the method.
					printer.ModelName = "TP-Q3";
					PrinterGDS tmpprintwerGds = new PrinterGDS(printer);
					String methodTypeFlag = "";
					try
					{
						methodTypeFlag = tmpprintwerGds.GetVal(PrinterGDS.PARA_update_method);
					}
					catch
					{
						methodTypeFlag = "";
					}
					if (methodTypeFlag.ToUpper() != Command_value_update_method.DFU && methodTypeFlag.ToUpper() != Command_value_update_method.OTA_Image)
					{
						FormDownFirmwareSelType tmpFrm02 = new FormDownFirmwareSelType();
						tmpFrm02.ShowDialog();
						if (tmpFrm02.Res_StateIsY)
						{
							if (tmpFrm02.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_001_DFU01)
							{
								methodTypeFlag = Command_value_update_method.DFU;
							}
							else if (tmpFrm02.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_002_BIN01)
							{
								methodTypeFlag = Command_value_update_method.OTA_Image;
							}
							else
							{
								methodTypeFlag = Command_value_update_method.DFU;
							}
						}
					}
					if (methodTypeFlag.ToUpper() == Command_value_update_method.OTA_Image)
					{
						// On the OTA path this type sends a different command byte from type 010
						// and uses the YMode file type.
						printer.SendCMD(0x7E); //进入OTA模式
						new FormDFUUpdata(printer) { FileType = GlobalConstVar.CV_DownFileType__01_YMode }.ShowDialog();
					}
					else
					{
						FormDFU frmDFU = new FormDFU(printer);
						frmDFU.ShowDialog();
					}
				}
				// Returns from inside the try, so finally still closes the port.
				return;
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_012)
			{
				FormDFUUpdata zoFrmdFUUpdata = new FormDFUUpdata(printer);
				zoFrmdFUUpdata.FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
				zoFrmdFUUpdata.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_013)
			{
				// Waits 500 ms before opening the DFU form with bSendCMD turned off.
				System.Threading.Thread.Sleep(500);
				FormDFU frmDFU = new FormDFU(printer);
				frmDFU.bSendCMD = false;
				frmDFU.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_014)
			{
				FormDFUUpdata zoFrmdFUUpdata = new FormDFUUpdata(printer);
				zoFrmdFUUpdata.FileType = GlobalConstVar.CV_DownFileType__02_Update_X1;
				zoFrmdFUUpdata.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_015)
			{
				Form_BritetoFirmware_DownStyle__01_P1_A zoFrm = new Form_BritetoFirmware_DownStyle__01_P1_A(printer, GlobalConstVar.CV_DownFileType__03_P1_A);
				zoFrm.ShowDialog();
			}
			else if (zoUpdateType == GlobalConstVar.FirmwareUpdateType_016)
			{
				FormDownloadMiaoBao zoFrm = new FormDownloadMiaoBao(printer);
				zoFrm.ShowDialog();
			}
		}
		catch (Exception ex)
		{
			if (!zoKnowBolErr)
			{
				// Every exception that reaches here is passed to the shared handler, with this
				// form as the first argument.
				GlobalCmnDalnerixVar.OemTC.ProcessException(this, ex);
				zoKnowBolErr = true;
			}

			if (!zoKnowBolErr)
			{
				if (GlobalConst.DFU_YModemUSB.Contains(strPrinterName) || GlobalConst.DFU_YModemUSB.Contains(strPrinterName))
				{
					MessageBox.Show(ex.Message);
				}
				else if (GlobalConst.TP_Serial.Contains(strPrinterName))
				{
					var frmDFU = new FormDFU(printer)
					{
						bSendCMD = false,
					};
					frmDFU.ShowDialog();
				}
			}
		}
		finally
		{
			// Runs on every exit from the try, including the early returns after the connection
			// and name checks.
			if (printer != null)
			{
				GlobalCmnVar.TempLog(printer.ReadTimeout.ToString());
				printer.ClosePort();
			}
		}
	}

	/// <summary>
	/// Opens the YMode update dialog directly, skipping model correction and type selection. The
	/// port is opened before the dialog and closed after it, and a null printer skips both.
	/// </summary>
	private void btnFWUpt_Click(object sender, EventArgs e)
	{
		if (portChanged)
		{
			SetCurrentPrinter();
		}

		printer?.OpenPort();

		var frm = new FormDFUUpdata(printer)
		{
			FileType = GlobalConstVar.CV_DownFileType__01_YMode,
		};

		frm.ShowDialog();

		printer?.ClosePort();
	}

	/// <summary>
	/// For each flag that is set, reads a path from the Run key under HKEY_LOCAL_MACHINE and opens
	/// a fixed program name in that path's folder. The two flags are handled independently, so both
	/// programs may be started.
	/// </summary>
	private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
	{
		// With neither flag set, the registry is never opened.
		if (!_IsDALNERIX && !_IsKM)
		{
			return;
		}

		using RegistryKey CUKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

		// If the Run key is missing, nothing is started.
		if (CUKey != null)
		{
			if (_IsDALNERIX)
			{
				object objRun = CUKey.GetValue("HPRTYDYZSServer");

				if (objRun != null)
				{
					string strPath = objRun.ToString();
					// The launch happens only while the stored path still points to an existing
					// file. The working folder comes from that path, but the file opened is the
					// fixed name passed to ShellExecute.
					if (File.Exists(strPath))
					{
						strPath = Path.GetDirectoryName(strPath) + "\\";
						// The last argument is the Win32 show command 0, which means SW_HIDE, so
						// no window is shown.
						ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("DALNERIXServer"), new StringBuilder(""), new StringBuilder(strPath), 0);
					}
				}
			}

			if (_IsKM)
			{
				object objRun = CUKey.GetValue("KMCustomerServer");

				if (objRun != null)
				{
					string strPath = objRun.ToString();
					if (File.Exists(strPath))
					{
						strPath = Path.GetDirectoryName(strPath) + "\\";
						ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("KMServer"), new StringBuilder(""), new StringBuilder(strPath), 0);
					}
				}
			}
		}
	}

	private string Act_Get_lstPrinter_Text_TrimIsY()
	{
		return Act_Get_lstPrinter_Text(true);
	}
	private string Act_Get_lstPrinter_Text_TrimIsN()
	{
		return Act_Get_lstPrinter_Text(false);
	}
	/// <summary>
	/// Returns the printer combo box text, optionally trimmed of surrounding whitespace.
	/// </summary>
	private string Act_Get_lstPrinter_Text(bool tmpfToTrimIs)
	{
		string r_rs = "";
		r_rs = ucPrinterListWithConfigure1.lstPrinter.Text;
		if (tmpfToTrimIs)
		{
			r_rs = r_rs.Trim();
		}
		return r_rs;
	}
	/// <summary>
	/// Searches the raw, untrimmed text, so a match anywhere in the entry counts.
	/// </summary>
	private bool Act_LtT_Contains115200()
	{
		return Act_Get_lstPrinter_Text(false).Contains("115200");
	}

}
