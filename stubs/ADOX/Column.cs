// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): Column.
namespace ADOX
{
    public class Column
    {
        public Catalog ParentCatalog { get; set; }

        public string Name { get; set; }

        public DataTypeEnum Type { get; set; }

        public ColumnAttributesEnum Attributes { get; set; }

        public int DefinedSize { get; set; }

        public int Precision { get; set; }
    }
}
