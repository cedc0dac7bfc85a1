namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Base of the descriptions a view renders: the program calls NotifyChange when linked values
    /// change, and each view built from the description refreshes through NotifyHandler.
    /// </summary>
    public class Notifier
    {
        public event NotifyChangeHandler NotifyHandler;

        public void NotifyChange()
        {
            NotifyChange(string.Empty);
        }

        public void NotifyChange(string propertyName)
        {
            NotifyHandler?.Invoke(propertyName);
        }
    }
}
