namespace PluginContract
{
    /// <summary>
    /// A row of the product-to-library mapping list: which library holds a product's content.
    /// </summary>
    public class ProductLibraryMapping
    {
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string LibraryName { get; set; }
        public string LibraryType { get; set; }
    }
}
