// Stand-in for Actipro SyntaxEditor's OutliningNodeDefinition
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation), which is not served.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation
{
    public class OutliningNodeDefinition : IOutliningNodeDefinition
    {
        public OutliningNodeDefinition(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public object DefaultCollapsedContent { get; set; }

        public bool IsDefaultCollapsed { get; set; }
    }
}
