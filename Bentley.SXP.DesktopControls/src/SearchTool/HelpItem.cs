/*
 * Holds an immutable caption paired with the name of the group it belongs to; both are fixed at
 * construction.
 */
namespace Bentley.LorneRia.DesktopControls.SearchTool
{
    public class HelpItem
    {
        readonly string mCaption;
        readonly string mGroup;

        public string Caption
        {
            get { return mCaption; }
        }

        public string Group
        {
            get { return mGroup; }
        }

        public HelpItem(string Caption, string Group)
        {
            this.mCaption = Caption;
            this.mGroup = Group;
        }
    }
}
