// Stand-in for DevExpress XtraReports' XRBinding, which is not served: binds a property of a control to a member of
// the rows of a data source.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; private set; }

        public object DataSource { get; private set; }

        public string DataMember { get; private set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
    }
}
