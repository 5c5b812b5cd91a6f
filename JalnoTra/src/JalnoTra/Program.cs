namespace JalnoTra;

internal static class Program
{
	/// <summary>
	/// The edition switch the program was started with ("-Factory", "-RAD", "-Technical", "-DQA",
	/// "-Dealer"), or "" for the plain edition.
	/// </summary>
	public static string ProgramType = "";

	[STAThread]
	static void Main(string[] args)
	{
		GlobalCmnVar.DoCreate();
		GlobalDalnerixCfgVerOrOther.DoCreate();
		GlobalCmnDalnerixVar.CurrBriteto = new CoBritetoJalnoTra();

		ProgramType = "";
		if (args.Length > 0 && Array.IndexOf(new[] { "-Factory", "-RAD", "-Technical", "-DQA", "-Dealer" }, args[0]) >= 0)
		{
			ProgramType = args[0];
		}

		Application.EnableVisualStyles();
		Application.Run(new FormFunctionTest());

		GlobalDalnerixCfgVerOrOther.DoDestory();
		GlobalCmnVar.DoDestory();
	}
}
