namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// One calibration step of the TMB/TPD/TPG boards, kept by the calibration tier support.
    /// Its members are called only by the calibration tier's own files (built with the rest of
    /// CalTmbTpdTpg, issue 6), which add them.
    /// </summary>
    public partial class CalEVVETIA
    {
    }
}
