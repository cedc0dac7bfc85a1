// Stand-in for DevExpress XtraReports' XRControlCollection, which is not served: the child controls of a report
// control (adding one makes this control its parent).
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl m_owner;

        public XRControlCollection(XRControl owner)
        {
            m_owner = owner;
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = m_owner;
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Adds the control and gives its index.
        /// </summary>
        public new int Add(XRControl control)
        {
            base.Add(control);
            return Count - 1;
        }

        public XRControl this[string name]
        {
            get { return this.FirstOrDefault(control => control.Name == name); }
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }
}
