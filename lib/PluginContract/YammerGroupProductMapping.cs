namespace PluginContract
{
    /// <summary>
    /// A line of the Yammer group mapping file: which Yammer group discusses a product.
    /// </summary>
    public class YammerGroupProductMapping
    {
        public string YammerGroupID { get; set; }
        public string ProductID { get; set; }
        public string ProductName { get; set; }
    }
}
