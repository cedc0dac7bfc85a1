/*
 * Keeps in-memory snapshots of one control's state, keyed by a source name. Saving lets the
 * control write into a fresh node tree, turns that tree into a NodeElement and stores it;
 * restoring rebuilds a readable tree from the stored snapshot and hands it back to the control.
 * The parameterless overloads use the control's own Name as the key.
 */
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace General.Core {
    public class ControlDataStates {
        private readonly IControlPersistance mControl;
        private readonly Dictionary<string, NodeElement> mData = new Dictionary<string, NodeElement>();
        public ControlDataStates(IControlPersistance Control) {
            this.mControl = Control;
        }
        public void SaveState() {
            this.SaveState(this.mControl.Name);
        }
        public void SaveState(string SourceName) {
            NodeWriterElement Writer = new NodeWriterElement(SourceName);
            ControlStateWriter CSWriter = new ControlStateWriter(Writer);
            this.mControl.SaveState(CSWriter);
            NodeElement Element = new NodeElementConversor().ConvertFromWriterElement(Writer);
            // A second save under the same name replaces the earlier snapshot instead of keeping
            // both.
            if (this.mData.ContainsKey(SourceName)) {
                this.mData[SourceName] = Element;
            } else {
                this.mData.Add(SourceName, Element);
            }
        }
        public void RestoreState() {
            this.RestoreState(this.mControl.Name);
        }
        public void RestoreState(string SourceName) {
            // Restoring a name that was never saved does nothing, so the control keeps its current
            // state.
            if (!this.mData.ContainsKey(SourceName)) {
                return;
            }
            NodeReaderElement Element = new NodeElementConversor().ConvertFromNodeElement(this.mData[SourceName]);
            ControlStateReader CSReader = new ControlStateReader(Element);
            this.mControl.RestoreState(CSReader);
        }
        public IControlPersistance Control {
            get { return this.mControl; }
        }
    }
}
