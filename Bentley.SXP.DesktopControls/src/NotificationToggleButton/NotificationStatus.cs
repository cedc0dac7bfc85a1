namespace Bentley.LorneRia.DesktopControls.NotificationToggleButton
{
    public enum NotificationStatus
    {
        /// <summary>
        /// Clear is 0, so a status that is never set reads as Clear.
        /// </summary>
        Clear,
        Info,
        Warning,
        Error
    }
}
