namespace Bentley.ScalableProcessing.ThinClient.Model
{
    /// <summary>
    /// A named parameter, e.g. of a cluster's resource customization.
    /// </summary>
    public class NamedObject
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
