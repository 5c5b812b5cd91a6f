/*
 * Holds one printer's capability and setting flags for the printer utility, and answers questions
 * that depend only on a model name. The lookup methods compare a model name against name lists in
 * GlobalConst, and turn membership into a visibility flag or a delay value.
 * GetBritetoNameFromSelLbT can supply that name from a selection string. The public int fields
 * start at GlobalConstVar constants named as unknown, apart from a few literal defaults. They are
 * plain shared state that any holder of the instance may read or assign.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// Base from Public used By All PrinterUtilty
    /// </summary>
    public partial class BritetoBase
    {
        /// <summary>
        /// whether the wifi firmware update button is visible for the printer
        /// </summary>
        /// <param name="tmpfBritetoName">like TxTDx</param>
        public bool GetFTN_btnWifiFwUpdate_VisibleIsY(string tmpfBritetoName, bool tmpfToAddPre1IsY)
        {
            string tmpBritetoName = "";
            bool tmpReturnIsY = false;
            // When tmpfToAddPre1IsY is true, the name is searched in comma-wrapped form, so
            // "TxTDx" is looked up as ",TxTDx,". If the list is comma-separated text, this matches
            // only a whole entry and not "TxTDx" inside a longer name. With false, the name is
            // searched exactly as given.
            tmpBritetoName = tmpfBritetoName; if (tmpfToAddPre1IsY) { tmpBritetoName = "," + tmpfBritetoName + ","; }
            // Membership alone decides the result: a listed name gives true and any other name
            // gives false. No field of this instance takes part.
            if (GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY.Contains(tmpBritetoName))
            { tmpReturnIsY = true; }
            else { tmpReturnIsY = false; }
            return tmpReturnIsY;
        }

        /// <summary>
        /// Uses the same lookup and optional comma wrapping as the Wi-Fi firmware check, but
        /// against GlobalConst.IsbtnFrontLearn. The two methods behave alike only as long as they
        /// are changed together.
        /// </summary>
        public bool GetFTN_btnFrontLearn_VisibleIsY(string tmpfBritetoName, bool tmpfToAddPre1IsY)
        {
            string tmpBritetoName = "";
            bool tmpReturnIsY = false;
            tmpBritetoName = tmpfBritetoName; if (tmpfToAddPre1IsY) { tmpBritetoName = "," + tmpfBritetoName + ","; }
            if (GlobalConst.IsbtnFrontLearn.Contains(tmpBritetoName))
            { tmpReturnIsY = true; }
            else { tmpReturnIsY = false; }
            return tmpReturnIsY;
        }



        /// <summary>
        /// Takes the text before the first '|' and trims it, so "TxTDx | COM3" gives "TxTDx". Text
        /// with no '|' comes back whole but trimmed, an empty string gives "", and null throws
        /// NullReferenceException.
        /// </summary>
        public string GetBritetoNameFromSelLbT(string tmpvSel)
        {
            return tmpvSel.Split('|')[0].Trim();
        }

        /// <summary>
        /// The name is always comma-wrapped here, unlike in the visibility checks, so only a
        /// comma-bounded entry in the lists can match.
        /// </summary>
        public int GetReadResponseInHead_Before_Delay_Min(string tmpfBritetoName)
        {
            int tmpv_ReadResponseInHead_Before_Delay_Min = 0;
            // The lists are tested in order. A name in both lists gets 0, a name only in the
            // second gets 1000, and an unlisted name falls through to the largest value, 10000.
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0000Multiply1000.Contains("," + tmpfBritetoName + ","))
            { tmpv_ReadResponseInHead_Before_Delay_Min = 0; }
            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0001Multiply1000.Contains("," + tmpfBritetoName + ","))
            { tmpv_ReadResponseInHead_Before_Delay_Min = 1000; }
            else
            { tmpv_ReadResponseInHead_Before_Delay_Min = 10000; }
            return tmpv_ReadResponseInHead_Before_Delay_Min;
        }

        /// <summary>
        /// Both branches assign 60000, so the list test never changes the result: every name,
        /// listed or not, gets 60000.
        /// </summary>
        public int GetReadResponseInHead_Before_Delay_Max(string tmpfBritetoName)
        {
            int tmpv_ReadResponseInHead_Before_Delay_Max = 0;
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Max__01_0060Multiply1000.Contains("," + tmpfBritetoName + ","))
            { tmpv_ReadResponseInHead_Before_Delay_Max = 60000; }
            else
            { tmpv_ReadResponseInHead_Before_Delay_Max = 60000; }
            return tmpv_ReadResponseInHead_Before_Delay_Max;
        }

        private string _TheModelName = "";
        private string _ThePrinterDefNameForDifferenceFunction = "";
        private string _BritetoVidPid = "";
        private string _TempVidPid = "";

        /// <summary>
        /// Created with each instance and exposed as a public field, so every caller working
        /// through this object uses the same Obj_Ult_ThdReaA.
        /// </summary>
        public Obj_Ult_ThdReaA M_ObjThdReaA = new Obj_Ult_ThdReaA();
        /// <summary>
        /// Each Permission_* int starts at the GlobalConstVar constant whose name marks it unknown.
        /// Until something assigns a real value, code reading these fields sees that constant.
        /// </summary>
        public int Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;
        public int Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;

        /// <summary>
        /// The overall protocol type uses the 99-numbered constant as its unknown marker, while the
        /// query, state and value types use 00-numbered ones.
        /// </summary>
        public int Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;
        public int Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;
        public int Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;
        public int Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_99_Unknown;

        /// <summary>
        /// Unlike most permission fields, this is a bool with a literal default, so a fresh
        /// instance reads true here.
        /// </summary>
        public bool Permission_Set_CommPort_SetIsN = true;

        public int Permission_Ethernet_GetType = GlobalConstVar.CV_Ethernet_GetType_00_Unknown;
        public int Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__00_Unknown;
        public int Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__00_Unknown;

        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;

        /// <summary>
        /// The Bluetooth name has four independent fields. Because the value type and the
        /// before-set check type are kept apart, they can hold different constants.
        /// </summary>
        public int Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;
        public int Permission_Set_BtName_ValueMaxLenType = GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown;
        public int Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;
        public int Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;

        public int Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;
        /// <summary>
        /// This bool defaults to true, while the get-and-set and before-set check fields beside it
        /// start unknown.
        /// </summary>
        public bool Permission_Set_BtPwd_ValueLen4IsY = true;
        public int Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;

        public int Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;
        public int Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;

        public int Permission_Bt_RestorePara_CmdType = GlobalConstVar.CV_Bt_RestorePara_CmdType_00_Unknown;

        public int Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;

        /// <summary>
        /// Station and access-point names each keep a length number and a separate length state.
        /// The number starts at the _026 constant and the state starts unknown, so a fresh instance
        /// has a length value but no state.
        /// </summary>
        public int Permission_Set_WifiStaWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;//历史原因，即使只有26也可以设置64
        public int Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
        public int Permission_Set_WifiApWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;//历史原因，即使只有26也可以设置64
        public int Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;

        public int Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;

        /// <summary>
        /// Starts empty. Adding a key that is already present throws ArgumentException, so
        /// refilling needs the indexer or a Clear first.
        /// </summary>
        public Dictionary<string, string> DictWifiSwitch = new Dictionary<string, string>();//所有可能的开关值

        /// <summary>
        /// This is a literal int, not a GlobalConstVar constant. It is separate from
        /// Permission_0135000052__ReleasePaper_ValueMax__Type, which starts unknown, so changing
        /// one leaves the other unchanged.
        /// </summary>
        public int ReleasePaperMaxValue = 127;//最大释纸量曾经为255，后面发现只能设置127

        public int PermissionManuIdType = GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_00_Unknown;

        /// <summary>
        /// Most fields from here carry a numeric code that also appears in the name of their
        /// initial constant. For example, Permission_0102030001__BtSimplePairing_SupportType starts
        /// at CV_PmsRes_0102030001__..._00_Unknown. Some, such as
        /// Permission_0102080001__Bt_Ver_GetAndSet_Type, start at a constant without the code.
        /// </summary>
        public int Permission_0102030001__BtSimplePairing_SupportType = GlobalConstVar.CV_PmsRes_0102030001__BtSimplePairing_SupportType__00_Unknown;



        public int Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalConstVar.CV_PmsRes_Bt_Ver_GetAndSet_00_Unknown;

        public int Permission_0102090001__Bt_RestorePara_Type = GlobalConstVar.CV_PmsRes_0102090001__Bt_RestorePara_00_Unknown;

        public int Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__00_Unknown;
        public int Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__00_Unknown;

        public int Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown;
        public int Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__00_Unknown;

        public int Permission_0103310051__ResetWifi_ResetPrinter__Type = GlobalConstVar.CV_PmsRes_0103310051__ResetWifi_ResetPrinter__00_Unknown;



        /// <summary>
        /// Paper type is split across six fields, each starting unknown on its own: get-and-set,
        /// value, two command styles, value handling, and some specific values.
        /// </summary>
        public int Permission_0121000001__PaperType_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0121000001__PaperType_GetAndSet_00_Unknown;
        public int Permission_0121000002__PaperType_Value_Type = GlobalConstVar.CV_PmsRes_PaperType_Value_00_Unknown;
        public int Permission_0121000003__PaperType_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown;
        public int Permission_0121000005__PaperType_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown;
        public int Permission_0121000050__PaperType_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0121000050__PaperType_ValueDoStyle__00_Unknown;
        public int Permission_0121000052__PaperType_ValueSome__Type = GlobalConstVar.CV_PmsRes_0121000052__PaperType_ValueSome__00_Unknown;


        /// <summary>
        /// Print density has no get-and-set field here. Its minimum and maximum start as unknown
        /// constants, not as numeric limits.
        /// </summary>
        public int Permission_0122000003__PrintDensity_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown;

        public int Permission_0122000005__PrintDensity_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown;
        public int Permission_0122000050__PrintDensity_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__00_Unknown;
        public int Permission_0122000071__PrintDensity_ValueMin__Type = GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__00_Unknown;
        public int Permission_0122000072__PrintDensity_ValueMax__Type = GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__00_Unknown;

        /// <summary>
        /// Print speed keeps separate write and read command styles, plus a minimum, a maximum and
        /// a command type for those limits.
        /// </summary>
        public int Permission_0123000001_PrintSpeed_Type = GlobalConstVar.CV_PmsRes_PrintSpeed_GetAndSet_00_Unknown;
        public int Permission_0123000005_PrintSpeed_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown;
        public int Permission_0123000006_PrintSpeed_CmdRStyle__Type = GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown;
        public int Permission_0123000051__PrintSpeed_ValueMin_Type = GlobalConstVar.CV_PmsRes_0123000051__PrintSpeed_ValueMin__00_Unknown;
        public int Permission_0123000052__PrintSpeed_ValueMax_Type = GlobalConstVar.CV_PmsRes_0123000052__PrintSpeed_ValueMax__00_Unknown;
        public int Permission_0123000053__PrintSpeed_MaxMinCmdType = GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__00_Unknown;

        public int Permission_0124000001_CutterDisOffset_Type = GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_00_Unknown;
        public int Permission_0127000051__SleepStandBy_ValueUnit__Type = GlobalConstVar.CV_PmsRes_0127000051__SleepStandBy_ValueUnit__00_Unknown;
        public int Permission_0127000052__SleepStandBy_ValueMin__Type = GlobalConstVar.CV_PmsRes_0127000052__SleepStandBy_ValueMin__00_Unknown;
        public int Permission_0127000053__SleepStandBy_ValueMax__Type = GlobalConstVar.CV_PmsRes_0127000053__SleepStandBy_ValueMax__00_Unknown;

        /// <summary>
        /// Besides the usual get-and-set, command and value-handling styles, shutdown time also has
        /// a value multiple style; all five fields start unknown.
        /// </summary>
        public int Permission_0128000002__ShutdownTime_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__00_Unknown;
        public int Permission_0128000003__ShutdownTime_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown;
        public int Permission_0128000005__ShutdownTime_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown;
        public int Permission_0128000050__ShutdownTime_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__00_Unknown;
        public int Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type = GlobalConstVar.CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__00_Unknown;

        public int Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__00_Unknown;
        public int Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__00_Unknown;
        public int Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__00_Unknown;
        public int Permission_0134000001__VietnameseDistortion_SupportType = GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__00_Unknown;
        public int Permission_0135000001__ReleasePaper_SupportStyle = GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__00_Unknown;
        public int Permission_0135000051__ReleasePaper_ValueMin__Type = GlobalConstVar.CV_PmsRes_0135000051__ReleasePaper_ValueMin__00_Unknown;
        public int Permission_0135000052__ReleasePaper_ValueMax__Type = GlobalConstVar.CV_PmsRes_0135000052__ReleasePaper_ValueMax__00_Unknown;

        public int Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__00_Unknown;

        public int Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__00_Unknown;

        public int Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown;

        public int Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown;
        public int Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown;
        public int Permission_0141000001__AdValue_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__00_Unknown;
        public int Permission_0142010002__CharacterFont_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__00_Unknown;
        public int Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown;
        public int Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type = GlobalConstVar.CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__00_Unknown;

        public int Permission_0301000001_PrintConfigInfo_Type = GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_00_Unknown;
        public int Permission_0302000001__FrontLearn_NoPaperTip_Type = GlobalConstVar.CV_PmsRes_0302000001__FrontLearn_NoPaperTip_00_Unknown;
        public int Permission_0303000001_HeadLength_Res_Type = GlobalConstVar.CV_PmsRes_HeadLength_Res04Byte_00_Unknown;

        public int Permission_0306000001__BlockTestPrint_SupportStyle = GlobalConstVar.CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__00_Unknown;
        public int Permission_0306000003__BlockTestPrint_CmdType = GlobalConstVar.CV_PmsRes_0306000003__BlockTestPrint_CmdType__00_Unknown;

        public int Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown;
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__00_Unknown;
        public int Permission_9902040101__HeadLength_Visible__Type = GlobalConstVar.CV_PmsRes_9902040101__HeadLength_Visible__00_Unknown;
        public int Permission_9902040201__StartLearn_Visible__Type = GlobalConstVar.CV_PmsRes_9902040201__StartLearn_Visible__00_Unknown;
        /// <summary>
        /// Factory-setting visibility has two separate fields, a general one and one named for
        /// factory mode, so each needs its own assignment.
        /// </summary>
        public int Permission_9902040301__FactorySetting_Visible__Type = GlobalConstVar.CV_PmsRes_9902040301__FactorySetting_Visible__00_Unknown;
        public int Permission_9902040302__FactorySetting_VisibleWhenFactory__Type = GlobalConstVar.CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__00_Unknown;

        public int Permission_9903010001__Tip_SetSuccTip__Type = GlobalConstVar.CV_PmsRes_9903010001__Tip_SetSuccTip__00_Unknown;
        public int Permission_9999020101__MasterSwitch_Cut__Type = GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__00_Unknown;

        /// <summary>
        /// This is a literal 15, not a GlobalConstVar constant, so a fresh instance already holds a
        /// usable index value.
        /// </summary>
        public int Permission_InternatCharSet_HighIdx = 15;

        /// <summary>
        /// The express state is kept as three fields: support style, get-and-set type and the state
        /// itself. Because each starts at its own unknown constant, the state can still read as
        /// unknown once support is known.
        /// </summary>
        public int Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__00_Unknown;
        public int Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__00_Unknown;
        public int Permission_ExpressState = GlobalConstVar.CV_ExpressState_00_Unknown;

        public int Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_00_Unknown;

        public int Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_00_Unknown;//语言模式获取方式，如果是2寸，检查token可以设置语音模式，如果是3寸，不用考虑

    }
}
