// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): the data types
// the program uses, with the library's values.
namespace ADOX
{
    public enum DataTypeEnum
    {
        adInteger = 3,
        adSingle = 4,
        adDouble = 5,
        adDate = 7,
        adGUID = 72,
        adVarBinary = 204,
        adLongVarBinary = 205,
        adVarWChar = 202,
        adLongVarWChar = 203,
        adDBTime = 134,
        adNumeric = 131
    }
}
