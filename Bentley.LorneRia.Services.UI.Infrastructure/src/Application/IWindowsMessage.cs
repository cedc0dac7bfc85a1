namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    /// <summary>
    /// Methods to send windows messages from a PlatformApplication to other instances of this Platform Application.
    /// </summary>
    public interface IWindowsMessage
    {
        /// <summary>
        /// Serializes given argument and sends it to other instances of this Application.
        /// </summary>
        /// <typeparam name="T">Type of message to send.</typeparam>
        /// <param name="messageId">An unique id of sent message.</param>
        /// <param name="message">The message of arbitrary object type.</param>
        void SendMessage<T>(ushort messageId, T message);
    }
}
