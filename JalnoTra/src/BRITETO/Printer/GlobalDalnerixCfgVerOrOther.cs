namespace BRITETO.Printer
{
    /// <summary>
    /// Version markers are public static mutable strings, so any code can overwrite them at
    /// runtime; the comparison against Version_DalnerixFactory happens outside this class.
    /// </summary>
    public class GlobalDalnerixCfgVerOrOther
    {
        /// <summary>
        /// 带有Beta字符串，制作测试版用，正式发布版请置空该字符串
        /// </summary>
        public static string M_CBetaVerStr = "Beta54";

        /// <summary>
        /// 打印机Hprt工厂程序版本，如果修改过该代码，请通知开发方修改程序版本，以防冲突
        /// 如果该版本号大于当前工厂版本号说明需升级打印机
        /// </summary>
        public static string Version_DalnerixFactory = "1.2.3.33";

        /// <summary>
        /// 存在冲突的类原代码程序版本，如果修改过该代码，请通知开发方修改程序版本，以防冲突
        /// </summary>
        public static string Version_DalnerixPosPrts = "1.2.4.01";

        /// <summary>
        /// Empty hook; calling it has no effect.
        /// </summary>
        public static void DoCreate()
        {
           
        }

        public static void DoDestory()
        {
            
        }
    }
}
