/*
 * Reports the progress of an operation as a total, a completed count, a unit, a task label and a
 * cancel flag. The public setters let the producer update it, while the IProgress view is
 * read-only, so a consumer that holds only the interface can observe but not change it.
 */
namespace Bentley.iTwinServicesAddIn.DataModels
{
    public class Progress : Api_2_0.IProgress
    {
        public int Total { get; set; } = 0;

        public int Completed { get; set; } = 0;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value.
        /// </summary>
        public Api_2_0.ProgressUnit Unit { get; set; }

        public string CurrentTask { get; set; } = null;

        public bool IsCancelable { get; set; } = false;

        #region IProgress
        int Api_2_0.IProgress.Total
        {
            get
            {
                return Total;
            }
        }

        int Api_2_0.IProgress.Completed
        {
            get
            {
                return Completed;
            }
        }

        string Api_2_0.IProgress.CurrentTask
        {
            get
            {
                return CurrentTask;
            }
        }

        bool Api_2_0.IProgress.IsCancelable
        {
            get
            {
                return IsCancelable;
            }
        }

        Bentley.iTwinServicesAddIn.Api_2_0.ProgressUnit Api_2_0.IProgress.Unit
        {
            get
            {
                // Goes through SafeCast, which rebuilds the enum value from its integer.
                return Helpers.SafeCast.Cast_2_0(Unit);
            }
        }
        #endregion
    }
}
