/*
 * Routes save and restore requests to a per-control ControlDataStates, found by reference equality
 * with the registered control. A control must be subscribed before it is saved or restored; a null
 * control or one with an empty Name is refused by returning false instead.
 */
using System;
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace General.Core {
    /// <summary>
    /// This class stores the states of a simple control or a control group
    /// </summary>
    public class Persistance {
        private void ThrowInvalidPersistenControlException(string ControlName) {
            throw new InvalidOperationException(String.Format("The control {0}, has not been subscribed or it is not persisten", ControlName));
        }
        private ControlDataStates FindControlStatesFrom(IControlPersistance Control) {
            // The first matching entry is returned, so subscribing the same control twice adds an
            // entry that is never reached.
            return this.mControls.Find(item => item.Control == Control);
        }
        private readonly List<ControlDataStates> mControls = new List<ControlDataStates>();
        public Persistance() {
        }
        /// <summary>
        /// There is no duplicate check; each call appends a new, empty snapshot store.
        /// </summary>
        public void Subscribe(IControlPersistance Control) {
            this.mControls.Add(new ControlDataStates(Control));
        }
        public bool SaveState(IControlPersistance Control) {

            if (Control == null || string.IsNullOrEmpty(Control.Name)) {
                return false;
            }
            ControlDataStates SelectedControl = this.FindControlStatesFrom(Control);
            // An unsubscribed control with a non-empty name throws InvalidOperationException
            // rather than returning false.
            if (SelectedControl == null) {
                this.ThrowInvalidPersistenControlException(Control.Name);
            }
            SelectedControl?.SaveState();
            return true;
        }
        public bool RestoreState(IControlPersistance Control) {
            if (Control == null || String.IsNullOrEmpty(Control.Name)) {
                return false;
            }
            ControlDataStates SelectedControl = this.FindControlStatesFrom(Control);
            if (SelectedControl == null) {
                this.ThrowInvalidPersistenControlException(Control.Name);
            }
            SelectedControl?.RestoreState();
            return true;
        }
        public void SaveToFile(string FilePath) {
        }
        public void ReadFromFile(string FilePath) {
        }
    }
}
