/*
 * Keeps application-wide text in public static fields of GlobalLangVar; the class declares no
 * methods. The seven handshaking fields hold fixed literal values. Every other string field starts
 * empty, and one bool flag starts false; they change only when some other code assigns them, since
 * no statement here does. All fields are static and none is const or readonly, so there is one
 * shared copy per application domain and an assignment made anywhere is seen by every later
 * reader. The numbered string fields are named by a prefix, a numeric group and a numeric suffix,
 * and nothing depends on the order in which they are declared.
 */
using Microsoft.VisualBasic;
using System.Management;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace BRITETO.Printer
{
	public partial class GlobalLangVar{
        /// <summary>
        /// These are the only string fields here with non-empty initial values. They are still
        /// ordinary mutable static fields, so an assignment anywhere replaces the value for every
        /// reader. Making them const would turn each use into a compile-time copy in the calling
        /// code and would reject any assignment. This field is named for CTS but holds "RTS_CTS",
        /// so code comparing against it should go by the value, not the name.
        /// </summary>
        public static string SLang_Handshaking_CTS = "RTS_CTS";
        /// <summary>
        /// This value uses an underscore, while SLang_Handshaking_XON_XOFF holds the slash form
        /// "XON/XOFF". An ordinal comparison treats them as different strings: "XON_XOFF" ==
        /// "XON/XOFF" is false. A value stored in one spelling will not match a check written
        /// against the other.
        /// </summary>
        public static string SLang_Handshaking_XOFF = "XON_XOFF";
        /// <summary>
        /// "MODE_RTS" is a prefix of the "MODE_RTS_CTS" value two lines down. A
        /// StartsWith("MODE_RTS") test would therefore match both fields, and only an exact
        /// equality test tells them apart.
        /// </summary>
        public static string SLang_Handshaking_RTS = "MODE_RTS";
        /// <summary>
        /// Holds "MODE_CTS", which is not the same text as SLang_Handshaking_CTS ("RTS_CTS")
        /// despite the similar names. The _2 suffix is the only thing that separates the two
        /// identifiers.
        /// </summary>
        public static string SLang_Handshaking_CTS_2 = "MODE_CTS";
        /// <summary>
        /// This value contains two other handshaking values as substrings: it begins with
        /// "MODE_RTS" and ends with "RTS_CTS". Contains("RTS_CTS") returns true for both this field
        /// and SLang_Handshaking_CTS. Only a whole-string comparison picks exactly one of the
        /// seven.
        /// </summary>
        public static string SLang_Handshaking_RTS_CTS = "MODE_RTS_CTS";
        /// <summary>
        /// This value and the next use '/' as their separator, while the first five use '_'.
        /// Splitting on '_' breaks "MODE_RTS_CTS" into MODE, RTS and CTS, but leaves "DTR/DSR" as a
        /// single part. Any parsing of these values has to handle both separators.
        /// </summary>
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        /// <summary>
        /// The letters match SLang_Handshaking_XOFF and only the separator differs. Converting
        /// between the two spellings has to be done explicitly by whoever compares or stores them.
        /// </summary>
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";

        /// <summary>
        /// This is the only private field in the class, so code outside GlobalLangVar can neither
        /// read nor set it. Every other field here is public.
        /// </summary>
        private static string _MY_CurCulture = "";

        /// <summary>
        /// The SCmn_ResourceMine fields use their own prefix and a descriptive suffix instead of a
        /// numbered group. A search for the numbered SLang patterns will not list them.
        /// </summary>
        public static string SCmn_ResourceMine_SettingsSuccess = "";
        public static string SCmn_ResourceMine_SavingSettingOK = "";
        public static string SCmn_ResourceMine_SetOKRestaring = "";
        public static string SCmn_ResourceMine_SettingsFailure = "";
        public static string SCmn_ResourceMine_WaitForRestaring = "";
        public static string SCmn_ResourceMine_InvalidIP = "";
        public static string SCmn_ResourceMine_InvalidSubnet = "";
        public static string SCmn_ResourceMine_InvalidGateway = "";
        public static string SCmn_ResourceMine_PWDLenErr = "";
        public static string SCmn_ResourceMine_RestoreFactorySetting = "";
        public static string SCmn_ResourceMine_RestoreOKRestaring = "";

        /// <summary>
        /// These twenty-five fields are numbered consecutively from 00020001 to 00020025, each with
        /// the single suffix _11. This is one of the runs where a name built by counting from 1 to
        /// 25 matches an existing field every time.
        /// </summary>
        public static string SLang_Pos_00020001_11 = "";
        public static string SLang_Pos_00020002_11 = "";
        public static string SLang_Pos_00020003_11 = "";
        public static string SLang_Pos_00020004_11 = "";
        public static string SLang_Pos_00020005_11 = "";
        public static string SLang_Pos_00020006_11 = "";
        public static string SLang_Pos_00020007_11 = "";
        public static string SLang_Pos_00020008_11 = "";
        public static string SLang_Pos_00020009_11 = "";
        public static string SLang_Pos_00020010_11 = "";
        public static string SLang_Pos_00020011_11 = "";
        public static string SLang_Pos_00020012_11 = "";
        public static string SLang_Pos_00020013_11 = "";
        public static string SLang_Pos_00020014_11 = "";
        public static string SLang_Pos_00020015_11 = "";
        public static string SLang_Pos_00020016_11 = "";
        public static string SLang_Pos_00020017_11 = "";
        public static string SLang_Pos_00020018_11 = "";
        public static string SLang_Pos_00020019_11 = "";
        public static string SLang_Pos_00020020_11 = "";
        public static string SLang_Pos_00020021_11 = "";
        public static string SLang_Pos_00020022_11 = "";
        public static string SLang_Pos_00020023_11 = "";
        public static string SLang_Pos_00020024_11 = "";
        public static string SLang_Pos_00020025_11 = "";

        /// <summary>
        /// Only two fields carry the 0003 numbering, 00030001 and 00030002. Like the 0002 run
        /// above, each has just the _11 suffix.
        /// </summary>
        public static string SLang_Pos_00030001_11 = "";
        public static string SLang_Pos_00030002_11 = "";

		/// <summary>
		/// The SLang_Pos 0001 run uses _11 for each number and adds a _12 field only beside some
		/// numbers, here 00010001. Code that expects a _12 partner for every _11 field will not
		/// find one for most numbers in this run.
		/// </summary>
		public static string SLang_Pos_00010001_11 = "";
		public static string SLang_Pos_00010001_12 = "";
        /// <summary>
        /// UTF8_, WifiEthernet_ and Sn_ reuse the Pos_00010001 number of the SLang_Pos fields
        /// above. Identifiers are compared in full, so sharing the number causes no clash, but
        /// searching for the number alone returns all of them.
        /// </summary>
        public static string UTF8_Pos_00010001_11 = "";
        public static string WifiEthernet_Pos_00010001_11 = "";
        /// <summary>
        /// Sn_ has both an _11 and an _12 field, the same pair of suffixes as SLang_Pos_00010001.
        /// </summary>
        public static string Sn_Pos_00010001_11 = "";
        public static string Sn_Pos_00010001_12 = "";

        /// <summary>
        /// WifiEthernetModel_ and WifiEthernetModelSet_ differ only by the Set part, and both
        /// differ from WifiEthernet_Pos_00010001_11 only in the middle word. All three are strings,
        /// so assigning to the wrong one still compiles.
        /// </summary>
        public static string WifiEthernetModel_Pos_00010001_11 = "";
        public static string WifiEthernetModelSet_Pos_00010001_11 = "";

		/// <summary>
		/// From here the SLang_Pos 0001 run continues without a break from 00010002 to 00010086.
		/// These numbers also have a _12 field: 0002, 0004, 0018, 0031, 0032, 0037, 0038, 0047,
		/// 0064, 0065, 0069, 0079, 0080, 0081 and 0082.
		/// </summary>
		public static string SLang_Pos_00010002_11 = "";
		public static string SLang_Pos_00010002_12 = "";
		public static string SLang_Pos_00010003_11 = "";
		public static string SLang_Pos_00010004_11 = "";
		public static string SLang_Pos_00010004_12 = "";
		public static string SLang_Pos_00010005_11 = "";
		public static string SLang_Pos_00010006_11 = "";
		public static string SLang_Pos_00010007_11 = "";
		public static string SLang_Pos_00010008_11 = "";
		public static string SLang_Pos_00010009_11 = "";
		public static string SLang_Pos_00010010_11 = "";
		public static string SLang_Pos_00010011_11 = "";
		public static string SLang_Pos_00010012_11 = "";
		public static string SLang_Pos_00010013_11 = "";
		public static string SLang_Pos_00010014_11 = "";
		public static string SLang_Pos_00010015_11 = "";
		public static string SLang_Pos_00010016_11 = "";
		public static string SLang_Pos_00010017_11 = "";
		public static string SLang_Pos_00010018_11 = "";
		public static string SLang_Pos_00010018_12 = "";
		public static string SLang_Pos_00010019_11 = "";
		public static string SLang_Pos_00010020_11 = "";
		public static string SLang_Pos_00010021_11 = "";
		public static string SLang_Pos_00010022_11 = "";
		public static string SLang_Pos_00010023_11 = "";
		public static string SLang_Pos_00010024_11 = "";
		public static string SLang_Pos_00010025_11 = "";
		public static string SLang_Pos_00010026_11 = "";
		public static string SLang_Pos_00010027_11 = "";
		public static string SLang_Pos_00010028_11 = "";
		public static string SLang_Pos_00010029_11 = "";
		public static string SLang_Pos_00010030_11 = "";
		public static string SLang_Pos_00010031_11 = "";
		public static string SLang_Pos_00010031_12 = "";
		public static string SLang_Pos_00010032_11 = "";
		public static string SLang_Pos_00010032_12 = "";
		public static string SLang_Pos_00010033_11 = "";
		public static string SLang_Pos_00010034_11 = "";
		public static string SLang_Pos_00010035_11 = "";
		public static string SLang_Pos_00010036_11 = "";
		public static string SLang_Pos_00010037_11 = "";
		public static string SLang_Pos_00010037_12 = "";
		public static string SLang_Pos_00010038_11 = "";
		public static string SLang_Pos_00010038_12 = "";
		public static string SLang_Pos_00010039_11 = "";
		public static string SLang_Pos_00010040_11 = "";
		public static string SLang_Pos_00010041_11 = "";
		public static string SLang_Pos_00010042_11 = "";
		public static string SLang_Pos_00010043_11 = "";
		public static string SLang_Pos_00010044_11 = "";
		public static string SLang_Pos_00010045_11 = "";
		public static string SLang_Pos_00010046_11 = "";
		public static string SLang_Pos_00010047_11 = "";
		public static string SLang_Pos_00010047_12 = "";
		public static string SLang_Pos_00010048_11 = "";
		public static string SLang_Pos_00010049_11 = "";
		public static string SLang_Pos_00010050_11 = "";
		public static string SLang_Pos_00010051_11 = "";
		public static string SLang_Pos_00010052_11 = "";
		public static string SLang_Pos_00010053_11 = "";
		public static string SLang_Pos_00010054_11 = "";
		public static string SLang_Pos_00010055_11 = "";
		public static string SLang_Pos_00010056_11 = "";
		public static string SLang_Pos_00010057_11 = "";
		public static string SLang_Pos_00010058_11 = "";
		public static string SLang_Pos_00010059_11 = "";
		public static string SLang_Pos_00010060_11 = "";
		public static string SLang_Pos_00010061_11 = "";
		public static string SLang_Pos_00010062_11 = "";
		public static string SLang_Pos_00010063_11 = "";
		public static string SLang_Pos_00010064_11 = "";
		public static string SLang_Pos_00010064_12 = "";
		public static string SLang_Pos_00010065_11 = "";
		public static string SLang_Pos_00010065_12 = "";
		public static string SLang_Pos_00010066_11 = "";
		public static string SLang_Pos_00010067_11 = "";
		public static string SLang_Pos_00010068_11 = "";
		public static string SLang_Pos_00010069_11 = "";
		public static string SLang_Pos_00010069_12 = "";
		public static string SLang_Pos_00010070_11 = "";
		public static string SLang_Pos_00010071_11 = "";
		public static string SLang_Pos_00010072_11 = "";
		public static string SLang_Pos_00010073_11 = "";
		public static string SLang_Pos_00010074_11 = "";
		public static string SLang_Pos_00010075_11 = "";
		public static string SLang_Pos_00010076_11 = "";
		public static string SLang_Pos_00010077_11 = "";
		public static string SLang_Pos_00010078_11 = "";
		public static string SLang_Pos_00010079_11 = "";
		public static string SLang_Pos_00010079_12 = "";
		public static string SLang_Pos_00010080_11 = "";
		public static string SLang_Pos_00010080_12 = "";
		public static string SLang_Pos_00010081_11 = "";
		public static string SLang_Pos_00010081_12 = "";
		public static string SLang_Pos_00010082_11 = "";
		public static string SLang_Pos_00010082_12 = "";
		public static string SLang_Pos_00010083_11 = "";
		public static string SLang_Pos_00010084_11 = "";
		public static string SLang_Pos_00010085_11 = "";
		/// <summary>
		/// This is the last number of the SLang_Pos 0001 run. Every number from 00010001 up to this
		/// one has at least an _11 field.
		/// </summary>
		public static string SLang_Pos_00010086_11 = "";

		/// <summary>
		/// SLang_Pos_Ip and SLang_Pos_Ip2 have no numeric group or suffix. A pattern search for the
		/// numbered SLang_Pos names will not list them.
		/// </summary>
		public static string SLang_Pos_Ip = "";
		public static string SLang_Pos_Ip2 = "";

		/// <summary>
		/// The SLang_All fields start here with the 0001 range. From this range onward the group
		/// numbers are not consecutive: after 00010015 the next group is 00010018. Code that builds
		/// field names by counting must check that each name exists instead of assuming it does.
		/// </summary>
		public static string SLang_All_00010001_11 = "";
		public static string SLang_All_00010002_11 = "";
		public static string SLang_All_00010003_11 = "";
		public static string SLang_All_00010004_11 = "";
		public static string SLang_All_00010005_11 = "";
		public static string SLang_All_00010006_11 = "";
		/// <summary>
		/// The 00010006 group holds six fields, _11 through _16, all declared one after another.
		/// </summary>
		public static string SLang_All_00010006_12 = "";
		public static string SLang_All_00010006_13 = "";
		public static string SLang_All_00010006_14 = "";
        public static string SLang_All_00010006_15 = "";
        public static string SLang_All_00010006_16 = "";
		public static string SLang_All_00010007_11 = "";
		public static string SLang_All_00010008_11 = "";
		public static string SLang_All_00010009_11 = "";
		public static string SLang_All_00010009_12 = "";
		public static string SLang_All_00010010_11 = "";
		public static string SLang_All_00010011_11 = "";
		public static string SLang_All_00010012_11 = "";
		public static string SLang_All_00010013_11 = "";
		public static string SLang_All_00010014_11 = "";
		public static string SLang_All_00010015_11 = "";
		public static string SLang_All_00010018_11 = "";
		public static string SLang_All_00010019_11 = "";
		public static string SLang_All_00010020_11 = "";
		public static string SLang_All_00010021_11 = "";
		public static string SLang_All_00010022_11 = "";
		public static string SLang_All_00010022_12 = "";
		public static string SLang_All_00010022_13 = "";
		public static string SLang_All_00010023_11 = "";
		public static string SLang_All_00010024_11 = "";
		public static string SLang_All_00010025_11 = "";
		/// <summary>
		/// The 00010026 group uses three suffix bands: _11 to _16, _21 to _24 and _31 to _33,
		/// thirteen fields in all.
		/// </summary>
		public static string SLang_All_00010026_11 = "";
		public static string SLang_All_00010026_12 = "";
		public static string SLang_All_00010026_13 = "";
		public static string SLang_All_00010026_14 = "";
		public static string SLang_All_00010026_15 = "";
		public static string SLang_All_00010026_16 = "";
		public static string SLang_All_00010026_21 = "";
		public static string SLang_All_00010026_22 = "";
		public static string SLang_All_00010026_23 = "";
		public static string SLang_All_00010026_24 = "";
		public static string SLang_All_00010026_31 = "";
		public static string SLang_All_00010026_32 = "";
		public static string SLang_All_00010026_33 = "";
		public static string SLang_All_00010027_11 = "";
		public static string SLang_All_00010027_12 = "";
		public static string SLang_All_00010028_11 = "";
		/// <summary>
		/// 00010029 has _11 to _13, and the next field, 00010031_11, closes the 0001 range of
		/// SLang_All.
		/// </summary>
		public static string SLang_All_00010029_11 = "";
		public static string SLang_All_00010029_12 = "";
		public static string SLang_All_00010029_13 = "";
		public static string SLang_All_00010031_11 = "";
		/// <summary>
		/// The 0021 range begins at 00210004 and is the largest block in the class, running to
		/// 00210377. Most numbers have a single _11 field. Groups with more entries add _12, _13
		/// and so on, and some add higher suffix bands.
		/// </summary>
		public static string SLang_All_00210004_11 = "";
		public static string SLang_All_00210004_12 = "";
		public static string SLang_All_00210005_11 = "";
		public static string SLang_All_00210006_11 = "";
		public static string SLang_All_00210006_12 = "";
		public static string SLang_All_00210006_13 = "";
		public static string SLang_All_00210008_11 = "";
		public static string SLang_All_00210009_11 = "";
		public static string SLang_All_00210010_11 = "";
		public static string SLang_All_00210011_11 = "";
		public static string SLang_All_00210012_11 = "";
		public static string SLang_All_00210013_11 = "";
		public static string SLang_All_00210014_11 = "";
		public static string SLang_All_00210015_11 = "";
		public static string SLang_All_00210016_11 = "";
		public static string SLang_All_00210017_11 = "";
		public static string SLang_All_00210018_11 = "";
		public static string SLang_All_00210019_11 = "";
		public static string SLang_All_00210020_11 = "";
		public static string SLang_All_00210021_11 = "";
		public static string SLang_All_00210022_11 = "";
		public static string SLang_All_00210023_11 = "";
		public static string SLang_All_00210024_11 = "";
		public static string SLang_All_00210025_11 = "";
		public static string SLang_All_00210026_11 = "";
		public static string SLang_All_00210027_11 = "";
		public static string SLang_All_00210028_11 = "";
		public static string SLang_All_00210029_11 = "";
		public static string SLang_All_00210030_11 = "";
		public static string SLang_All_00210030_12 = "";
		public static string SLang_All_00210031_11 = "";
		public static string SLang_All_00210032_11 = "";
		public static string SLang_All_00210033_11 = "";
		public static string SLang_All_00210034_11 = "";
		public static string SLang_All_00210035_11 = "";
		public static string SLang_All_00210036_11 = "";
		public static string SLang_All_00210037_11 = "";
		public static string SLang_All_00210038_11 = "";
		public static string SLang_All_00210039_11 = "";
		public static string SLang_All_00210040_11 = "";
		public static string SLang_All_00210041_11 = "";
		public static string SLang_All_00210042_11 = "";
		public static string SLang_All_00210043_11 = "";
		public static string SLang_All_00210044_11 = "";
		public static string SLang_All_00210045_11 = "";
		public static string SLang_All_00210046_11 = "";
		public static string SLang_All_00210047_11 = "";
		public static string SLang_All_00210048_11 = "";
		public static string SLang_All_00210049_11 = "";
		public static string SLang_All_00210050_11 = "";
		public static string SLang_All_00210051_11 = "";
		public static string SLang_All_00210052_11 = "";
		public static string SLang_All_00210053_11 = "";
		public static string SLang_All_00210054_11 = "";
		public static string SLang_All_00210055_11 = "";
		public static string SLang_All_00210056_11 = "";
		public static string SLang_All_00210057_11 = "";
		public static string SLang_All_00210058_11 = "";
		public static string SLang_All_00210059_11 = "";
		public static string SLang_All_00210060_11 = "";
		public static string SLang_All_00210061_11 = "";
		public static string SLang_All_00210062_11 = "";
		public static string SLang_All_00210063_11 = "";
		public static string SLang_All_00210064_11 = "";
		public static string SLang_All_00210065_11 = "";
		public static string SLang_All_00210066_11 = "";
		public static string SLang_All_00210067_11 = "";
		public static string SLang_All_00210067_12 = "";
		public static string SLang_All_00210068_11 = "";
		public static string SLang_All_00210069_11 = "";
		public static string SLang_All_00210070_11 = "";
		public static string SLang_All_00210071_11 = "";
		public static string SLang_All_00210072_11 = "";
		public static string SLang_All_00210073_11 = "";
		public static string SLang_All_00210074_11 = "";
		public static string SLang_All_00210075_11 = "";
		public static string SLang_All_00210076_11 = "";
		public static string SLang_All_00210077_11 = "";
		public static string SLang_All_00210078_11 = "";
		public static string SLang_All_00210079_11 = "";
		/// <summary>
		/// 00210080 has twenty fields: _11 and _12, then three bands of six each, _31 to _36, _51
		/// to _56 and _71 to _76. The bands are the same size, so each holds six entries at
		/// matching positions.
		/// </summary>
		public static string SLang_All_00210080_11 = "";
		public static string SLang_All_00210080_12 = "";
		public static string SLang_All_00210080_31 = "";
		public static string SLang_All_00210080_32 = "";
		public static string SLang_All_00210080_33 = "";
		public static string SLang_All_00210080_34 = "";
		public static string SLang_All_00210080_35 = "";
		public static string SLang_All_00210080_36 = "";
		public static string SLang_All_00210080_51 = "";
		public static string SLang_All_00210080_52 = "";
		public static string SLang_All_00210080_53 = "";
		public static string SLang_All_00210080_54 = "";
		public static string SLang_All_00210080_55 = "";
		public static string SLang_All_00210080_56 = "";
		public static string SLang_All_00210080_71 = "";
		public static string SLang_All_00210080_72 = "";
		public static string SLang_All_00210080_73 = "";
		public static string SLang_All_00210080_74 = "";
		public static string SLang_All_00210080_75 = "";
		public static string SLang_All_00210080_76 = "";
		public static string SLang_All_00210081_11 = "";
		public static string SLang_All_00210081_12 = "";
		public static string SLang_All_00210081_13 = "";
		/// <summary>
		/// 00210082 runs from _11 through _27 without a break and then adds _51 and _52, nineteen
		/// fields in all.
		/// </summary>
		public static string SLang_All_00210082_11 = "";
		public static string SLang_All_00210082_12 = "";
		public static string SLang_All_00210082_13 = "";
		public static string SLang_All_00210082_14 = "";
		public static string SLang_All_00210082_15 = "";
		public static string SLang_All_00210082_16 = "";
		public static string SLang_All_00210082_17 = "";
		public static string SLang_All_00210082_18 = "";
		public static string SLang_All_00210082_19 = "";
		public static string SLang_All_00210082_20 = "";
		public static string SLang_All_00210082_21 = "";
		public static string SLang_All_00210082_22 = "";
		public static string SLang_All_00210082_23 = "";
		public static string SLang_All_00210082_24 = "";
		public static string SLang_All_00210082_25 = "";
		public static string SLang_All_00210082_26 = "";
		public static string SLang_All_00210082_27 = "";
		public static string SLang_All_00210082_51 = "";
		public static string SLang_All_00210082_52 = "";
		public static string SLang_All_00210086_11 = "";
		public static string SLang_All_00210087_11 = "";
		public static string SLang_All_00210088_11 = "";
		public static string SLang_All_00210088_12 = "";
		/// <summary>
		/// 00210089 runs from _11 through _33 and then jumps to _98 and _99, twenty-five fields in
		/// all. The same _98 and _99 pair also appears in 00210128 further down.
		/// </summary>
		public static string SLang_All_00210089_11 = "";
		public static string SLang_All_00210089_12 = "";
		public static string SLang_All_00210089_13 = "";
		public static string SLang_All_00210089_14 = "";
		public static string SLang_All_00210089_15 = "";
		public static string SLang_All_00210089_16 = "";
		public static string SLang_All_00210089_17 = "";
		public static string SLang_All_00210089_18 = "";
		public static string SLang_All_00210089_19 = "";
		public static string SLang_All_00210089_20 = "";
		public static string SLang_All_00210089_21 = "";
		public static string SLang_All_00210089_22 = "";
		public static string SLang_All_00210089_23 = "";
		public static string SLang_All_00210089_24 = "";
		public static string SLang_All_00210089_25 = "";
		public static string SLang_All_00210089_26 = "";
		public static string SLang_All_00210089_27 = "";
		public static string SLang_All_00210089_28 = "";
		public static string SLang_All_00210089_29 = "";
		public static string SLang_All_00210089_30 = "";
		public static string SLang_All_00210089_31 = "";
		public static string SLang_All_00210089_32 = "";
		public static string SLang_All_00210089_33 = "";
		public static string SLang_All_00210089_98 = "";
		public static string SLang_All_00210089_99 = "";
		public static string SLang_All_00210090_11 = "";
		/// <summary>
		/// 00210091 has nine consecutive fields, _11 through _19.
		/// </summary>
		public static string SLang_All_00210091_11 = "";
		public static string SLang_All_00210091_12 = "";
		public static string SLang_All_00210091_13 = "";
		public static string SLang_All_00210091_14 = "";
		public static string SLang_All_00210091_15 = "";
		public static string SLang_All_00210091_16 = "";
		public static string SLang_All_00210091_17 = "";
		public static string SLang_All_00210091_18 = "";
		public static string SLang_All_00210091_19 = "";
		public static string SLang_All_00210092_11 = "";
		public static string SLang_All_00210092_12 = "";
		public static string SLang_All_00210092_13 = "";
		public static string SLang_All_00210092_14 = "";
		public static string SLang_All_00210092_15 = "";
		public static string SLang_All_00210092_16 = "";
		/// <summary>
		/// 00210093 has _11 to _13 and then a second band, _21 and _22.
		/// </summary>
		public static string SLang_All_00210093_11 = "";
		public static string SLang_All_00210093_12 = "";
		public static string SLang_All_00210093_13 = "";
		public static string SLang_All_00210093_21 = "";
		public static string SLang_All_00210093_22 = "";
		public static string SLang_All_00210094_11 = "";
		public static string SLang_All_00210094_12 = "";
		public static string SLang_All_00210094_13 = "";
		public static string SLang_All_00210094_14 = "";
		public static string SLang_All_00210094_15 = "";
		public static string SLang_All_00210094_16 = "";
		public static string SLang_All_00210094_17 = "";
		public static string SLang_All_00210095_11 = "";
		public static string SLang_All_00210095_12 = "";
		public static string SLang_All_00210096_11 = "";
		public static string SLang_All_00210096_12 = "";
		public static string SLang_All_00210097_11 = "";
		public static string SLang_All_00210097_12 = "";
		public static string SLang_All_00210097_13 = "";
		public static string SLang_All_00210097_14 = "";
		public static string SLang_All_00210097_15 = "";
		public static string SLang_All_00210098_11 = "";
		public static string SLang_All_00210098_12 = "";
		/// <summary>
		/// 00210099 has _11 to _16 and then _53 to _56. Its upper band starts at _53, not _51 as in
		/// several other groups.
		/// </summary>
		public static string SLang_All_00210099_11 = "";
		public static string SLang_All_00210099_12 = "";
		public static string SLang_All_00210099_13 = "";
		public static string SLang_All_00210099_14 = "";
		public static string SLang_All_00210099_15 = "";
		public static string SLang_All_00210099_16 = "";
		public static string SLang_All_00210099_53 = "";
		public static string SLang_All_00210099_54 = "";
		public static string SLang_All_00210099_55 = "";
		public static string SLang_All_00210099_56 = "";
		public static string SLang_All_00210100_11 = "";
		public static string SLang_All_00210100_12 = "";
		public static string SLang_All_00210100_13 = "";
		public static string SLang_All_00210101_11 = "";
		public static string SLang_All_00210101_12 = "";
		public static string SLang_All_00210102_11 = "";
		public static string SLang_All_00210102_12 = "";
		public static string SLang_All_00210102_13 = "";
		public static string SLang_All_00210102_14 = "";
		public static string SLang_All_00210102_15 = "";
		public static string SLang_All_00210102_16 = "";
		public static string SLang_All_00210102_17 = "";
		public static string SLang_All_00210102_18 = "";
		public static string SLang_All_00210103_11 = "";
		public static string SLang_All_00210104_11 = "";
		public static string SLang_All_00210104_12 = "";
		public static string SLang_All_00210105_11 = "";
		public static string SLang_All_00210105_12 = "";
		public static string SLang_All_00210105_13 = "";
		public static string SLang_All_00210106_11 = "";
		public static string SLang_All_00210106_12 = "";
		public static string SLang_All_00210106_13 = "";
		public static string SLang_All_00210107_11 = "";
		public static string SLang_All_00210108_11 = "";
		public static string SLang_All_00210109_11 = "";
		public static string SLang_All_00210110_11 = "";
		public static string SLang_All_00210111_11 = "";
		public static string SLang_All_00210112_11 = "";
		public static string SLang_All_00210113_11 = "";
		public static string SLang_All_00210114_11 = "";
		public static string SLang_All_00210115_11 = "";
		public static string SLang_All_00210116_11 = "";
		public static string SLang_All_00210117_11 = "";
		public static string SLang_All_00210118_11 = "";
		public static string SLang_All_00210119_11 = "";
		/// <summary>
		/// 00210120 has _11 to _15 and a single _51.
		/// </summary>
		public static string SLang_All_00210120_11 = "";
		public static string SLang_All_00210120_12 = "";
		public static string SLang_All_00210120_13 = "";
		public static string SLang_All_00210120_14 = "";
		public static string SLang_All_00210120_15 = "";
		public static string SLang_All_00210120_51 = "";
		public static string SLang_All_00210121_11 = "";
		public static string SLang_All_00210121_12 = "";
		public static string SLang_All_00210122_11 = "";
		public static string SLang_All_00210123_11 = "";
		public static string SLang_All_00210124_11 = "";
		public static string SLang_All_00210125_11 = "";
		public static string SLang_All_00210126_11 = "";
		public static string SLang_All_00210126_12 = "";
		/// <summary>
		/// 00210127 has _11 to _14 and then _51 to _53.
		/// </summary>
		public static string SLang_All_00210127_11 = "";
		public static string SLang_All_00210127_12 = "";
		public static string SLang_All_00210127_13 = "";
		public static string SLang_All_00210127_14 = "";
		public static string SLang_All_00210127_51 = "";
		public static string SLang_All_00210127_52 = "";
		public static string SLang_All_00210127_53 = "";
		/// <summary>
		/// 00210128 has _11 to _16, a single _51, and the _98 and _99 pair also used by 00210089.
		/// </summary>
		public static string SLang_All_00210128_11 = "";
		public static string SLang_All_00210128_12 = "";
		public static string SLang_All_00210128_13 = "";
		public static string SLang_All_00210128_14 = "";
		public static string SLang_All_00210128_15 = "";
		public static string SLang_All_00210128_16 = "";
		public static string SLang_All_00210128_51 = "";
		public static string SLang_All_00210128_98 = "";
		public static string SLang_All_00210128_99 = "";
		/// <summary>
		/// 00210129 has twenty-one fields: _11 to _26 and then _51 to _55.
		/// </summary>
		public static string SLang_All_00210129_11 = "";
		public static string SLang_All_00210129_12 = "";
		public static string SLang_All_00210129_13 = "";
		public static string SLang_All_00210129_14 = "";
		public static string SLang_All_00210129_15 = "";
		public static string SLang_All_00210129_16 = "";
		public static string SLang_All_00210129_17 = "";
		public static string SLang_All_00210129_18 = "";
		public static string SLang_All_00210129_19 = "";
		public static string SLang_All_00210129_20 = "";
		public static string SLang_All_00210129_21 = "";
		public static string SLang_All_00210129_22 = "";
		public static string SLang_All_00210129_23 = "";
		public static string SLang_All_00210129_24 = "";
		public static string SLang_All_00210129_25 = "";
		public static string SLang_All_00210129_26 = "";
		public static string SLang_All_00210129_51 = "";
		public static string SLang_All_00210129_52 = "";
		public static string SLang_All_00210129_53 = "";
		public static string SLang_All_00210129_54 = "";
		public static string SLang_All_00210129_55 = "";
		public static string SLang_All_00210130_11 = "";
		public static string SLang_All_00210131_11 = "";
		public static string SLang_All_00210131_12 = "";
		public static string SLang_All_00210131_13 = "";
		public static string SLang_All_00210131_14 = "";
		public static string SLang_All_00210131_15 = "";
		public static string SLang_All_00210132_11 = "";
		public static string SLang_All_00210132_12 = "";
		public static string SLang_All_00210132_13 = "";
		public static string SLang_All_00210133_11 = "";
		public static string SLang_All_00210134_11 = "";
		public static string SLang_All_00210135_11 = "";
		public static string SLang_All_00210135_12 = "";
		public static string SLang_All_00210136_11 = "";
		public static string SLang_All_00210136_12 = "";
		public static string SLang_All_00210136_13 = "";
		public static string SLang_All_00210137_11 = "";
		public static string SLang_All_00210138_11 = "";
		public static string SLang_All_00210139_11 = "";
		public static string SLang_All_00210139_12 = "";
		public static string SLang_All_00210140_11 = "";
		public static string SLang_All_00210141_11 = "";
		public static string SLang_All_00210142_11 = "";
		public static string SLang_All_00210143_11 = "";
		public static string SLang_All_00210144_11 = "";
		public static string SLang_All_00210145_11 = "";
		public static string SLang_All_00210146_11 = "";
		public static string SLang_All_00210147_11 = "";
		public static string SLang_All_00210148_11 = "";
		public static string SLang_All_00210149_11 = "";
		public static string SLang_All_00210150_11 = "";
		public static string SLang_All_00210151_11 = "";
		public static string SLang_All_00210152_11 = "";
		public static string SLang_All_00210153_11 = "";
		public static string SLang_All_00210154_11 = "";
		public static string SLang_All_00210155_11 = "";
		public static string SLang_All_00210156_11 = "";
		public static string SLang_All_00210157_11 = "";
		public static string SLang_All_00210158_11 = "";
		public static string SLang_All_00210159_11 = "";
		public static string SLang_All_00210160_11 = "";
		public static string SLang_All_00210161_11 = "";
		public static string SLang_All_00210162_11 = "";
		public static string SLang_All_00210163_11 = "";
		public static string SLang_All_00210164_11 = "";
		public static string SLang_All_00210165_11 = "";
		public static string SLang_All_00210166_11 = "";
		/// <summary>
		/// 00210167 has only _14 and _71, and 00210168 below has only _11, _12 and _16. Within a
		/// group the suffixes need not start at _11 or be consecutive.
		/// </summary>
		public static string SLang_All_00210167_14 = "";
		public static string SLang_All_00210167_71 = "";
		public static string SLang_All_00210168_11 = "";
		public static string SLang_All_00210168_12 = "";
		public static string SLang_All_00210168_16 = "";
		public static string SLang_All_00210169_11 = "";
		public static string SLang_All_00210169_12 = "";
		public static string SLang_All_00210169_13 = "";
		public static string SLang_All_00210170_11 = "";
		/// <summary>
		/// 00210171 uses suffixes _13, _15, _16, _17, _20 and _21.
		/// </summary>
		public static string SLang_All_00210171_13 = "";
		public static string SLang_All_00210171_15 = "";
		public static string SLang_All_00210171_16 = "";
		public static string SLang_All_00210171_17 = "";
		public static string SLang_All_00210171_20 = "";
		public static string SLang_All_00210171_21 = "";
		public static string SLang_All_00210172_11 = "";
		public static string SLang_All_00210172_12 = "";
		public static string SLang_All_00210172_13 = "";
		public static string SLang_All_00210172_14 = "";
		public static string SLang_All_00210173_11 = "";
		public static string SLang_All_00210174_11 = "";
		public static string SLang_All_00210174_12 = "";
		public static string SLang_All_00210178_11 = "";
		public static string SLang_All_00210178_12 = "";
		public static string SLang_All_00210178_13 = "";
		public static string SLang_All_00210178_14 = "";
		/// <summary>
		/// 00210179 starts at _12 and has no _11 field. 00210239 further down is the same.
		/// </summary>
		public static string SLang_All_00210179_12 = "";
		public static string SLang_All_00210179_13 = "";
		public static string SLang_All_00210180_11 = "";
		public static string SLang_All_00210181_11 = "";
		public static string SLang_All_00210181_12 = "";
		public static string SLang_All_00210181_13 = "";
		public static string SLang_All_00210181_14 = "";
		public static string SLang_All_00210181_15 = "";
		public static string SLang_All_00210181_16 = "";
		public static string SLang_All_00210181_17 = "";
		public static string SLang_All_00210181_18 = "";
		public static string SLang_All_00210184_11 = "";
		public static string SLang_All_00210185_11 = "";
		public static string SLang_All_00210186_11 = "";
		public static string SLang_All_00210186_12 = "";
		public static string SLang_All_00210186_13 = "";
		public static string SLang_All_00210187_11 = "";
		public static string SLang_All_00210188_11 = "";
		public static string SLang_All_00210188_12 = "";
		public static string SLang_All_00210188_13 = "";
		public static string SLang_All_00210188_14 = "";
		public static string SLang_All_00210188_15 = "";
		public static string SLang_All_00210188_16 = "";
		public static string SLang_All_00210188_17 = "";
		public static string SLang_All_00210188_18 = "";
		public static string SLang_All_00210188_19 = "";
		public static string SLang_All_00210189_11 = "";
		public static string SLang_All_00210190_11 = "";
		public static string SLang_All_00210190_12 = "";
		public static string SLang_All_00210190_13 = "";
		public static string SLang_All_00210190_14 = "";
		public static string SLang_All_00210190_15 = "";
		public static string SLang_All_00210190_16 = "";
		public static string SLang_All_00210191_11 = "";
		public static string SLang_All_00210191_12 = "";
		public static string SLang_All_00210191_13 = "";
		public static string SLang_All_00210191_14 = "";
		public static string SLang_All_00210191_51 = "";
		public static string SLang_All_00210191_52 = "";
		public static string SLang_All_00210191_53 = "";
		public static string SLang_All_00210191_54 = "";
		public static string SLang_All_00210191_55 = "";
		public static string SLang_All_00210193_11 = "";
		public static string SLang_All_00210193_12 = "";
		public static string SLang_All_00210193_13 = "";
		public static string SLang_All_00210193_14 = "";
		public static string SLang_All_00210194_11 = "";
		public static string SLang_All_00210194_12 = "";
		public static string SLang_All_00210197_11 = "";
		public static string SLang_All_00210197_12 = "";
		public static string SLang_All_00210197_13 = "";
		public static string SLang_All_00210197_14 = "";
		public static string SLang_All_00210197_15 = "";
		public static string SLang_All_00210197_16 = "";
		public static string SLang_All_00210197_17 = "";
		public static string SLang_All_00210198_11 = "";
		public static string SLang_All_00210198_12 = "";
		public static string SLang_All_00210200_11 = "";
		public static string SLang_All_00210200_12 = "";
		public static string SLang_All_00210200_13 = "";
		public static string SLang_All_00210200_14 = "";
		public static string SLang_All_00210201_11 = "";
		public static string SLang_All_00210201_12 = "";
		public static string SLang_All_00210201_13 = "";
		public static string SLang_All_00210202_11 = "";
		public static string SLang_All_00210202_12 = "";
		public static string SLang_All_00210202_13 = "";
		public static string SLang_All_00210202_14 = "";
		public static string SLang_All_00210202_15 = "";
		/// <summary>
		/// 00210207 and 00210208 each have just a _16 field.
		/// </summary>
		public static string SLang_All_00210207_16 = "";
		public static string SLang_All_00210208_16 = "";
		public static string SLang_All_00210209_11 = "";
		public static string SLang_All_00210209_12 = "";
		public static string SLang_All_00210209_13 = "";
		public static string SLang_All_00210209_14 = "";
		public static string SLang_All_00210210_11 = "";
		public static string SLang_All_00210210_12 = "";
		public static string SLang_All_00210211_11 = "";
		public static string SLang_All_00210211_12 = "";
		public static string SLang_All_00210211_13 = "";
		public static string SLang_All_00210212_11 = "";
		public static string SLang_All_00210213_11 = "";
		public static string SLang_All_00210214_11 = "";
		public static string SLang_All_00210215_11 = "";
		public static string SLang_All_00210215_12 = "";
		public static string SLang_All_00210215_13 = "";
		public static string SLang_All_00210215_14 = "";
		public static string SLang_All_00210216_11 = "";
		public static string SLang_All_00210216_12 = "";
		public static string SLang_All_00210216_13 = "";
		public static string SLang_All_00210216_14 = "";
		public static string SLang_All_00210216_15 = "";
		public static string SLang_All_00210216_16 = "";
		public static string SLang_All_00210216_17 = "";
		public static string SLang_All_00210216_18 = "";
		public static string SLang_All_00210216_19 = "";
		public static string SLang_All_00210216_20 = "";
		public static string SLang_All_00210217_11 = "";
		public static string SLang_All_00210217_12 = "";
		public static string SLang_All_00210218_11 = "";
		public static string SLang_All_00210219_11 = "";
		public static string SLang_All_00210219_12 = "";
		public static string SLang_All_00210219_13 = "";
		public static string SLang_All_00210219_14 = "";
		public static string SLang_All_00210219_15 = "";
		public static string SLang_All_00210220_11 = "";
		public static string SLang_All_00210221_11 = "";
		public static string SLang_All_00210221_12 = "";
		public static string SLang_All_00210222_11 = "";
		public static string SLang_All_00210223_11 = "";
		public static string SLang_All_00210224_11 = "";
		public static string SLang_All_00210224_12 = "";
		public static string SLang_All_00210225_11 = "";
		public static string SLang_All_00210225_12 = "";
		public static string SLang_All_00210226_11 = "";
		public static string SLang_All_00210226_12 = "";
		public static string SLang_All_00210227_11 = "";
		public static string SLang_All_00210227_12 = "";
		public static string SLang_All_00210228_11 = "";
		public static string SLang_All_00210229_11 = "";
		public static string SLang_All_00210230_11 = "";
		public static string SLang_All_00210231_11 = "";
		public static string SLang_All_00210231_12 = "";
		public static string SLang_All_00210232_11 = "";
		public static string SLang_All_00210232_12 = "";
		public static string SLang_All_00210232_13 = "";
		public static string SLang_All_00210233_11 = "";
		public static string SLang_All_00210233_12 = "";
		public static string SLang_All_00210234_11 = "";
		public static string SLang_All_00210234_12 = "";
		public static string SLang_All_00210235_11 = "";
		public static string SLang_All_00210235_12 = "";
		public static string SLang_All_00210236_11 = "";
		public static string SLang_All_00210236_12 = "";
		public static string SLang_All_00210237_11 = "";
		public static string SLang_All_00210238_11 = "";
		public static string SLang_All_00210239_12 = "";
		public static string SLang_All_00210240_11 = "";
		public static string SLang_All_00210241_11 = "";
		public static string SLang_All_00210242_11 = "";
		public static string SLang_All_00210242_12 = "";
		public static string SLang_All_00210242_13 = "";
		public static string SLang_All_00210243_11 = "";
		public static string SLang_All_00210243_12 = "";
		public static string SLang_All_00210244_11 = "";
		public static string SLang_All_00210245_11 = "";
		public static string SLang_All_00210245_12 = "";
		public static string SLang_All_00210246_11 = "";
		public static string SLang_All_00210246_12 = "";
		public static string SLang_All_00210247_11 = "";
		public static string SLang_All_00210248_11 = "";
		public static string SLang_All_00210249_11 = "";
		public static string SLang_All_00210250_11 = "";
		public static string SLang_All_00210251_11 = "";
		public static string SLang_All_00210252_11 = "";
		public static string SLang_All_00210253_11 = "";
		public static string SLang_All_00210253_12 = "";
		public static string SLang_All_00210253_13 = "";
		public static string SLang_All_00210253_14 = "";
		public static string SLang_All_00210253_15 = "";
		public static string SLang_All_00210253_16 = "";
		public static string SLang_All_00210253_17 = "";
		public static string SLang_All_00210253_18 = "";
		public static string SLang_All_00210253_19 = "";
		public static string SLang_All_00210253_20 = "";
		public static string SLang_All_00210253_51 = "";
		public static string SLang_All_00210253_52 = "";
		public static string SLang_All_00210253_53 = "";
		public static string SLang_All_00210254_11 = "";
		public static string SLang_All_00210254_12 = "";
		public static string SLang_All_00210254_13 = "";
		public static string SLang_All_00210254_14 = "";
		public static string SLang_All_00210255_11 = "";
		public static string SLang_All_00210256_11 = "";
		public static string SLang_All_00210257_11 = "";
		/// <summary>
		/// 00210258 has a single field, suffix _15.
		/// </summary>
		public static string SLang_All_00210258_15 = "";
		public static string SLang_All_00210262_11 = "";
		public static string SLang_All_00210262_12 = "";
		public static string SLang_All_00210262_13 = "";
		public static string SLang_All_00210263_11 = "";
		public static string SLang_All_00210264_11 = "";
		public static string SLang_All_00210265_11 = "";
		public static string SLang_All_00210265_12 = "";
		public static string SLang_All_00210266_11 = "";
		public static string SLang_All_00210266_12 = "";
		public static string SLang_All_00210266_13 = "";
		public static string SLang_All_00210266_14 = "";
        public static string SLang_All_00210269_11 = "";
        public static string SLang_All_00210270_11 = "";
        public static string SLang_All_00210271_11 = "";
        public static string SLang_All_00210272_11 = "";
        public static string SLang_All_00210272_12 = "";
        public static string SLang_All_00210272_13 = "";
        public static string SLang_All_00210273_11 = "";
        public static string SLang_All_00210273_12 = "";
        public static string SLang_All_00210273_13 = "";
        public static string SLang_All_00210274_11 = "";
        public static string SLang_All_00210274_12 = "";
        public static string SLang_All_00210274_13 = "";
        public static string SLang_All_00210275_11 = "";
        public static string SLang_All_00210275_12 = "";
        public static string SLang_All_00210275_51 = "";
        public static string SLang_All_00210275_52 = "";
        public static string SLang_All_00210275_53 = "";
        public static string SLang_All_00210276_11 = "";
        public static string SLang_All_00210277_11 = "";
        public static string SLang_All_00210278_11 = "";
        public static string SLang_All_00210279_11 = "";
        public static string SLang_All_00210280_11 = "";
        public static string SLang_All_00210280_12 = "";
        public static string SLang_All_00210281_11 = "";
        public static string SLang_All_00210282_11 = "";
        public static string SLang_All_00210283_11 = "";
        public static string SLang_All_00210284_11 = "";
        public static string SLang_All_00210285_11 = "";
        public static string SLang_All_00210286_11 = "";
        public static string SLang_All_00210287_11 = "";
        public static string SLang_All_00210288_11 = "";
        public static string SLang_All_00210289_11 = "";
        public static string SLang_All_00210290_11 = "";
        public static string SLang_All_00210291_11 = "";
        public static string SLang_All_00210292_11 = "";
        public static string SLang_All_00210293_11 = "";
        public static string SLang_All_00210294_11 = "";
        public static string SLang_All_00210295_11 = "";
        public static string SLang_All_00210295_12 = "";
        public static string SLang_All_00210296_11 = "";
        public static string SLang_All_00210297_11 = "";
        public static string SLang_All_00210298_11 = "";
        public static string SLang_All_00210299_11 = "";
        public static string SLang_All_00210300_11 = "";
        public static string SLang_All_00210301_11 = "";
        public static string SLang_All_00210301_12 = "";
        public static string SLang_All_00210301_13 = "";
        public static string SLang_All_00210302_11 = "";
        public static string SLang_All_00210303_11 = "";
        public static string SLang_All_00210303_12 = "";
        public static string SLang_All_00210304_11 = "";
        public static string SLang_All_00210305_11 = "";
        public static string SLang_All_00210306_11 = "";
        public static string SLang_All_00210307_11 = "";
        public static string SLang_All_00210308_11 = "";
        public static string SLang_All_00210309_11 = "";
        public static string SLang_All_00210310_11 = "";
        public static string SLang_All_00210311_11 = "";
        public static string SLang_All_00210311_12 = "";
        public static string SLang_All_00210311_13 = "";
        public static string SLang_All_00210311_14 = "";
        public static string SLang_All_00210312_11 = "";
        public static string SLang_All_00210313_11 = "";
        /// <summary>
        /// After 00210313 the numbering resumes at 00210325. From there most 0021 groups have a
        /// single _11 field, with 00210346, 00210349, 00210352 and 00210353 as the exceptions.
        /// </summary>
        public static string SLang_All_00210325_11 = "";
        public static string SLang_All_00210326_11 = "";
        public static string SLang_All_00210327_11 = "";
        public static string SLang_All_00210328_11 = "";
        public static string SLang_All_00210329_11 = "";
        public static string SLang_All_00210330_11 = "";
        public static string SLang_All_00210331_11 = "";
        public static string SLang_All_00210332_11 = "";
        public static string SLang_All_00210333_11 = "";
        public static string SLang_All_00210334_11 = "";
        public static string SLang_All_00210335_11 = "";
        public static string SLang_All_00210336_11 = "";
        public static string SLang_All_00210337_11 = "";
        public static string SLang_All_00210338_11 = "";
        public static string SLang_All_00210339_11 = "";
        public static string SLang_All_00210340_11 = "";
        public static string SLang_All_00210341_11 = "";
        public static string SLang_All_00210342_11 = "";
        public static string SLang_All_00210343_11 = "";
        public static string SLang_All_00210344_11 = "";
        public static string SLang_All_00210345_11 = "";
        public static string SLang_All_00210346_11 = "";
        public static string SLang_All_00210346_12 = "";
        public static string SLang_All_00210347_11 = "";
        public static string SLang_All_00210348_11 = "";
        public static string SLang_All_00210349_11 = "";
        public static string SLang_All_00210349_12 = "";
        public static string SLang_All_00210349_13 = "";
        public static string SLang_All_00210350_11 = "";
        public static string SLang_All_00210351_11 = "";
        public static string SLang_All_00210352_11 = "";
        public static string SLang_All_00210352_12 = "";
        public static string SLang_All_00210352_13 = "";
        /// <summary>
        /// 00210353 has seven consecutive fields, _11 through _17.
        /// </summary>
        public static string SLang_All_00210353_11 = "";
        public static string SLang_All_00210353_12 = "";
        public static string SLang_All_00210353_13 = "";
        public static string SLang_All_00210353_14 = "";
        public static string SLang_All_00210353_15 = "";
        public static string SLang_All_00210353_16 = "";
        public static string SLang_All_00210353_17 = "";
        public static string SLang_All_00210354_11 = "";
        public static string SLang_All_00210355_11 = "";
        public static string SLang_All_00210356_11 = "";
        public static string SLang_All_00210357_11 = "";
        public static string SLang_All_00210358_11 = "";
        public static string SLang_All_00210359_11 = "";
        public static string SLang_All_00210360_11 = "";
        public static string SLang_All_00210361_11 = "";
        public static string SLang_All_00210362_11 = "";
        public static string SLang_All_00210363_11 = "";
        public static string SLang_All_00210364_11 = "";
        public static string SLang_All_00210365_11 = "";
        public static string SLang_All_00210366_11 = "";
        public static string SLang_All_00210367_11 = "";
        public static string SLang_All_00210368_11 = "";
        public static string SLang_All_00210369_11 = "";
        public static string SLang_All_00210370_11 = "";
        public static string SLang_All_00210371_11 = "";
        public static string SLang_All_00210372_11 = "";
        public static string SLang_All_00210373_11 = "";
        public static string SLang_All_00210374_11 = "";
        public static string SLang_All_00210375_11 = "";
        public static string SLang_All_00210376_11 = "";
        /// <summary>
        /// This is the last field of the 0021 range.
        /// </summary>
        public static string SLang_All_00210377_11 = "";

		/// <summary>
		/// From this group on, SLang_All names pair an eight-digit group with suffixes counted from
		/// _01, not from _11. A search for the _11 pattern alone will not find these fields.
		/// 00221215 has fifteen fields, _01 through _15.
		/// </summary>
		public static string SLang_All_00221215_01 = "";
		public static string SLang_All_00221215_02 = "";
		public static string SLang_All_00221215_03 = "";
		public static string SLang_All_00221215_04 = "";
		public static string SLang_All_00221215_05 = "";
		public static string SLang_All_00221215_06 = "";
		public static string SLang_All_00221215_07 = "";
		public static string SLang_All_00221215_08 = "";
		public static string SLang_All_00221215_09 = "";
		public static string SLang_All_00221215_10 = "";
		public static string SLang_All_00221215_11 = "";
		public static string SLang_All_00221215_12 = "";
		public static string SLang_All_00221215_13 = "";
		public static string SLang_All_00221215_14 = "";
		public static string SLang_All_00221215_15 = "";

		/// <summary>
		/// 00221226 has nine fields, _01 to _09.
		/// </summary>
		public static string SLang_All_00221226_01 = "";
		public static string SLang_All_00221226_02 = "";
		public static string SLang_All_00221226_03 = "";
		public static string SLang_All_00221226_04 = "";
		public static string SLang_All_00221226_05 = "";
		public static string SLang_All_00221226_06 = "";
		public static string SLang_All_00221226_07 = "";
		public static string SLang_All_00221226_08 = "";
		public static string SLang_All_00221226_09 = "";

		/// <summary>
		/// 00230107 and the next group, 00230109, each have five fields, _01 to _05. Their names
		/// differ in a single digit of the group, so mixing them up still compiles.
		/// </summary>
		public static string SLang_All_00230107_01 = "";
		public static string SLang_All_00230107_02 = "";
		public static string SLang_All_00230107_03 = "";
		public static string SLang_All_00230107_04 = "";
		public static string SLang_All_00230107_05 = "";

		public static string SLang_All_00230109_01 = "";
		public static string SLang_All_00230109_02 = "";
		public static string SLang_All_00230109_03 = "";
		public static string SLang_All_00230109_04 = "";
		public static string SLang_All_00230109_05 = "";

		/// <summary>
		/// 00230111 has a single field, _01.
		/// </summary>
		public static string SLang_All_00230111_01 = "";

		/// <summary>
		/// 00230201 has fourteen consecutive fields, _01 to _14.
		/// </summary>
		public static string SLang_All_00230201_01 = "";
		public static string SLang_All_00230201_02 = "";
		public static string SLang_All_00230201_03 = "";
		public static string SLang_All_00230201_04 = "";
		public static string SLang_All_00230201_05 = "";
		public static string SLang_All_00230201_06 = "";
		public static string SLang_All_00230201_07 = "";
		public static string SLang_All_00230201_08 = "";
		public static string SLang_All_00230201_09 = "";
		public static string SLang_All_00230201_10 = "";
		public static string SLang_All_00230201_11 = "";
		public static string SLang_All_00230201_12 = "";
		public static string SLang_All_00230201_13 = "";
		public static string SLang_All_00230201_14 = "";

		public static string SLang_All_00230223_01 = "";

		public static string SLang_All_00230307_01 = "";
		public static string SLang_All_00230307_02 = "";

		/// <summary>
		/// 00230411 has fourteen fields: _01 to _13 plus _15, and _15 is declared between _05 and
		/// _06. Static field initializers run in textual order, but each one here is an independent
		/// literal, so moving that line changes nothing at run time.
		/// </summary>
		public static string SLang_All_00230411_01 = "";
		public static string SLang_All_00230411_02 = "";
		public static string SLang_All_00230411_03 = "";
		public static string SLang_All_00230411_04 = "";
		public static string SLang_All_00230411_05 = "";
		public static string SLang_All_00230411_15 = "";
		public static string SLang_All_00230411_06 = "";
		public static string SLang_All_00230411_07 = "";
		public static string SLang_All_00230411_08 = "";
		public static string SLang_All_00230411_09 = "";
		public static string SLang_All_00230411_10 = "";
		public static string SLang_All_00230411_11 = "";
		public static string SLang_All_00230411_12 = "";
		public static string SLang_All_00230411_13 = "";

		/// <summary>
		/// 00230423 has four fields, _01 to _04.
		/// </summary>
		public static string SLang_All_00230423_01 = "";
		public static string SLang_All_00230423_02 = "";
		public static string SLang_All_00230423_03 = "";
		public static string SLang_All_00230423_04 = "";

		public static string SLang_All_00230509_01 = "";
		public static string SLang_All_00230509_02 = "";

		public static string SLang_All_00230526_01 = "";

		public static string SLang_All_00230619_01 = "";
		public static string SLang_All_00230619_02 = "";

		public static string SLang_All_00230710_01 = "";
		public static string SLang_All_00230710_02 = "";

		public static string SLang_All_00230808_01 = "";
		public static string SLang_All_00230808_02 = "";
		public static string SLang_All_00230808_03 = "";

		/// <summary>
		/// 00230821 has eleven fields, _01 to _11. Its _11 belongs to this counted-from-_01 style,
		/// not to the _11 first-suffix style of the earlier ranges.
		/// </summary>
		public static string SLang_All_00230821_01 = "";
		public static string SLang_All_00230821_02 = "";
		public static string SLang_All_00230821_03 = "";
		public static string SLang_All_00230821_04 = "";
		public static string SLang_All_00230821_05 = "";
		public static string SLang_All_00230821_06 = "";
		public static string SLang_All_00230821_07 = "";
		public static string SLang_All_00230821_08 = "";
		public static string SLang_All_00230821_09 = "";
		public static string SLang_All_00230821_10 = "";
		public static string SLang_All_00230821_11 = "";

		/// <summary>
		/// 00231016 has nine fields, _01 to _09.
		/// </summary>
		public static string SLang_All_00231016_01 = "";
		public static string SLang_All_00231016_02 = "";
		public static string SLang_All_00231016_03 = "";
		public static string SLang_All_00231016_04 = "";
		public static string SLang_All_00231016_05 = "";
		public static string SLang_All_00231016_06 = "";
		public static string SLang_All_00231016_07 = "";
		public static string SLang_All_00231016_08 = "";
		public static string SLang_All_00231016_09 = "";

		/// <summary>
		/// 00231021 has six fields and 00231026 below has four, each counted from _01.
		/// </summary>
		public static string SLang_All_00231021_01 = "";
		public static string SLang_All_00231021_02 = "";
		public static string SLang_All_00231021_03 = "";
		public static string SLang_All_00231021_04 = "";
		public static string SLang_All_00231021_05 = "";
		public static string SLang_All_00231021_06 = "";

		public static string SLang_All_00231026_01 = "";
		public static string SLang_All_00231026_02 = "";
		public static string SLang_All_00231026_03 = "";
		public static string SLang_All_00231026_04 = "";

		/// <summary>
		/// This name differs from its neighbours: its digit group has nine digits and it uses an
		/// _11 suffix. A search for eight digits followed by _0 would skip it.
		/// </summary>
		public static string SLang_All_002311273_11 = "";

		/// <summary>
		/// 00231212 has nine fields, _01 to _09.
		/// </summary>
		public static string SLang_All_00231212_01 = "";
		public static string SLang_All_00231212_02 = "";
		public static string SLang_All_00231212_03 = "";
		public static string SLang_All_00231212_04 = "";
		public static string SLang_All_00231212_05 = "";
		public static string SLang_All_00231212_06 = "";
		public static string SLang_All_00231212_07 = "";
		public static string SLang_All_00231212_08 = "";
		public static string SLang_All_00231212_09 = "";

		/// <summary>
		/// 00231220 has three fields. It is followed by 00240102 with two and 00240123 with one.
		/// </summary>
		public static string SLang_All_00231220_01 = "";
		public static string SLang_All_00231220_02 = "";
		public static string SLang_All_00231220_03 = "";

		public static string SLang_All_00240102_01 = "";
		public static string SLang_All_00240102_02 = "";

		public static string SLang_All_00240123_01 = "";

		public static string SLang_All_00240219_01 = "";
		public static string SLang_All_00240219_02 = "";
		public static string SLang_All_00240219_03 = "";

		/// <summary>
		/// 00240229 has five fields, _01 to _05.
		/// </summary>
		public static string SLang_All_00240229_01 = "";
		public static string SLang_All_00240229_02 = "";
		public static string SLang_All_00240229_03 = "";
		public static string SLang_All_00240229_04 = "";
		public static string SLang_All_00240229_05 = "";

		/// <summary>
		/// 00240305 has only an _05 field, so groups in this style also need not begin at _01.
		/// </summary>
		public static string SLang_All_00240305_05 = "";

		public static string SLang_All_00240321_01 = "";
		public static string SLang_All_00240321_02 = "";
		public static string SLang_All_00240321_03 = "";
		public static string SLang_All_00240321_04 = "";

		/// <summary>
		/// 00240412 has six fields, _01 to _06.
		/// </summary>
		public static string SLang_All_00240412_01 = "";
		public static string SLang_All_00240412_02 = "";
		public static string SLang_All_00240412_03 = "";
		public static string SLang_All_00240412_04 = "";
		public static string SLang_All_00240412_05 = "";
		public static string SLang_All_00240412_06 = "";

		public static string SLang_All_00240508_01 = "";
		public static string SLang_All_00240508_02 = "";

		/// <summary>
		/// 00240513 has seven fields, _01 to _07.
		/// </summary>
		public static string SLang_All_00240513_01 = "";
		public static string SLang_All_00240513_02 = "";
		public static string SLang_All_00240513_03 = "";
		public static string SLang_All_00240513_04 = "";
		public static string SLang_All_00240513_05 = "";
		public static string SLang_All_00240513_06 = "";
		public static string SLang_All_00240513_07 = "";

		/// <summary>
		/// 00240701 has four fields and is the last numbered group in the class.
		/// </summary>
		public static string SLang_All_00240701_01 = "";
		public static string SLang_All_00240701_02 = "";
		public static string SLang_All_00240701_03 = "";
		public static string SLang_All_00240701_04 = "";

		/// <summary>
		/// LangDllFile is independent of LangDllHLoadIs below. The class does nothing to keep the
		/// path and the flag consistent, so whoever sets one must also update the other.
		/// </summary>
		public static string LangDllFile = "";
		/// <summary>
		/// This is the only non-string field in the class, and it starts false. It is a plain
		/// static bool with no lock and no volatile modifier. A single read or write of it is
		/// atomic in .NET, but if one thread sets it after storing LangDllFile and another thread
		/// reads both, seeing the path together with the flag depends on the callers' own
		/// synchronization.
		/// </summary>
		public static bool LangDllHLoadIs = false;

	}
}
