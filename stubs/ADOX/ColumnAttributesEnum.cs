// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): column attributes,
// with the library's values.
namespace ADOX
{
    public enum ColumnAttributesEnum
    {
        adColFixed = 1,
        adColNullable = 2
    }
}
