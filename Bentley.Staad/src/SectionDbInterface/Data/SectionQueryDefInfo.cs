/*
 * Plain record for a query's name, type and SQL text. Only those three fields are public; the rest
 * are private.
 */
namespace Bentley.Staad.SectionDbInterface.Data
{
    public class SectionQueryDefInfo
    {
        public string _strName;				
	    public short _nType;			
	    string _dateCreated;	        
	    string _dateLastUpdated;
	    bool _bUpdatable;		
	    bool _bReturnsRecords;
	    public string _strSQL; 	
	    string _strConnect;	
	    short _nODBCTimeout;





    }
}
