namespace Bentley.LorneRia.Services.ConnectionTags
{
    public class ConnectionTags
    {
        public ConnectionTags(string path) { }
    }
}
