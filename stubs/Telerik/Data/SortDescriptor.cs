// Stand-in for Telerik UI for WPF's sort descriptors (Telerik.Windows.Data), which are not served: the member a
// grid is sorted by and the direction.
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace Telerik.Windows.Data
{
    public class SortDescriptor
    {
        public SortDescriptor(string member, SortingState direction)
        {
            Member = member;
            Direction = direction;
        }

        public string Member { get; private set; }

        public SortingState Direction { get; private set; }
    }

    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
    }
}
