// Stand-in for DevExpress XtraReports' XRControlCollection, which is not served: the child controls of a report
// control (adding one makes this control its parent).
using System.Collections.ObjectModel;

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

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }
}
