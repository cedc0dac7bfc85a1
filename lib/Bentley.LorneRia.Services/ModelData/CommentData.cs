using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The user's notes on a load.
    /// </summary>
    public class CommentData : IObjectPart
    {
    }
}
