/*
 * Declares a contract for writing managed objects or raw SQL to a database, reading objects back
 * by template, condition or SQL, and clearing or checking tables. Six members return bool and the
 * three read methods return object arrays.
 */
using DataManaged;
using System.Collections.Generic;

namespace DBMediator
{
    public interface IDBTransaction
    {
        bool MakeDBTransactionForManagedObject(object managedObject, DBOperationType operationType);

        bool MakeDBTransactionForManagedObjects(object[] managedObjects, DBOperationType operationType);

        bool MakeDBTransaction(string sqlStr);

        object[] GetObjectsFromDB(object templateObject);

        object[] GetObjectsFromDBWithCondition(object templateObject, List<string> conditionStrs);

        object[] GetObjectsFromDBBySQL(object templateObject, List<string> sqlStrs);

        bool CleanDataBase();

        bool CleanTable(string tableIdentifier);

        bool IsTableExist(string tableIdentifier);
    }
}
