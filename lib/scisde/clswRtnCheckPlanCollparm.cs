using System.Collections;

namespace scisde
{
    /// <summary>
    /// Result of the plan area check of a footing: whether the size failed, the loaded area and the
    /// load per location.
    /// </summary>
    public class clswRtnCheckPlanCollparm
    {
        public double ActualLOC { get; set; }
        public double[] FootingLOCDescp { get; set; }
        public Hashtable LoadLocHash { get; set; }
        public bool SizFail { get; set; }
    }
}
