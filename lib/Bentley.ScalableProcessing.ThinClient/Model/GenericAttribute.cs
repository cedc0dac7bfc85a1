namespace Bentley.ScalableProcessing.ThinClient.Model
{
    /// <summary>
    /// A name and a text value attached to a drive, folder or file.
    /// </summary>
    public class GenericAttribute
    {
        public GenericAttribute()
        {
        }

        public GenericAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
