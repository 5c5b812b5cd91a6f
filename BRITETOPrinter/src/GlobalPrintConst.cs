/*
 * Gives each hidden model a fixed text key that other code can use in its place. Three fields hold
 * keys that are their own names, and the static getters, grouped by prefix, each return one
 * literal with no state, so calls can come in any order and always agree. Callers must match a key
 * exactly, because several keys are prefixes of others.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Model names the product keeps hidden. Each getter and field stands for one of them and
    /// returns its own key, the text after its prefix, in place of the name.
    /// </summary>
    public class GlobalPrintConst
    {
        /// <summary>
        /// These three are public static fields, not const or readonly, so any assignment changes
        /// the value every later reader sees; unlike the getters, each starts out as its whole
        /// name, PMN_ included, e.g. PMN_HM_T230 holds "PMN_HM_T230".
        /// </summary>
        public static string PMN_HM_A300Z = "PMN_HM_A300Z";
        public static string PMN_HM_T230 = "PMN_HM_T230";
        public static string PMN_HM_T360 = "PMN_HM_T360";

        /// <summary>
        /// Each GetDef__ getter returns its name with "GetDef__" (two underscores) removed:
        /// GetDef__CModelName_1049 drops those eight characters and gives "CModelName_1049";
        /// nothing is stored or checked, so the result never varies between calls.
        /// </summary>
        public static string GetDef__CModelName_1049() { return "CModelName_1049"; }
        public static string GetDef__CModelName_1051() { return "CModelName_1051"; }
        public static string GetDef__CModelName_1057() { return "CModelName_1057"; }
        public static string GetDef__CModelName_1061() { return "CModelName_1061"; }
        public static string GetDef__CModelName_1064() { return "CModelName_1064"; }
        public static string GetDef__CModelName_1069() { return "CModelName_1069"; }
        public static string GetDef__CModelName_1073() { return "CModelName_1073"; }
        public static string GetDef__CModelName_1074() { return "CModelName_1074"; }
        public static string GetDef__CModelName_1075() { return "CModelName_1075"; }
        public static string GetDef__CModelName_1078() { return "CModelName_1078"; }
        /// <summary>
        /// Numbered keys continue here with four digits starting at 2; the number is only text
        /// inside the key and is never parsed, compared or ordered by this class.
        /// </summary>
        public static string GetDef__CModelName_2051() { return "CModelName_2051"; }
        public static string GetDef__CModelName_2052() { return "CModelName_2052"; }
        public static string GetDef__CModelName_2053() { return "CModelName_2053"; }
        public static string GetDef__CModelName_2054() { return "CModelName_2054"; }
        public static string GetDef__CModelName_2056() { return "CModelName_2056"; }
        public static string GetDef__CModelName_2058() { return "CModelName_2058"; }
        public static string GetDef__CModelName_2062() { return "CModelName_2062"; }
        public static string GetDef__CModelName_2063() { return "CModelName_2063"; }
        public static string GetDef__CModelName_2064() { return "CModelName_2064"; }
        public static string GetDef__CModelName_2070() { return "CModelName_2070"; }
        public static string GetDef__CModelName_2071() { return "CModelName_2071"; }
        public static string GetDef__CModelName_2073() { return "CModelName_2073"; }
        public static string GetDef__CModelName_2075() { return "CModelName_2075"; }
        public static string GetDef__CModelName_2077() { return "CModelName_2077"; }
        public static string GetDef__CModelName_2078() { return "CModelName_2078"; }
        public static string GetDef__CModelName_2085() { return "CModelName_2085"; }
        public static string GetDef__CModelName_2089() { return "CModelName_2089"; }
        public static string GetDef__CModelName_2094() { return "CModelName_2094"; }
        public static string GetDef__CModelName_2096() { return "CModelName_2096"; }
        public static string GetDef__CModelName_2099() { return "CModelName_2099"; }
        public static string GetDef__CModelName_2109() { return "CModelName_2109"; }
        public static string GetDef__CModelName_2115() { return "CModelName_2115"; }
        public static string GetDef__CModelName_2121() { return "CModelName_2121"; }
        public static string GetDef__CModelName_2122() { return "CModelName_2122"; }
        public static string GetDef__CModelName_2123() { return "CModelName_2123"; }
        /// <summary>
        /// From here the keys hold letters; some, like this one, carry underscores that are part of
        /// the key, so a caller that splits or trims on "_" would no longer match it.
        /// </summary>
        public static string GetDef__CModelName_FC24F_LCD() { return "CModelName_FC24F_LCD"; }
        public static string GetDef__CModelName_HI_TP808_ESUBW() { return "CModelName_HI_TP808_ESUBW"; }
        /// <summary>
        /// The double underscore inside "CModelName_HM_A300S__BMA3S" belongs to the key; collapsing
        /// it to one would give a text that no getter returns.
        /// </summary>
        public static string GetDef__CModelName_HM_A300S__BMA3S() { return "CModelName_HM_A300S__BMA3S"; }
        public static string GetDef__CModelName_HM_A400() { return "CModelName_HM_A400"; }
        public static string GetDef__CModelName_HT100__XTX101() { return "CModelName_HT100__XTX101"; }
        public static string GetDef__CModelName_HT100__XTX301() { return "CModelName_HT100__XTX301"; }
        public static string GetDef__CModelName_KP806PLUS__Forky88() { return "CModelName_KP806PLUS__Forky88"; }
        public static string GetDef__CModelName_L5() { return "CModelName_L5"; }
        public static string GetDef__CModelName_N31BT__D35BT() { return "CModelName_N31BT__D35BT"; }
        public static string GetDef__CModelName_N31__D35() { return "CModelName_N31__D35"; }
        public static string GetDef__CModelName_N31__DL_730CII() { return "CModelName_N31__DL_730CII"; }
        public static string GetDef__CModelName_N31__X7() { return "CModelName_N31__X7"; }
        public static string GetDef__CModelName_PPTII_A_COM__TP57() { return "CModelName_PPTII_A_COM__TP57"; }
        public static string GetDef__CModelName_TP582S__TP201C() { return "CModelName_TP582S__TP201C"; }
        public static string GetDef__CModelName_TP806__RW973_MKII() { return "CModelName_TP806__RW973_MKII"; }
        public static string GetDef__CModelName_TP808S__HI_TP808_BT() { return "CModelName_TP808S__HI_TP808_BT"; }
        public static string GetDef__CModelName_TP808S__HI_TP808_ESU() { return "CModelName_TP808S__HI_TP808_ESU"; }
        public static string GetDef__CModelName_TP808__CCL_TC861() { return "CModelName_TP808__CCL_TC861"; }
        public static string GetDef__CModelName_TP808__CCL_TC862() { return "CModelName_TP808__CCL_TC862"; }
        public static string GetDef__CModelName_TP808__MM8080() { return "CModelName_TP808__MM8080"; }
        /// <summary>
        /// "CModelName_TP808__RW60" is the start of the next key, "CModelName_TP808__RW60_BT", so a
        /// StartsWith or Contains test for this one would also match that one; only an equality
        /// test keeps them apart.
        /// </summary>
        public static string GetDef__CModelName_TP808__RW60() { return "CModelName_TP808__RW60"; }
        public static string GetDef__CModelName_TP808__RW60_BT() { return "CModelName_TP808__RW60_BT"; }
        public static string GetDef__CModelName_TP808__T800N() { return "CModelName_TP808__T800N"; }
        public static string GetDef__CModelName_TP808__TP808_CJ() { return "CModelName_TP808__TP808_CJ"; }
        public static string GetDef__CModelName_TP809__EC_T8080E() { return "CModelName_TP809__EC_T8080E"; }
        public static string GetDef__CModelName_TP80BE__F80() { return "CModelName_TP80BE__F80"; }
        public static string GetDef__CModelName_TP80BE__TP85E() { return "CModelName_TP80BE__TP85E"; }
        public static string GetDef__CModelName_TP80BL__F80U() { return "CModelName_TP80BL__F80U"; }
        public static string GetDef__CModelName_TP80BL__TP85U() { return "CModelName_TP80BL__TP85U"; }
        public static string GetDef__CModelName_TP80C__F91() { return "CModelName_TP80C__F91"; }
        /// <summary>
        /// The GetMNBas_ getters drop a nine-character prefix with a single underscore:
        /// GetMNBas_CModelName_1018 gives "CModelName_1018".
        /// </summary>
        public static string GetMNBas_CModelName_1018() { return "CModelName_1018"; }
        public static string GetMNBas_CModelName_1088() { return "CModelName_1088"; }
        public static string GetMNBas_CModelName_1092() { return "CModelName_1092"; }
        /// <summary>
        /// GetMNDef_ works the same way with its own nine characters; across all three getter
        /// groups no key is returned twice, so each key leads back to one getter.
        /// </summary>
        public static string GetMNDef_CModelName_1016() { return "CModelName_1016"; }
        public static string GetMNDef_CModelName_1080() { return "CModelName_1080"; }
        public static string GetMNDef_CModelName_1090() { return "CModelName_1090"; }
        /// <summary>
        /// Like every getter here, its key is a literal kept in step with the method name by hand,
        /// so renaming the method leaves the returned text unchanged.
        /// </summary>
        public static string GetMNDef_CModelName_1102() { return "CModelName_1102"; }
    }
}
