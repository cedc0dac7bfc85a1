namespace scisde
{
    /// <summary>
    /// Result of a footing plan area recalculation: the plan check of the designed footing (whether
    /// the bearing pressure passes, the part in contact and the pressure per combination) and the
    /// bearing capacity it was compared with (kPa).
    /// </summary>
    public class clswRtnAreaReCalcCollparm : clswRtnCheckPlanCollparm
    {
        public double BearingCapacity { get; set; }
    }
}
