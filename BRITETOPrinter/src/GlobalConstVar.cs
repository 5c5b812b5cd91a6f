/*
 * Collects the program's shared setting values in one class: integer and string constants that
 * name states, styles, file types and firmware update kinds, plus two colours for text boxes. The
 * integer and string members are const, so any other assembly that uses them keeps the value it
 * was built with until it is rebuilt. The two colours are static fields rather than constants,
 * because Color cannot be const, and they are set when the class is initialized.
 */
using System.Drawing;

namespace BRITETO.Printer
{
    /// <summary>
    /// Constants whose values follow their names: ..._00_Unknown is 0, ..._01_IsY is 1, a
    /// number in the name is the value, and file types are their own names.
    /// </summary>
    public class GlobalConstVar
    {
        /// <summary>
        /// Every _00_Unknown constant is 0, which is also the default of an int field, so a field
        /// that was never assigned already reads as unknown. Because all these groups share one
        /// value, comparing a field with another group's unknown constant also matches.
        /// </summary>
        public const int CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown = 0;
        public const int CV_BtInfo_GetAndSet_AtParaForm_00_Unknown = 0;
        public const int CV_BtSimplePairing_ValueType_00_Unknown = 0;
        public const int CV_Bt_RestorePara_CmdType_00_Unknown = 0;
        public const int CV_Ethernet_GetType_00_Unknown = 0;
        public const int CV_ExpressState_00_Unknown = 0;
        public const int CV_Permission_ExpressState_GetAndSet__00_Unknown = 0;
        public const int CV_Permission_ExpressState_SupportStyle__00_Unknown = 0;
        public const int CV_Permission_IsbtnBlackMarkSetting__00_Unknown = 0;
        public const int CV_Permission_IsbtnEthernetSetting__00_Unknown = 0;
        public const int CV_Permission_LanguageMode_00_Unknown = 0;
        public const int CV_Permission_Set_All_GetAndSetType00_Unknown = 0;
        public const int CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown = 0;
        public const int CV_Permission_Set_BtName_ValueMaxLenType00_Unknown = 0;
        public const int CV_Permission_Set_BtName_ValueType00_Unknown = 0;
        public const int CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        public const int CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown = 0;
        public const int CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        public const int CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown = 0;
        public const int CV_Permission_Set_ProtocolStateType_00_Unknown = 0;
        public const int CV_Permission_Set_QueryProtocolType_00_Unknown = 0;
        public const int CV_Permission_Set_SetWhenGetIsFail_00_Unknown = 0;
        public const int CV_Permission_ShpPcdLang_00_Unknown = 0;
        public const int CV_Permission_WifiMac_GetAndSetStyle_00_Unknown = 0;
        public const int CV_PmsRes_0101000001_ManuId_Type_00_Unknown = 0;
        public const int CV_PmsRes_0102030001__BtSimplePairing_SupportType__00_Unknown = 0;
        public const int CV_PmsRes_0102090001__Bt_RestorePara_00_Unknown = 0;
        public const int CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0103310051__ResetWifi_ResetPrinter__00_Unknown = 0;
        public const int CV_PmsRes_0121000001__PaperType_GetAndSet_00_Unknown = 0;
        public const int CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown = 0;
        public const int CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown = 0;
        public const int CV_PmsRes_0121000050__PaperType_ValueDoStyle__00_Unknown = 0;
        public const int CV_PmsRes_0121000052__PaperType_ValueSome__00_Unknown = 0;
        /// <summary>
        /// The Min and Max unknown values are both 0, so they are equal to each other and do not by
        /// themselves describe a usable range.
        /// </summary>
        public const int CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown = 0;
        public const int CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown = 0;
        public const int CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__00_Unknown = 0;
        public const int CV_PmsRes_0122000071__PrintDensity_ValueMin__00_Unknown = 0;
        public const int CV_PmsRes_0122000072__PrintDensity_ValueMax__00_Unknown = 0;
        public const int CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown = 0;
        public const int CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown = 0;
        public const int CV_PmsRes_0123000051__PrintSpeed_ValueMin__00_Unknown = 0;
        public const int CV_PmsRes_0123000052__PrintSpeed_ValueMax__00_Unknown = 0;
        public const int CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__00_Unknown = 0;
        public const int CV_PmsRes_0127000051__SleepStandBy_ValueUnit__00_Unknown = 0;
        public const int CV_PmsRes_0127000052__SleepStandBy_ValueMin__00_Unknown = 0;
        public const int CV_PmsRes_0127000053__SleepStandBy_ValueMax__00_Unknown = 0;
        public const int CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown = 0;
        public const int CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown = 0;
        public const int CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__00_Unknown = 0;
        public const int CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__00_Unknown = 0;
        public const int CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0132000001__SavePaperBack_GetAndSet__00_Unknown = 0;
        public const int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__00_Unknown = 0;
        public const int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__00_Unknown = 0;
        public const int CV_PmsRes_0135000001__ReleasePaper_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0135000051__ReleasePaper_ValueMin__00_Unknown = 0;
        public const int CV_PmsRes_0135000052__ReleasePaper_ValueMax__00_Unknown = 0;
        public const int CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// DoAfterInitPara_TheModelName stores this in
        /// Permission_0139000001__AdThreshold_SupportStyle__Type when
        /// GlobalCmnVar.ContainsBritetoName does not find the model in GlobalConst.IsbtnSetingAD.
        /// </summary>
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0141000001__AdValue_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown = 0;
        public const int CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__00_Unknown = 0;
        public const int CV_PmsRes_0302000001__FrontLearn_NoPaperTip_00_Unknown = 0;
        public const int CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__00_Unknown = 0;
        public const int CV_PmsRes_0306000003__BlockTestPrint_CmdType__00_Unknown = 0;
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__00_Unknown = 0;
        public const int CV_PmsRes_9902040101__HeadLength_Visible__00_Unknown = 0;
        public const int CV_PmsRes_9902040201__StartLearn_Visible__00_Unknown = 0;
        public const int CV_PmsRes_9902040301__FactorySetting_Visible__00_Unknown = 0;
        public const int CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__00_Unknown = 0;
        public const int CV_PmsRes_9903010001__Tip_SetSuccTip__00_Unknown = 0;
        public const int CV_PmsRes_9999020101__MasterSwitch_Cut__00_Unknown = 0;
        public const int CV_PmsRes_Bt_Ver_GetAndSet_00_Unknown = 0;
        public const int CV_PmsRes_CutterDisOffset_GetAndSet_00_Unknown = 0;
        public const int CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown = 0;
        public const int CV_PmsRes_HeadLength_Res04Byte_00_Unknown = 0;
        public const int CV_PmsRes_PaperType_Value_00_Unknown = 0;
        public const int CV_PmsRes_PrintConfigInfo_Type_00_Unknown = 0;
        public const int CV_PmsRes_PrintSpeed_GetAndSet_00_Unknown = 0;
        public const int CV_ProtocolValueType_00_Unknown = 0;
        /// <summary>
        /// Unlike the other unknown values this one is 99, so a protocol value of 0 does not mean
        /// unknown, and a test for unknown must compare with this constant rather than with 0.
        /// </summary>
        public const int CV_Protocol_99_Unknown = 99;
        /// <summary>
        /// The unknown length is 0, while the named length CV_WifiNameLen_026 is 26.
        /// </summary>
        public const int CV_WifiNameLen_00_Unknown = 0;

