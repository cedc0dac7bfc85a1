// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): Table.
namespace ADOX
{
    public class Table
    {
        public Table()
        {
            Columns = new Columns();
        }

        public string Name { get; set; }

        public Catalog ParentCatalog { get; set; }

        public Columns Columns { get; private set; }
    }
}
