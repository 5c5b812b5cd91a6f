/*
 * Returns the list of printer model names that the active OEM brand supports, chosen from a large
 * set of static string arrays. The SupportPrinterList property switches on the static company
 * field. Depending on the brand, it hands back one of those arrays as it is, calls a getter that
 * builds its array on first use and keeps it, or merges several arrays into a new one. A second
 * static field picks which of two base lists the BRITETO-based getters draw from, and the
 * AfterSales case writes it. When GlobalUtilityVar.GIsDebug is set, several getters append test
 * entries and the property also reads a local text file.
 */
namespace BRITETO.Printer
{
    using BRITETO;
    using System;
    using System.IO;

    /// <summary>
    /// All members declared here are static apart from the two constructors. The brand choice and
    /// every list are therefore shared by the whole process, not held per printer instance, and
    /// changing one of them affects every caller at once.
    /// </summary>
    public class Standard : BasePrinter
    {
        /// <summary>
        /// This field is public and writable, so any code can assign a brand before reading
        /// SupportPrinterList. The property reads it afresh on every access and keeps no per-brand
        /// result, so a change takes effect on the very next read.
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// Stays null until the Performax case of SupportPrinterList first runs. That case stores a
        /// one-entry array here and returns the same instance on every later request. The Quatronic
        /// field below follows the same pattern with its own single model.
        /// </summary>
        internal static string[] Performax_Printers;
        internal static string[] Quatronic_Printers;
        /// <summary>
        /// This selects which of the two base arrays GetPrts_BRITETOSupportPrinterList returns.
        /// Its starting value picks the factory list, and the AfterSales case sets it to that same
        /// value again.
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
        /// <summary>
        /// This is the alternative base list, returned only when the style field holds something
        /// other than the factory constant. Its GlobalPrintConst entries run during type
        /// initialisation. An exception thrown by any of them would surface as a
        /// TypeInitializationException on the first use of Standard, and every later use would fail
        /// the same way.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList = new string[] { 
            "TP582", "TP582G", "TP583", "TP585", GlobalPrintConst.GetDef__CModelName_L5(), "TP585L", "TP585i", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C", "TP801", "TP805", "TP805L", "TP806", 
            "TP806BM", "TP806L", "TP808", "T3180", "DPT201-URE-BK", "TP808S", "TP808-i", "TP808-Si", "TP809", "KP806", "KP806PLUS", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", 
            GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(), GlobalPrintConst.GetDef__CModelName_2070(), "TP80K", "TP80K-L", "POS80K", "TP80V", GlobalPrintConst.GetDef__CModelName_2099(), "TP80BL", "SP900", 
            "LP809", "J60", "J70", "TP808 Plus", "TP80N-M", "TP80NC-M", "TP80NB-M", "TP585W", "TP80N-H", "TP80NC-H", "TP80N-L", "TP80NB-L", "P808", "TP80NB-H", "TP807", "TL31", "TP80NB-H", "P3SR-U", 
            "P3HN-U", "P3SR-L", "P3HN-L", "P3SR", "TP80R", "TP80RL", "TP80G", "TP80GL"
         };
        /// <summary>
        /// This is the factory-style base list, the default choice for the BRITETO-based getters.
        /// Several entries come from GlobalPrintConst helpers and are evaluated once, when the
        /// class is initialised.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList_DalnerixFactory = new string[] { 
            "TP582", "TP582G", "TP583", "TP80A", "TP80AB", "TP80B", "TP80BE", "AG80L", "TP80K", "TP80K-L", "POS80K", "TP80C", "TP80CL", "TP585", "TP585L", GlobalPrintConst.GetMNBas_CModelName_1088(), 
            "TP801", "TP805", "TP805L", "TP806", "TP806BM", "TP806L", "TP808", "T3180", "DPT201-URE-BK", "TP808-H", "TP808S", "TP808-i", "TP808-Si", "TP585i", "TP809", "TS-300M", 
            "TS-300", "KP806", "KP806PLUS", GlobalPrintConst.GetMNBas_CModelName_1018(), GlobalPrintConst.GetMNBas_CModelName_1092(), "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", "D21", "D31", "D31S", "D31L", "D31X", 
            "D45", "D45BT", "HD58", "HD80", "LPQ58", "HY58", "Q21", "Q21BT", "LPQ80", "HY80", "Q31", "Q31BT", "EW300B", "LPQ118", "HY118", "Q41", 
            "YT102", "LPG4", "HD100", "HD300", "HT100", "HT130", "HT300", "HT300R", "HT330", "HY880", "JT888", "MLP2", "MPD2", "MPT-II", "MPT-III", "MPS3", 
            "MPT-II(BT4.0)", "MPTEII", "MPTII-LV", "HT3000", "HY980", "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "HLP106S-UE", "HLP106S-PBU", "AR5C", "MPT8", "MT800", "FT800", 
            "M81", "PT561", "PT562", "PT566", "PT567", "PT72A", "PT723C", "MPT58-LV", "N31", "N41", "HC-190", "N41BT", "N42S", "N51", "R42", "R42D", 
            "R42P", "R42P-C", GlobalPrintConst.GetDef__CModelName_2075(), "HD2000", "HY3000", "HM-C400", "HM-Z3", "HM-A300", "HM-A300S", "HM-A300Q", "HM-A300U", "HM-A300E", "CBX-A30E", 
            "HM-A300C", GlobalPrintConst.GetDef__CModelName_HM_A400(), "HM-R300", "bang-S1", "HM-T300", "HM-T300PRO", "HM-T3PRO", "HM-E200", "HM-E300", "HM-T220", "HM-T260", "HM 260", "HM-T320", 
            "P35", "E210_C", "WT567", "OS486", "MPT725", "R9", "SL43", "HM-C120(M11)", GlobalConst.Briteto_Printer1400, "PM281-K", "PM382-K", "N31BT", "N31R", "A3", "TP80BL", "HM-T220C",
            GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(), GlobalPrintConst.GetDef__CModelName_N31__D35(), GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(), GlobalPrintConst.PMN_HM_A300Z, GlobalPrintConst.PMN_HM_T230, GlobalPrintConst.PMN_HM_T360, GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_1049(), GlobalPrintConst.GetDef__CModelName_1051(), GlobalPrintConst.GetMNDef_CModelName_1102(), 
            GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2078(), GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HT100__XTX301(), GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(), GlobalPrintConst.GetDef__CModelName_N31__X7(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), 
            GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(), GlobalPrintConst.GetDef__CModelName_FC24F_LCD(), GlobalPrintConst.GetDef__CModelName_1078(), "N31C", "HC-D310", GlobalPrintConst.GetDef__CModelName_1073(), "P1A1", "P2Z1", "MT810", "LM31", "PM231", 
            "HM-C220", "HM-C221", "PT568", "TP80N-M", "TP80NC-M", "HC-D410", "SL43W", "D25BT", "TP80NB-M", "KT350", "KT351", "TP80N-H", "TP80NC-H", "TP80NS", "D35X", "HM-A200U", 
            "TP582L", "TP80N-L", "TP80NB-L", "HM-A300X", "TP808 Plus", "S1", "TP586W", "N31D", "HM-T300EPRT", "PT565", "TP80N-PS", "TL31", "TP80R", "TP80RL", 
            "TP80G", "TP80GL", "D25E", "PM362"
         };
        /// <summary>
        /// Both DALNERIX fields start null and are filled by their GetPrts_ getters on first call.
        /// The ForPOS one becomes an empty array and the Printer one a single name supplied by a
        /// GlobalPrintConst helper.
        /// </summary>
        internal static string[] DALNERIXForPOS_SupportPrinterList;
        internal static string[] DALNERIXPrinter_SupportPrinterList;
        /// <summary>
        /// This list is served for both the MKT and the DIGI brands, which share one case in the
        /// switch. It mixes literal names with names from helpers that run when the type is
        /// initialised.
        /// </summary>
        internal static readonly string[] MKTSupportPrinterList = new string[] { 
            "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", GlobalPrintConst.GetDef__CModelName_2085(), "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", GlobalPrintConst.GetDef__CModelName_2109(), "POS80E", "POS80F", GlobalPrintConst.GetMNDef_CModelName_1016(), "POS80FE", 
            "POS80G", "POS80GL", "POS80H", "POS80K", "POS585-i", "PT561", "LP809", "POS80NB-M", "POS80N-M", "POS80NC-M", "POS80N-H", "POS80NC-H", "POS80N-L", "POS80NB-L", "P808"
         };
        internal static readonly string[] DALNERIX_LPQSupportPrinterList = new string[] { "LPQ80", "LPQ58", "LPQ118" };
        /// <summary>
        /// Returned as is for the DALNERIX_FFSP brand. The "FFKP6E01+" name also has its own
        /// single-entry list further down, which the FFKP6E01 brand receives.
        /// </summary>
        internal static readonly string[] DALNERIX_FFSPSupportPrinterList = new string[] { 
            "FFSPB000", "FFSP1000+", "FFSP1U01+", "FFSP1U02+", "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+", "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", 
            "FFSP5000L+"
         };
        internal static readonly string[] DALNERIX_TP806BMSupportPrinterList = new string[] { "TP806BM" };
        internal static readonly string[] PRINTERSupportPrinterList = new string[] { "TP801" };
        /// <summary>
        /// Mixes a GlobalConst constant with one literal. Because the field initialiser runs once,
        /// the constant's value is fixed into the array when the type is initialised.
        /// </summary>
        internal static readonly string[] PR7120SupportPrinterList = new string[] { GlobalConst.Briteto_TP808__PR_7120, "PR-7120C" };
        internal static readonly string[] BRITETO_GSupportPrinterList = new string[] { "MPT725", "MPT725-V", "PT723C", "KT312" };
        internal static readonly string[] BRITETO_TP805LSupportPrinterList = new string[] { "TP805L" };
        internal static readonly string[] BRITETO_HCSupportPrinterList = new string[] { "HC-L388" };
        internal static readonly string[] ADLERSupportPrinterList = new string[] { "TP-100", "TP-400", "TP700", "TP-800", "TP-900", "TP-450E" };
        internal static readonly string[] ADPOSSupportPrinterList = new string[] { "TM-58L", "SPRINT" };
        internal static readonly string[] AGSupportPrinterList = new string[] { "AG85L", "AG80L", "AG90L" };
        internal static readonly string[] AIBAOSupportPrinterList = new string[] { "12080", "12086" };
        internal static readonly string[] AisinoSupportPrinterList = new string[] { "WT-810", "WT-820" };
        internal static readonly string[] AOKIASupportPrinterList = new string[] { "AK760" };
        internal static readonly string[] BAYAMAXSupportPrinterList = new string[] { "BP-250", "BP-206", "BP-260", GlobalPrintConst.GetDef__CModelName_2054(), "BP-210", "BP-212" };
        internal static readonly string[] BESTSupportPrinterList = new string[] { "BEST G42D" };
        internal static readonly string[] CASSupportPrinterList = new string[] { "BTP-300", "BTP-301" };
        internal static readonly string[] CB5VSupportPrinterList = new string[] { "CB5V" };
        /// <summary>
        /// The CBX brand never receives this array directly. GetPrts_CBX_SupportPrinterList copies
        /// its eight names into a new array, so edits to the returned list leave this one intact.
        /// </summary>
        internal static readonly string[] CBXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062(), "CBX-ME31", "CBX-A30E", "CBX-T30", "CBX-POS805L", "CBX-POS808V", "CBX-POS87" };
        internal static readonly string[] ClientronSupportPrinterList = new string[] { "BRITETO650", "Printer1400" };
        internal static readonly string[] COASTLINESupportPrinterList = new string[] { "HTP-108K" };
        internal static readonly string[] CST106SupportPrinterList = new string[] { "TP-44" };
        internal static readonly string[] CSTSupportPrinterList = new string[] { "DP-24", "DP-34", "TP-44" };
        internal static readonly string[] DatavanSupportPrinterList = new string[] { "TP805" };
        /// <summary>
        /// These 34 names are read in three places: the Deli case returns this array itself when
        /// the debug flag is off, GetPrts_Deli_SupportPrinterList copies it first into its merged
        /// list, and the DEBUG case copies it into the demo list.
        /// </summary>
        internal static readonly string[] DeliSupportPrinterList = new string[] { 
            "DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", 
            "DL-999D", "DL-999T", "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_1061(), GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_2052(), GlobalPrintConst.GetDef__CModelName_2053(), 
            "GE730-C", "GE888-B", "GE740-C", "GE888-F", "GE750-W", "GE490"
         };
        internal static readonly string[] DeliPOSSupportPrinterList = new string[] { "DL-581P", "DL-581PW", "DL-801P", "DL-801P(NEW)", "DL-801PN" };
        internal static readonly string[] DTSupportPrinterList = new string[] { "DT-230", "DT-210" };
        internal static readonly string[] BPointPrinterList = new string[] { "RPH-230" };
        internal static readonly string[] CODEPAGEPrinterList = new string[] { "TP80K-L" };
        internal static readonly string[] DuraPosSupportPrinterList = new string[] { "DPT200-URE-BK", "DPT201-URE-BK" };
        internal static readonly string[] ElementSupportPrinterList = new string[] { "RW873", "RW973", "RW80L", GlobalPrintConst.GetDef__CModelName_TP808__RW60(), GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(), GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII(), "RW80L MKII" };
        internal static readonly string[] ElginSupportPrinterList = new string[] { "ELGIN i9", "ELGIN i7", "MP4200", "i9 Full G2" };
        internal static readonly string[] ELGIN_106SupportPrinterList = new string[] { "ELGIN L42 PRO" };
        internal static readonly string[] EliteposSupportPrinterList = new string[] { "TP30C" };
        internal static readonly string[] FECSupportPrinterList = new string[] { "TP-6030" };
        internal static readonly string[] FFKP6E01SupportPrinterList = new string[] { "FFKP6E01+" };
        internal static readonly string[] FiscatSupportPrinterList = new string[] { "MAX 58", "MAX80X", "MAX805", "MAX806" };
        internal static readonly string[] FlashSupportPrinterList = new string[] { "OS486" };
        internal static readonly string[] FlytechSupportPrinterList = new string[] { "K144HS0" };
        internal static readonly string[] HKASupportPrinterList = new string[] { "HKA57", "HKA80" };
        internal static readonly string[] HSSupportPrinterList = new string[] { "TP806", GlobalConst.Briteto_TP808, "TP808-H" };
        internal static readonly string[] HS_BSupportPrinterList = new string[] { "PM251", "PM271", "PM381", "PM281-K", "PM382-K", "PM361" };
        internal static readonly string[] JANZSupportPrinterList = new string[] { "JZ-PT250", "JZ-PT350", "LPQ58", "JZ-PT250-L", "JZ-PT260", "JZ-PT351" };
        internal static readonly string[] JensenSupportPrinterList = new string[] { "JPOS873" };
        internal static readonly string[] KMSupportPrinterList = new string[] { "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S", "KM-218ME" };
        internal static readonly string[] KM_ASupportPrinterList = new string[] { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };
        internal static readonly string[] KM_COMER__SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1069(), GlobalPrintConst.GetDef__CModelName_2071(), GlobalPrintConst.GetDef__CModelName_1074(), "CX418" };
        internal static readonly string[] KoresSupportPrinterList = new string[] { "Endura RP32USE" };
        internal static readonly string[] KposSupportPrinterList = new string[] { "KPOS HY80" };
        internal static readonly string[] DALNERIX_TP80CL_1_SupportPrinterList = new string[] { "TP80CL" };
        internal static readonly string[] LANDISupportPrinterList = new string[] { "KP806" };
        internal static readonly string[] LWSupportPrinterList = new string[] { "LW-888" };
        internal static readonly string[] LWQRSupportPrinterList = new string[] { "LW-888", "QR-580" };
        /// <summary>
        /// MPRINT and MERTECH share four literal names. Only MPRINT adds G91 and three
        /// helper-supplied names, so the two brands are kept as separate arrays.
        /// </summary>
        internal static readonly string[] MPRINTSupportPrinterList = new string[] { "G58", "G80", "G80i", "G91", "Q80", GlobalPrintConst.GetDef__CModelName_TP80BE__F80(), GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(), GlobalPrintConst.GetDef__CModelName_TP80C__F91() };
        internal static readonly string[] MERTECHSupportPrinterList = new string[] { "G58", "G80", "G80i", "Q80" };
        internal static readonly string[] MIRSupportPrinterList = new string[] { "RPMB" };
        internal static readonly string[] MITSUSupportPrinterList = new string[] { "TP80V-F", "RP-809F", "TP80V" };
        /// <summary>
        /// Read by the MKT_HLP case and by the DEBUG merge. Several names here also appear in the
        /// factory base list, so the same model can be offered under more than one brand.
        /// </summary>
        internal static readonly string[] MKTHLPSupportPrinterList = new string[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        internal static readonly string[] MultipurposeSupportPrinterList = new string[] { "Multipurpose Printer" };
        internal static readonly string[] ONIXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2094(), "TP70", GlobalPrintConst.GetDef__CModelName_2096() };
        internal static readonly string[] OXHOOSupportPrinterList = new string[] { "TP85", "TP90" };
        internal static readonly string[] PakindaSupportPrinterList = new string[] { "KD-100", "HLP106E" };
        internal static readonly string[] PANACHESupportPrinterList = new string[] { "VT400" };
        internal static readonly string[] PATSupportPrinterList = new string[] { "PAT-120" };
        internal static readonly string[] PICCOSupportPrinterList = new string[] { "PICCO" };
        internal static readonly string[] PPOSSupportPrinterList = new string[] { "STEP-5e" };
        internal static readonly string[] POS_DSupportPrinterList = new string[] { "BASIC 230", "BASIC 230 STYLE", "PRO 260 STYLE", "TP300 PRO", "Basic 200" };
        internal static readonly string[] POSLABSupportPrinterList = new string[] { "TP805" };
        internal static readonly string[] ProtechSupportPrinterList = new string[] { "PDAC-9100" };
        internal static readonly string[] PRTPRTSupportPrinterList = new string[] { "KT312" };
        internal static readonly string[] QRSupportPrinterList = new string[] { "QR-580" };
        internal static readonly string[] RAISERSupportPrinterList = new string[] { "TP 3260", GlobalPrintConst.GetDef__CModelName_2073() };
        internal static readonly string[] RCHSupportPrinterList = new string[] { "PRP 100", "PRP 110", "PRP 60", "PRP 60 Wifi" };
        /// <summary>
        /// Within this class it is read only by the DEBUG case, which copies it into the combined
        /// demo list.
        /// </summary>
        internal static readonly string[] ReferencePrinterList = new string[] { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal static readonly string[] RETSOLSupportPrinterList = new string[] { "RTP-80", "TP806", "TP806L", "TP806A", "RTP-81" };
        internal static readonly string[] SATSupportPrinterList = new string[] { "SAT15TUS", "SAT15T2U", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE", "SAT Q15 U" };
        internal static readonly string[] SFSupportPrinterList = new string[] { "HM-R300" };
        internal static readonly string[] SICARSupportPrinterList = new string[] { "WL88S", GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() };
        internal static readonly string[] SMSupportPrinterList = new string[] { "LTP04347", "PT483CB1" };
        internal static readonly string[] SPSupportPrinterList = new string[] { "SP2430" };
        internal static readonly string[] StarSupportPrinterList = new string[] { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };
        internal static readonly string[] SUNSOSupportPrinterList = new string[] { "WTP-800", GlobalPrintConst.GetDef__CModelName_2089(), "WTP-802", "WTP-805W" };
        internal static readonly string[] SyncrownSupportPrinterList = new string[] { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380" };
        internal static readonly string[] TengenSupportPrinterList = new string[] { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };
        internal static readonly string[] TP582SSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() };
        /// <summary>
        /// Returned as is for the TP80X_TOOL brand. The names here are not drawn from the other
        /// brand arrays; they are listed as literals.
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList = new string[] { "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386", "MAX80I", "MAX80II", "MAX80III", "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "MPRINT G80", "HKA80" };
        internal static readonly string[] TyssoSupportPrinterList = new string[] { "MP-3310" };
        internal static readonly string[] Unnion_TSupportPrinterList = new string[] { "UNTP18" };
        internal static readonly string[] UtmostTestSupportPrinterList = new string[] { "TP801", "TP805", "TP806" };
        internal static readonly string[] VENUSSupportPrinterList = new string[] { "XPRT-085H", "XPRT-085HF" };
        internal static readonly string[] VerifoneSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2109() };
        internal static readonly string[] VLSupportPrinterList = new string[] { "RIPACPRINT" };
        internal static readonly string[] Vline80SupportPrinterList = new string[] { "Vline80", "Vline80L" };
        /// <summary>
        /// This field and the one below differ only in letter case and serve two distinct
        /// OemCompany values, WINTEC and Wintec. Each brand gets its own one-name list.
        /// </summary>
        internal static readonly string[] WINTECSupportPrinterList = new string[] { "WIN92PT" };
        internal static readonly string[] WintecSupportPrinterList = new string[] { "PP-82" };
        internal static readonly string[] WT567SupportPrinterList = new string[] { "WT567" };
        internal static readonly string[] YUNSUNSupportPrinterList = new string[] { "Q56C" };
        internal static readonly string[] YiBaoSupportPrinterList = new string[] { "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800", "S2", "京麦S2" };
        internal static readonly string[] ZUMASupportPrinterList = new string[] { "ZUMA 310D" };
        internal static readonly string[] UNICOPOS_Printers = new string[] { "TP80BE(UNICOPOS)", "TP80N" };
        /// <summary>
        /// The array has zero length, so the BRITETO_Label brand yields a list with no models.
        /// Callers get an empty array, never null, and can read Length without a null check.
        /// </summary>
        internal static readonly string[] BRITETOLabelSupportPrinterList = new string[0];
        /// <summary>
        /// Shares one helper-supplied name with the POSBANK neutral list below. Both helpers are
        /// called separately during initialisation, one per array.
        /// </summary>
        internal static readonly string[] MKT_A5_SupportPrinterList = new string[] { "A5", GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly string[] Neutral_OfPOSBANK_SupportPrinterList = new string[] { GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly string[] IT_Print_SupportPrinterList = new string[] { "IT-102" };
        internal static readonly string[] BRITETO_120_SupportPrinterList = new string[] { "BRITETO 120" };
        /// <summary>
        /// When GIsDebug is set, each access of SupportPrinterList rebuilds this field: first as
        /// four empty slots, then from the text file if it exists. The DEBUG case then replaces it
        /// with the merged list it returns.
        /// </summary>
        private static string[] DemoSupportPrinterList = null;
        private static string[] TempSupportPrinterList = null;
        /// <summary>
        /// The null-initialised fields from here through UpDataSpeedTest, leaving out the readonly
        /// Histone array, are each filled by the matching GetPrts_ getter on its first call. They
        /// are internal and writable, so a non-null array stored in one from elsewhere is what the
        /// getter returns from then on.
        /// </summary>
        internal static string[] EC_T8080E_SupportPrinterList = null;
        internal static string[] SERFORCE_SupportPrinterList = null;
        internal static string[] NPOS_SupportPrinterList = null;
        internal static string[] CCL_SupportPrinterList = null;
        internal static string[] MerchantMate_SupportPrinterList = null;
        internal static string[] Hisense_SupportPrinterList = null;
        internal static readonly string[] HistoneSupportPrinterList = new string[] { "HI-TP808-BT", "HI-TP808-ESUBW", "HI-TP808-ESU", "HI-TP808-WF", "HI-TP808J-ESU", "HI-TP808J-BT" };
        internal static string[] MILTECH_SupportPrinterList = null;
        internal static string[] GLB_SupportPrinterList = null;
        internal static string[] DeliOverseas_SupportPrinterList = null;
        internal static string[] Neutral_SupportPrinterList = null;
        internal static string[] SENOR_SupportPrinterList = null;
        internal static string[] ADVANTECH_SupportPrinterList = null;
        internal static string[] ProtocolTestingToolA_SupportPrinterList = null;
        internal static string[] UpDataSpeedTest_SupportPrinterList = null;
        internal static readonly string[] iDPRTSupportPrinterList = new string[] { "SP900" };
        internal static readonly string[] TussonSupportPrinterList = new string[] { "Optima RP801" };
        internal static readonly string[] iPOS_VN_SupportPrinterList = new string[] { "iTP80", "iTP85", "iTP9" };
        internal static readonly string[] XVCSupportPrinterList = new string[] { "MX-55 ENTPlus" };
        internal static readonly string[] AXONSupportPrinterList = new string[] { "POS80K" };
        internal static readonly string[] PAXSupportPrinterList = new string[] { "T3180" };
        internal static readonly string[] SPARKSupportPrinterList = new string[] { "SPARK-PP-9000" };
        internal static readonly string[] TVS_ESupportPrinterList = new string[] { "RP 3230", "RP 3230 ABW", "RP 3350" };
        internal static readonly string[] PoskySupportPrinterList = new string[] { "P1", "PSC-E1" };
        internal static readonly string[] SPENTASupportPrinterList = new string[] { "SPR-180P", "SPR-160P" };
        internal static readonly string[] BlueprintSupportPrinterList = new string[] { "BP-T80P", "BP-Q58D", "BP-R80WD" };
        internal static readonly string[] PICCO1SupportPrinterList = new string[] { "PICCO II" };
        internal static readonly string[] SAM4SSupportPrinterList = new string[] { "HCUBE-102S", "HCUBE-102D", "HCUBE-102W" };
        internal static readonly string[] HCUBESupportPrinterList = new string[] { "HCUBE" };
        internal static readonly string[] POSITIVOSupportPrinterList = new string[] { "TP80L" };
        internal static readonly string[] ConcordSupportPrinterList = new string[] { "CP-650" };
        internal static readonly string[] SENOR_TWSupportPrinterList = new string[] { "GTP-186" };
        internal static readonly string[] FTXSupportPrinterList = new string[] { "TDR080UE", "TDR058U" };
        internal static readonly string[] KASSENSupportPrinterList = new string[] { "KP3250" };
        internal static readonly string[] wixtarSupportPrinterList = new string[] { "TP808S" };
        internal static readonly string[] CODESOFTSupportPrinterList = new string[] { "PL-80H" };

        /// <summary>
        /// Passes an empty model name to BasePrinter. The static lists below do not depend on which
        /// constructor was used.
        /// </summary>
        public Standard() : base("")
        {
        }

        /// <summary>
        /// Forwards the given model name to BasePrinter unchanged.
        /// </summary>
        public Standard(string strModelName) : base(strModelName)
        {
        }

        /// <summary>
        /// Returns one of the two static base arrays itself, not a copy, so every caller sees the
        /// same instance. A caller that wrote into it would change the list for all later callers.
        /// The merging getters in this class only read from it and copy its entries into arrays of
        /// their own.
        /// </summary>
        internal static string[] GetPrts_BRITETOSupportPrinterList()
        {
            // The switch field starts out equal to the factory-style constant, so the factory list
            // is the default. The plain BRITETOSupportPrinterList is returned only after some
            // other code assigns a different style value.
            if (BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
            {
                return BRITETOSupportPrinterList_DalnerixFactory;
            }
            return BRITETOSupportPrinterList;
        }

        /// <summary>
        /// Builds an empty array on the first call and keeps it. Callers therefore get a non-null
        /// array whose Length is zero, and the DALNERIXForPOS brand shows no models.
        /// </summary>
        internal static string[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            if (DALNERIXForPOS_SupportPrinterList == null)
            {
                DALNERIXForPOS_SupportPrinterList = new string[0];
            }
            return DALNERIXForPOS_SupportPrinterList;
        }

        /// <summary>
        /// The single entry comes from a GlobalPrintConst helper that runs at the first call, not
        /// at type initialisation. The resulting one-element array is reused afterwards, so the
        /// helper runs once per process.
        /// </summary>
        internal static string[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            if (DALNERIXPrinter_SupportPrinterList == null)
            {
                DALNERIXPrinter_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2070() };
            }
            return DALNERIXPrinter_SupportPrinterList;
        }

        /// <summary>
        /// Copies the CBX list into a fresh array and, when GIsDebug is set, appends a divider
        /// label and one extra model. With the eight CBX names, the result has 8 entries normally
        /// and 10 when the flag is on.
        /// </summary>
        internal static string[] GetPrts_CBX_SupportPrinterList()
        {
            string[] result = null;
            string[] debugEntries = null;
            if (GlobalUtilityVar.GIsDebug)
            {
                debugEntries = new string[] { "----test(from code____x)----", "TP808" };
            }
            // Sizing happens in a first pass and filling in a second. Each pass must test the same
            // conditions, or the write position would run past the array end or leave null slots
            // at its tail.
            int total = 0;
            if (CBXSupportPrinterList != null)
            {
                total += CBXSupportPrinterList.Length;
            }
            if (debugEntries != null)
            {
                total += debugEntries.Length;
            }
            // The array is newly allocated on each call, so editing the result leaves
            // CBXSupportPrinterList untouched.
            result = new string[total];
            int index = 0;
            if (CBXSupportPrinterList != null)
            {
                for (int i = 0; i < CBXSupportPrinterList.Length; i++)
                {
                    result[index++] = CBXSupportPrinterList[i];
                }
            }
            // Debug entries go after the brand names, so the brand's own models keep their order
            // at the top of the list.
            if (debugEntries != null)
            {
                for (int j = 0; j < debugEntries.Length; j++)
                {
                    result[index++] = debugEntries[j];
                }
            }
            return result;
        }

        /// <summary>
        /// Within this class, only the Deli case calls this method, and only while GIsDebug is set.
        /// It produces the 34 Deli names, a divider label, the whole current base list and then the
        /// 15 test entries. With a base list of B names, that is 50 + B entries.
        /// </summary>
        internal static string[] GetPrts_Deli_SupportPrinterList()
        {
            string[] result = null;
            string[] debugEntries = null;
            if (GlobalUtilityVar.GIsDebug)
            {
                // Holds fifteen entries. The first is a divider label, and the rest mix literal
                // names with names from GlobalPrintConst helpers, which are evaluated afresh on
                // every call.
                debugEntries = new string[] { "----test(from code____x)----", "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03", "BRITETO650", "ELGIN i9", "ELGIN i7", "ELGIN i8", "TP582S", GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(), GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(), "N31", "HM-A300S", GlobalPrintConst.GetDef__CModelName_1051() };
            }
            int total = 0;
            if (DeliSupportPrinterList != null)
            {
                total += DeliSupportPrinterList.Length;
            }
            // The extra increment reserves the slot for the divider label that the fill pass
            // writes before the base names.
            if (GlobalUtilityVar.GIsDebug && (GetPrts_BRITETOSupportPrinterList() != null))
            {
                total++;
                total += GetPrts_BRITETOSupportPrinterList().Length;
            }
            if (debugEntries != null)
            {
                total += debugEntries.Length;
            }
            // Allocated at the exact total counted above, so the three fill steps together must
            // write exactly that many entries.
            result = new string[total];
            int index = 0;
            if (DeliSupportPrinterList != null)
            {
                for (int i = 0; i < DeliSupportPrinterList.Length; i++)
                {
                    result[index++] = DeliSupportPrinterList[i];
                }
            }
            // Repeats the sizing condition exactly, so that the divider and the base names land in
            // the slots counted for them.
            if (GlobalUtilityVar.GIsDebug && (GetPrts_BRITETOSupportPrinterList() != null))
            {
                result[index++] = "----test(from BRITETOSupportPrinterList____x)----";
                // The base getter is called again on every iteration. It returns the same static
                // array each time, as long as the style field does not change.
                for (int j = 0; j < GetPrts_BRITETOSupportPrinterList().Length; j++)
                {
                    result[index++] = GetPrts_BRITETOSupportPrinterList()[j];
                }
            }
            if (debugEntries != null)
            {
                for (int k = 0; k < debugEntries.Length; k++)
                {
                    result[index++] = debugEntries[k];
                }
            }
            return result;
        }

        /// <summary>
        /// Lazily builds a one-element array from a GlobalPrintConst helper on the first call and
        /// returns that instance afterwards. It serves the EC_T8080E brand.
        /// </summary>
        internal static string[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            if (EC_T8080E_SupportPrinterList == null)
            {
                EC_T8080E_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            }
            return EC_T8080E_SupportPrinterList;
        }

        /// <summary>
        /// Builds five names on the first call: three come from GlobalPrintConst helpers and two
        /// are literals. Later calls return the same array without calling the helpers again.
        /// </summary>
        internal static string[] GetPrts_SERFORCE_SupportPrinterList()
        {
            if (SERFORCE_SupportPrinterList == null)
            {
                SERFORCE_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(), "TP58 BT", "TP85K" };
            }
            return SERFORCE_SupportPrinterList;
        }

        /// <summary>
        /// Serves the NPOS brand with a single helper-supplied name, created on the first request
        /// and then reused.
        /// </summary>
        internal static string[] GetPrts_NPOS_SupportPrinterList()
        {
            if (NPOS_SupportPrinterList == null)
            {
                NPOS_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__T800N() };
            }
            return NPOS_SupportPrinterList;
        }

        /// <summary>
        /// Holds two helper-supplied names, built once. The CCL case of the switch returns this
        /// array itself, so all callers share it.
        /// </summary>
        internal static string[] GetPrts_CCL_SupportPrinterList()
        {
            if (CCL_SupportPrinterList == null)
            {
                CCL_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861(), GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() };
            }
            return CCL_SupportPrinterList;
        }

        /// <summary>
        /// Holds one helper-supplied name for MerchantMate, created lazily like the other getters
        /// in this group.
        /// </summary>
        internal static string[] GetPrts_MerchantMate_SupportPrinterList()
        {
            if (MerchantMate_SupportPrinterList == null)
            {
                MerchantMate_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__MM8080() };
            }
            return MerchantMate_SupportPrinterList;
        }

        /// <summary>
        /// Holds three names, each from a GlobalPrintConst helper. The Hisense brand gets this
        /// array, while the Histone brand uses the separate readonly HistoneSupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_Hisense_SupportPrinterList()
        {
            if (Hisense_SupportPrinterList == null)
            {
                Hisense_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT(), GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW(), GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() };
            }
            return Hisense_SupportPrinterList;
        }

        /// <summary>
        /// Holds one helper-supplied name for the MILTECH brand. It is built on the first call and
        /// cached in the field.
        /// </summary>
        internal static string[] GetPrts_MILTECH_SupportPrinterList()
        {
            if (MILTECH_SupportPrinterList == null)
            {
                MILTECH_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2056() };
            }
            return MILTECH_SupportPrinterList;
        }

        /// <summary>
        /// Holds two helper-supplied names for the GLB brand, both evaluated together on the first
        /// call.
        /// </summary>
        internal static string[] GetPrts_GLB_SupportPrinterList()
        {
            if (GLB_SupportPrinterList == null)
            {
                GLB_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2058(), GlobalPrintConst.GetDef__CModelName_2064() };
            }
            return GLB_SupportPrinterList;
        }

        /// <summary>
        /// Holds two names from two different GlobalPrintConst helpers, built once and reused. This
        /// list is separate from both Deli lists, and the DeliOverseas brand gets only these two
        /// names.
        /// </summary>
        internal static string[] GetPrts_DeliOverseas_SupportPrinterList()
        {
            if (DeliOverseas_SupportPrinterList == null)
            {
                DeliOverseas_SupportPrinterList = new string[] { GlobalPrintConst.GetMNDef_CModelName_1090(), GlobalPrintConst.GetDef__CModelName_2115() };
            }
            return DeliOverseas_SupportPrinterList;
        }

        /// <summary>
        /// Like the DALNERIXForPOS getter, this yields a zero-length array, so the Neutral brand
        /// has no models listed but never receives null.
        /// </summary>
        internal static string[] GetPrts_Neutral_SupportPrinterList()
        {
            if (Neutral_SupportPrinterList == null)
            {
                Neutral_SupportPrinterList = new string[0];
            }
            return Neutral_SupportPrinterList;
        }

        /// <summary>
        /// Holds two helper-supplied names followed by one literal, three entries in all, fixed
        /// after the first call.
        /// </summary>
        internal static string[] GetPrts_SENOR_SupportPrinterList()
        {
            if (SENOR_SupportPrinterList == null)
            {
                SENOR_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2121(), GlobalPrintConst.GetDef__CModelName_2122(), "TP-228USEBW" };
            }
            return SENOR_SupportPrinterList;
        }

        /// <summary>
        /// Holds one helper-supplied name and two literals. The literal "TP 3260" also appears in
        /// RAISERSupportPrinterList, so one model can be listed under more than one brand.
        /// </summary>
        internal static string[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            if (ADVANTECH_SupportPrinterList == null)
            {
                ADVANTECH_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2123(), "TP 3260", "TP 3250L" };
            }
            return ADVANTECH_SupportPrinterList;
        }

        /// <summary>
        /// Builds a single-entry list for ProtocolTestingToolA_Company from one helper, then reuses
        /// it.
        /// </summary>
        internal static string[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            if (ProtocolTestingToolA_SupportPrinterList == null)
            {
                ProtocolTestingToolA_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1064() };
            }
            return ProtocolTestingToolA_SupportPrinterList;
        }

        /// <summary>
        /// Builds a single-entry list for UpDataSpeedTest_Company from one helper, cached after the
        /// first call.
        /// </summary>
        internal static string[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            if (UpDataSpeedTest_SupportPrinterList == null)
            {
                UpDataSpeedTest_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1075() };
            }
            return UpDataSpeedTest_SupportPrinterList;
        }

        /// <summary>
        /// Builds the result that every company without its own case receives: a fresh copy of the
        /// current base list, followed by 24 test entries when GIsDebug is set. With a base list of
        /// B names, the result has B entries, or B + 24 with the flag on.
        /// </summary>
        internal static string[] GetPrts_BRITETO_SupportPrinterList()
        {
            string[] result = null;
            string[] debugEntries = null;
            if (GlobalUtilityVar.GIsDebug)
            {
                // Holds twenty-four entries, beginning with a divider label. Some names here also
                // appear in other brand lists, and no step removes repeats.
                debugEntries = new string[] { "----test----", "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03", "BRITETO650", "ELGIN i9", "ELGIN i7", "TP582S", "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(), GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(), GlobalPrintConst.GetDef__CModelName_TP808__MM8080(), GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062(), "A5", GlobalPrintConst.GetDef__CModelName_2077(), GlobalPrintConst.GetDef__CModelName_1074(), GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077(), GlobalPrintConst.GetMNDef_CModelName_1090() };
            }
            int total = 0;
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                total += GetPrts_BRITETOSupportPrinterList().Length;
            }
            if (debugEntries != null)
            {
                total += debugEntries.Length;
            }
            result = new string[total];
            int index = 0;
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                // The copy keeps the base list order, so the base names come first and any test
                // entries follow them.
                for (int i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                {
                    result[index++] = GetPrts_BRITETOSupportPrinterList()[i];
                }
            }
            if (debugEntries != null)
            {
                for (int j = 0; j < debugEntries.Length; j++)
                {
                    result[index++] = debugEntries[j];
                }
            }
            return result;
        }

        /// <summary>
        /// A read-only static property with no cache of its own. Each access re-runs the debug
        /// block and the switch, so the list reflects the company and style fields as they are at
        /// that moment.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                // Before the switch, when GIsDebug is set, the demo field is reset and, if the
                // local text file exists, refilled from it on every access.
                if (GlobalUtilityVar.GIsDebug)
                {
                    // If the file does not exist, the field is left as this array of four null
                    // entries.
                    DemoSupportPrinterList = new string[4];
                    // File.Exists only decides whether a read is tried. If opening the file then
                    // fails, the StreamReader constructor throws and the exception leaves the
                    // property.
                    if (GlobalUtilityVar.GIsDebug && File.Exists(@"C:\xx20190807083000\briteto20190807083000_txt"))
                    {
                        // The using block disposes the reader even if reading throws.
                        using (StreamReader reader = new StreamReader(@"C:\xx20190807083000\briteto20190807083000_txt"))
                        {
                            string str = null;
                            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                            // ReadLine returns null only at the end of the file, which ends the
                            // loop. An empty line comes back as an empty string and does not stop
                            // it.
                            while ((str = reader.ReadLine()) != null)
                            {
                                // IndexOf returns 0 only when the line starts with a semicolon, so
                                // such lines are skipped. A line like "a;b" gives 1 and an empty
                                // line gives -1, and both are kept.
                                if (str.IndexOf(";") != 0)
                                {
                                    list.Add(str);
                                }
                            }
                            // Copies the collected lines into an exactly sized array, keeping file
                            // order.
                            DemoSupportPrinterList = new string[list.Count];
                            for (int i = 0; i < list.Count; i++)
                            {
                                DemoSupportPrinterList[i] = list[i];
                            }
                        }
                    }
                }
                // Each case returns at once, except AfterSales, which breaks out. Brands without a
                // case fall through to the combined BRITETO list at the end.
                switch (company)
                {
                    // Returns the shared base array itself. Most cases here likewise hand back a
                    // static array rather than a copy, so a caller that writes into the result
                    // changes what later callers of this property see.
                    case OemCompany.Dealer:
                        return GetPrts_BRITETOSupportPrinterList();

                    case OemCompany.DASCOM:
                        return DTSupportPrinterList;

                    case OemCompany.Aisino:
                        return AisinoSupportPrinterList;

                    case OemCompany.AG:
                        return AGSupportPrinterList;

                    case OemCompany.ZUMA:
                        return ZUMASupportPrinterList;

                    case OemCompany.MKT:
                    case OemCompany.DIGI:
                        return MKTSupportPrinterList;

                    case OemCompany.Elgin:
                        return ElginSupportPrinterList;

                    case OemCompany.Bpoint:
                        return BPointPrinterList;

                    case OemCompany.CODEPAGE:
                        return CODEPAGEPrinterList;

                    case OemCompany.Syncrown:
                        return SyncrownSupportPrinterList;

                    case OemCompany.Clientron:
                        return ClientronSupportPrinterList;

                    case OemCompany.STAR:
                        return StarSupportPrinterList;

                    case OemCompany.MPRINT:
                        return MPRINTSupportPrinterList;

                    case OemCompany.PANACHE:
                        return PANACHESupportPrinterList;

                    case OemCompany.Fiscat:
                        return FiscatSupportPrinterList;

                    case OemCompany.KM:
                        return KMSupportPrinterList;

                    case OemCompany.KM_A:
                        return KM_ASupportPrinterList;

                    case OemCompany.KM_COMER:
                        return KM_COMER__SupportPrinterList;

                    case OemCompany.LW:
                        return LWSupportPrinterList;

                    case OemCompany.SF:
                        return SFSupportPrinterList;

                    case OemCompany.QR:
                        return QRSupportPrinterList;

                    case OemCompany.RCH:
                        return RCHSupportPrinterList;

                    case OemCompany.LWQR:
                        return LWQRSupportPrinterList;

                    case OemCompany.CAS:
                        return CASSupportPrinterList;

                    case OemCompany.CST:
                        return CSTSupportPrinterList;

                    case OemCompany.Jensen:
                        return JensenSupportPrinterList;

                    case OemCompany.CST106:
                        return CST106SupportPrinterList;

                    case OemCompany.DALNERIX_LPQ:
                        return DALNERIX_LPQSupportPrinterList;

                    case OemCompany.DALNERIX_FFSP:
                        return DALNERIX_FFSPSupportPrinterList;

                    case OemCompany.MKT_HLP:
                        return MKTHLPSupportPrinterList;

                    case OemCompany.SP:
                        return SPSupportPrinterList;

                    case OemCompany.Kores:
                        return KoresSupportPrinterList;

                    case OemCompany.Kpos:
                        return KposSupportPrinterList;

                    case OemCompany.DALNERIX_TP80CL_1_Company:
                        return DALNERIX_TP80CL_1_SupportPrinterList;

                    case OemCompany.CB5V:
                        return CB5VSupportPrinterList;

                    case OemCompany.VL:
                        return VLSupportPrinterList;

                    case OemCompany.POS_D:
                        return POS_DSupportPrinterList;

                    case OemCompany.Flash:
                        return FlashSupportPrinterList;

                    case OemCompany.PAT:
                        return PATSupportPrinterList;

                    case OemCompany.SM:
                        return SMSupportPrinterList;

                    case OemCompany.HKA:
                        return HKASupportPrinterList;

                    case OemCompany.PPOS:
                        return PPOSSupportPrinterList;

                    case OemCompany.Datavan:
                        return DatavanSupportPrinterList;

                    case OemCompany.HS:
                        return HSSupportPrinterList;

                    case OemCompany.HS_B:
                        return HS_BSupportPrinterList;

                    case OemCompany.DALNERIX_TP806BM:
                        return DALNERIX_TP806BMSupportPrinterList;

                    // The TY brand has no list named after it; it reuses
                    // MultipurposeSupportPrinterList.
                    case OemCompany.TY:
                        return MultipurposeSupportPrinterList;

                    // Unlike most neighbouring cases, this builds a new array on every access,
                    // with two extra entries when GIsDebug is set.
                    case OemCompany.CBX:
                        return GetPrts_CBX_SupportPrinterList();

                    case OemCompany.POSLAB:
                        return POSLABSupportPrinterList;

                    case OemCompany.Protech:
                        return ProtechSupportPrinterList;

                    case OemCompany.TP80X_TOOL:
                        return TP80X_TOOLSupportPrinterList;

                    case OemCompany.UT:
                        return UtmostTestSupportPrinterList;

                    case OemCompany.Tengen:
                        return TengenSupportPrinterList;

                    case OemCompany.LANDI:
                        return LANDISupportPrinterList;

                    case OemCompany.COASTLINE:
                        return COASTLINESupportPrinterList;

                    case OemCompany.PICCO:
                        return PICCOSupportPrinterList;

                    case OemCompany.AOKIA:
                        return AOKIASupportPrinterList;

                    case OemCompany.ADLER:
                        return ADLERSupportPrinterList;

                    case OemCompany.ADPOS:
                        return ADPOSSupportPrinterList;

                    case OemCompany.ONIX:
                        return ONIXSupportPrinterList;

                    case OemCompany.OXHOO:
                        return OXHOOSupportPrinterList;

                    case OemCompany.JANZ:
                        return JANZSupportPrinterList;

                    case OemCompany.YUNSUN:
                        return YUNSUNSupportPrinterList;

                    // With GIsDebug set, the merged Deli list is built fresh and includes the
                    // whole base list. Otherwise the shared Deli array is returned as is.
                    case OemCompany.Deli:
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            return GetPrts_Deli_SupportPrinterList();
                        }
                        return DeliSupportPrinterList;

                    case OemCompany.DeliPOS:
                        return DeliPOSSupportPrinterList;

                    case OemCompany.DuraPos:
                        return DuraPosSupportPrinterList;

                    case OemCompany.YiBao:
                        return YiBaoSupportPrinterList;

                    case OemCompany.AIBAO:
                        return AIBAOSupportPrinterList;

                    case OemCompany.Flytech:
                        return FlytechSupportPrinterList;

                    case OemCompany.PRTPRT:
                        return PRTPRTSupportPrinterList;

                    case OemCompany.Pakinda:
                        return PakindaSupportPrinterList;

                    case OemCompany.BEST:
                        return BESTSupportPrinterList;

                    case OemCompany.ELGIN_106:
                        return ELGIN_106SupportPrinterList;

                    case OemCompany.Elitepos:
                        return EliteposSupportPrinterList;

                    case OemCompany.Unnion_T:
                        return Unnion_TSupportPrinterList;

                    case OemCompany.RAISER:
                        return RAISERSupportPrinterList;

                    case OemCompany.RETSOL:
                        return RETSOLSupportPrinterList;

                    case OemCompany.Element:
                        return ElementSupportPrinterList;

                    case OemCompany.BRITETO_G:
                        return BRITETO_GSupportPrinterList;

                    case OemCompany.BRITETO_HC:
                        return BRITETO_HCSupportPrinterList;

                    case OemCompany.BRITETO_TP805L:
                        return BRITETO_TP805LSupportPrinterList;

                    case OemCompany.FEC:
                        return FECSupportPrinterList;

                    case OemCompany.SAT:
                        return SATSupportPrinterList;

                    case OemCompany.MIR:
                        return MIRSupportPrinterList;

                    case OemCompany.MITSU:
                        return MITSUSupportPrinterList;

                    case OemCompany.SICAR:
                        return SICARSupportPrinterList;

                    case OemCompany.SUNSO:
                        return SUNSOSupportPrinterList;

                    case OemCompany.BAYAMAX:
                        return BAYAMAXSupportPrinterList;

                    case OemCompany.Tysso:
                        return TyssoSupportPrinterList;

                    case OemCompany.VENUS:
                        return VENUSSupportPrinterList;

                    case OemCompany.Verifone:
                        return VerifoneSupportPrinterList;

                    case OemCompany.Vline80:
                        return Vline80SupportPrinterList;

                    case OemCompany.PR7120:
                        return PR7120SupportPrinterList;

                    case OemCompany.FFKP6E01:
                        return FFKP6E01SupportPrinterList;

                    case OemCompany.WINTEC:
                        return WINTECSupportPrinterList;

                    case OemCompany.Wintec:
                        return WintecSupportPrinterList;

                    case OemCompany.WT567:
                        return WT567SupportPrinterList;

                    case OemCompany.TP582S:
                        return TP582SSupportPrinterList;

                    case OemCompany.PRINTER:
                        return PRINTERSupportPrinterList;

                    case OemCompany.UNICOPOS_Company:
                        return UNICOPOS_Printers;

                    // The list is filled on the first Performax request only. The field keeps the
                    // array, so later requests get the same instance.
                    case OemCompany.Performax_Company:
                        if (Performax_Printers == null)
                        {
                            Performax_Printers = new string[] { "RP1000" };
                        }
                        return Performax_Printers;

                    case OemCompany.Quatronic_Company:
                        if (Quatronic_Printers == null)
                        {
                            Quatronic_Printers = new string[] { "RP950" };
                        }
                        return Quatronic_Printers;

                    // Yields an empty array, never null.
                    case OemCompany.BRITETO_Label:
                        return BRITETOLabelSupportPrinterList;

                    case OemCompany.MKT_A5:
                        return MKT_A5_SupportPrinterList;

                    case OemCompany.Neutral_OfPOSBANK_Company:
                        return Neutral_OfPOSBANK_SupportPrinterList;

                    case OemCompany.IT_Print_Company:
                        return IT_Print_SupportPrinterList;

                    case OemCompany.BRITETO_120_Company:
                        return BRITETO_120_SupportPrinterList;

                    // This case, like the other cases that call a GetPrts_ getter, receives a
                    // lazily built array that is cached after the first access.
                    case OemCompany.EC_T8080E_Company:
                        return GetPrts_EC_T8080E_SupportPrinterList();

                    case OemCompany.SERFORCE_Company:
                        return GetPrts_SERFORCE_SupportPrinterList();

                    case OemCompany.NPOS_Company:
                        return GetPrts_NPOS_SupportPrinterList();

                    case OemCompany.CCL_Company:
                        return GetPrts_CCL_SupportPrinterList();

                    case OemCompany.MerchantMate_Company:
                        return GetPrts_MerchantMate_SupportPrinterList();

                    case OemCompany.Hisense_Company:
                        return GetPrts_Hisense_SupportPrinterList();

                    case OemCompany.Histone:
                        return HistoneSupportPrinterList;

                    case OemCompany.MILTECH_Company:
                        return GetPrts_MILTECH_SupportPrinterList();

                    case OemCompany.GLB_Company:
                        return GetPrts_GLB_SupportPrinterList();

                    case OemCompany.DeliOverseas_Company:
                        return GetPrts_DeliOverseas_SupportPrinterList();

                    case OemCompany.Neutral_Company:
                        return GetPrts_Neutral_SupportPrinterList();

                    case OemCompany.SENOR_Company:
                        return GetPrts_SENOR_SupportPrinterList();

                    case OemCompany.SENOR_TW:
                        return SENOR_TWSupportPrinterList;

                    case OemCompany.FTX:
                        return FTXSupportPrinterList;

                    case OemCompany.KASSEN:
                        return KASSENSupportPrinterList;

                    case OemCompany.wixtar:
                        return wixtarSupportPrinterList;

                    case OemCompany.CODESOFT:
                        return CODESOFTSupportPrinterList;

                    case OemCompany.ADVANTECH_Company:
                        return GetPrts_ADVANTECH_SupportPrinterList();

                    case OemCompany.DALNERIXForPOS_Company:
                        return GetPrts_DALNERIXForPOS_SupportPrinterList();

                    case OemCompany.DALNERIXPrinter_Company:
                        return GetPrts_DALNERIXPrinter_SupportPrinterList();

                    case OemCompany.ProtocolTestingToolA_Company:
                        return GetPrts_ProtocolTestingToolA_SupportPrinterList();

                    case OemCompany.UpDataSpeedTest_Company:
                        return GetPrts_UpDataSpeedTest_SupportPrinterList();

                    // A new one-element array is created on every access, unlike the cached lists,
                    // so changes to it are never seen by another caller.
                    case OemCompany.FT800_Special_Company:
                        return new string[] { "FT800" };

                    case OemCompany.iDPRT:
                        return iDPRTSupportPrinterList;

                    case OemCompany.Tusson:
                        return TussonSupportPrinterList;

                    case OemCompany.iPOS_VN:
                        return iPOS_VN_SupportPrinterList;

                    case OemCompany.XVC:
                        return XVCSupportPrinterList;

                    case OemCompany.AXON:
                        return AXONSupportPrinterList;

                    case OemCompany.PAX:
                        return PAXSupportPrinterList;

                    case OemCompany.SPARK:
                        return SPARKSupportPrinterList;

                    case OemCompany.TVS_E:
                        return TVS_ESupportPrinterList;

                    case OemCompany.Posky:
                        return PoskySupportPrinterList;

                    case OemCompany.MERTECH:
                        return MERTECHSupportPrinterList;

                    case OemCompany.SPENTA:
                        return SPENTASupportPrinterList;

                    case OemCompany.Blueprint:
                        return BlueprintSupportPrinterList;

                    case OemCompany.PICCO1:
                        return PICCO1SupportPrinterList;

                    case OemCompany.Concord:
                        return ConcordSupportPrinterList;

                    case OemCompany.HCUBE:
                        return HCUBESupportPrinterList;

                    case OemCompany.SAM4S:
                        return SAM4SSupportPrinterList;

                    case OemCompany.POSITIVO:
                        return POSITIVOSupportPrinterList;

                    // Builds a fresh merged list from 29 arrays. Apart from the base list, they
                    // hold 143 names, so with a base list of B names the result has B + 143
                    // entries. The length sum and the copy loops must name the same arrays, or the
                    // loops would overflow the array or leave null slots.
                    case OemCompany.DEBUG:
                        DemoSupportPrinterList = new string[ReferencePrinterList.Length + GetPrts_BRITETOSupportPrinterList().Length + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length + ZUMASupportPrinterList.Length + FiscatSupportPrinterList.Length + ElginSupportPrinterList.Length + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length + SyncrownSupportPrinterList.Length + PPOSSupportPrinterList.Length + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length + ELGIN_106SupportPrinterList.Length + YUNSUNSupportPrinterList.Length + YiBaoSupportPrinterList.Length + AIBAOSupportPrinterList.Length + FlytechSupportPrinterList.Length + TengenSupportPrinterList.Length + AOKIASupportPrinterList.Length + ADLERSupportPrinterList.Length + PakindaSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + RETSOLSupportPrinterList.Length + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length];
                        // This running write position is shared by all the copy loops; after the
                        // last loop it equals the array length.
                        int index = 0;
                        // The copy order sets the result order. The base list comes first and the
                        // Reference names come seventh, even though Reference is first in the
                        // length sum.
                        for (int i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                        {
                            DemoSupportPrinterList[index++] = GetPrts_BRITETOSupportPrinterList()[i];
                        }
                        for (int i = 0; i < DTSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DTSupportPrinterList[i];
                        }
                        for (int i = 0; i < VLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = VLSupportPrinterList[i];
                        }
                        for (int i = 0; i < SMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = SMSupportPrinterList[i];
                        }
                        for (int i = 0; i < FiscatSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = FiscatSupportPrinterList[i];
                        }
                        for (int i = 0; i < ZUMASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ZUMASupportPrinterList[i];
                        }
                        for (int i = 0; i < ReferencePrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ReferencePrinterList[i];
                        }
                        for (int i = 0; i < ElginSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ElginSupportPrinterList[i];
                        }
                        for (int i = 0; i < HKASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = HKASupportPrinterList[i];
                        }
                        for (int i = 0; i < KMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = KMSupportPrinterList[i];
                        }
                        for (int i = 0; i < KM_ASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = KM_ASupportPrinterList[i];
                        }
                        for (int i = 0; i < SyncrownSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = SyncrownSupportPrinterList[i];
                        }
                        for (int i = 0; i < PPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = PPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DeliSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DeliPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < ELGIN_106SupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ELGIN_106SupportPrinterList[i];
                        }
                        for (int i = 0; i < YUNSUNSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = YUNSUNSupportPrinterList[i];
                        }
                        for (int i = 0; i < YiBaoSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = YiBaoSupportPrinterList[i];
                        }
                        for (int i = 0; i < AIBAOSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = AIBAOSupportPrinterList[i];
                        }
                        for (int i = 0; i < FlytechSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = FlytechSupportPrinterList[i];
                        }
                        for (int i = 0; i < TengenSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = TengenSupportPrinterList[i];
                        }
                        for (int i = 0; i < AOKIASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = AOKIASupportPrinterList[i];
                        }
                        for (int i = 0; i < ADLERSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ADLERSupportPrinterList[i];
                        }
                        for (int i = 0; i < PakindaSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = PakindaSupportPrinterList[i];
                        }
                        for (int i = 0; i < Unnion_TSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = Unnion_TSupportPrinterList[i];
                        }
                        for (int i = 0; i < RETSOLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = RETSOLSupportPrinterList[i];
                        }
                        for (int i = 0; i < BRITETO_GSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = BRITETO_GSupportPrinterList[i];
                        }
                        for (int i = 0; i < StarSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = StarSupportPrinterList[i];
                        }
                        // The HLP list is copied last, after Star, even though it sits before
                        // BRITETO_G in the length sum.
                        for (int i = 0; i < MKTHLPSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = MKTHLPSupportPrinterList[i];
                        }
                        // Each DEBUG access replaces the field with a new array, so a list
                        // returned earlier is not altered by later accesses.
                        return DemoSupportPrinterList;

                    case OemCompany.AfterSales:
                        // Unlike every other case, this one returns nothing itself. It sets the
                        // style switch to the factory style and leaves the switch, so the final
                        // return below builds the list. The new style also stays in effect for
                        // every later call to GetPrts_BRITETOSupportPrinterList, whichever
                        // company is active then.
                        BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
                        break;
                }
                // Any company value with no case of its own ends here, including the initial
                // BRITETO value and AfterSales. The result is always a newly allocated array, so
                // a caller may change it without affecting the static lists.
                return GetPrts_BRITETO_SupportPrinterList();
            }
        }
    }
}
