namespace Bentley.LorneRia.Constructs.StatusBar
{
    /// <summary>
    /// The status bar's three regions; a null region stays empty.
    /// </summary>
    public class StatusBarStructure
    {
        public StatusBarItem LeftItems { get; set; }

        public StatusBarItem CenterItems { get; set; }

        public StatusBarItem RightItems { get; set; }
    }
}
