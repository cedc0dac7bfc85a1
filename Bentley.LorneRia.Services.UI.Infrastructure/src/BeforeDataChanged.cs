/*
 * Payload of PublishBeforeDataChanges, carrying one writable Cancel flag that starts false.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class BeforeDataChanged
    {
        public bool Cancel { get; set; }
        public BeforeDataChanged()
        {
        }
    }
}
