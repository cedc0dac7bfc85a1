using Google.Protobuf;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    /// <summary>
    /// Carries a protobuf message to SignalR clients as its type name and its protobuf JSON form.
    /// </summary>
    public class ProtoMessageWrapper<T> where T : IMessage<T>
    {
        public ProtoMessageWrapper(T message)
        {
            Type = message.Descriptor.FullName;
            Message = JsonFormatter.Default.Format(message);
        }

        public string Type { get; }

        public string Message { get; }
    }
}
