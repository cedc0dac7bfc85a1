namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// A check item of a group: the bool property it shows.
    /// </summary>
    internal class ItemCheckInfo
    {
        public string Command { get; set; }

        public string Caption { get; set; }

        public string Hint { get; set; }

        public string PropertyName { get; set; }
    }
}