        /// <summary>
        /// DoAfterInitPara_TheModelName stores this value when the model name is found in
        /// GlobalConst.IsbtnSetingAD.
        /// </summary>
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        public const int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
        public const int CV_WifiNameLen_026 = 26;
        /// <summary>
        /// These are the character codes of Backspace, the minus sign, the digits 0 and 9, and
        /// Delete. A char compares with them directly because it converts to int: '7' is 55, which
        /// lies within 48 to 57, while '-' is 45 and falls outside that digit range.
        /// </summary>
        public const int CV_KeyChar_008_CBackSpace = 8;
        public const int CV_KeyChar_045_CMinus = 45;
        public const int CV_KeyChar_048_C0 = 48;
        public const int CV_KeyChar_057_C9 = 57;
        public const int CV_KeyChar_127_CDel = 127;
        /// <summary>
        /// The values 1 and 2 differ from each other and from every _00_Unknown value of 0.
        /// </summary>
        public const int CV_DownFirmware_001_DFU01 = 1;
        public const int CV_DownFirmware_002_BIN01 = 2;

        /// <summary>
        /// The update types run from 0 to 16 without a gap and then jump to 101, so a range test of
        /// 0 to 16 does not cover FirmwareUpdateType_101. FirmwareUpdateType_000 also equals the
        /// unknown values of 0.
        /// </summary>
        public const int FirmwareUpdateType_000 = 0;
        public const int FirmwareUpdateType_001 = 1;
        public const int FirmwareUpdateType_002 = 2;
        public const int FirmwareUpdateType_003 = 3;
        public const int FirmwareUpdateType_004 = 4;
        public const int FirmwareUpdateType_005 = 5;
        public const int FirmwareUpdateType_006 = 6;
        public const int FirmwareUpdateType_007 = 7;
        public const int FirmwareUpdateType_008 = 8;
        public const int FirmwareUpdateType_009 = 9;
        public const int FirmwareUpdateType_010 = 10;
        public const int FirmwareUpdateType_011 = 11;
        public const int FirmwareUpdateType_012 = 12;
        public const int FirmwareUpdateType_013 = 13;
        public const int FirmwareUpdateType_014 = 14;
        public const int FirmwareUpdateType_015 = 15;
        public const int FirmwareUpdateType_016 = 16;
        public const int FirmwareUpdateType_101 = 101;

        /// <summary>
        /// In C#, == on these strings is ordinal and case-sensitive, so "ymode" does not equal
        /// CV_DownFileType__01_YMode.
        /// </summary>
        public const string CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket";
        public const string CV_DownFileType_Dfu_WithDoOtaInPacket = "Dfu_WithDoOtaInPacket";
        /// <summary>
        /// For the numbered file types, the value is the part of the name after the number, such as
        /// "YMode" for __01_YMode; the two unnumbered ones carry the whole name after
        /// CV_DownFileType_.
        /// </summary>
        public const string CV_DownFileType__01_YMode = "YMode";
        public const string CV_DownFileType__02_Update_X1 = "Update_X1";
        public const string CV_DownFileType__03_P1_A = "P1_A";

        /// <summary>
        /// Result of a set command that did not succeed; callers start from it and overwrite it on
        /// success.
        /// </summary>
        public const int CSKRState_Fail = -1;

        /// <summary>
        /// Milliseconds to wait after a set command before reading the printer's reply.
        /// </summary>
        public const int CWaitTimeBeforeRead02 = 200;

        /// <summary>
        /// SystemColors.Window is the system's background colour for text-entry areas. Any code may
        /// assign a new colour to this field, and every reader after that sees the new value.
        /// </summary>
        public static Color Color_TxtEnabledIsY = SystemColors.Window;
        /// <summary>
        /// SystemColors.Control is the face colour of controls, so a box in this colour blends with
        /// its form; like the field above, it can be reassigned at run time.
        /// </summary>
        public static Color Color_TxtEnabledIsN = SystemColors.Control;
    }
}
