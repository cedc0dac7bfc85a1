namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    public interface IMessageCommunication
    {
        /// <summary>
        /// Gets or sets sending windows messages delegate.
        /// </summary>
        IWindowsMessage GetWindowsMessage();
        /// <summary>
        /// Getter and setter are methods rather than a property. The summary above covers both.
        /// </summary>
        void SetWindowsMessage(IWindowsMessage value);
        /// <summary>
        /// Gets the model status.
        /// </summary>
        ModelStatus ModelStatus { get; }
        /// <summary>
        /// Resets the model.
        /// </summary>
        void ResetModel();
    }
}
