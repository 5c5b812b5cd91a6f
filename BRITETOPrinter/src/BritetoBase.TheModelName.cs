namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// The current printer's model name; call DoAfterInitPara_TheModelName after setting it.
        /// </summary>
        public string TheModelName
        {
            get { return _TheModelName; }
            set { _TheModelName = value; }
        }

        /// <summary>
        /// Sets the permissions that follow from TheModelName.
        /// </summary>
        public void DoAfterInitPara_TheModelName()
        {
            if (GlobalCmnVar.ContainsBritetoName(_TheModelName, GlobalConst.IsbtnSetingAD))
            {
                Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY;
            }
            else
            {
                Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown;
            }
        }
    }
}
