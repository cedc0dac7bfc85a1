/*
 * Builds instances of a named type from rows in an Access database. Each method creates a
 * prototype by full type name and lets SQLHelper record its property types and fetch the mapped
 * values and property names. It then hands these to ObjectBuilderHelper. The Ex variant reads
 * through a connection supplied by the caller and passes no values directly; the builder works
 * from what SQLHelper stored. Any failure is logged and yields null.
 */
using DataManaged;
using DataManaged.Common;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;

namespace DBMigration
{
    class ObjectPropertyPopulationFromDB
    {
        /// <summary>
        /// Keyed by object identifier, then by database table name, holding pairs of .NET property
        /// name and column name.
        /// </summary>
        Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> _objectColumnPropertMap;
        SQLHelper sqlcreationHelper ;
        internal ObjectPropertyPopulationFromDB(string msAccessFileLocation, Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> objectColumnPropertMap)
        {
            _objectColumnPropertMap = objectColumnPropertMap;
            sqlcreationHelper = new SQLHelper(msAccessFileLocation, objectColumnPropertMap);
        }

        public object[] PopulateObjectsFromDB(string objectIdentifier)
        {
            try
            {
                // An unknown identifier makes createObjectFromIdentifier return null. GetType then
                // throws, and the catch below logs it and returns null.
                object objectToBuild = createObjectFromIdentifier(objectIdentifier);
                Type typeToBuild = objectToBuild.GetType();
                sqlcreationHelper.GetObjectPropertyType(objectToBuild);
                var lstOfValues = sqlcreationHelper.GetObjectValuesfromTable(typeToBuild.FullName);
                var lstOfPropertyNames = sqlcreationHelper.GetObjectPropertyName(typeToBuild.FullName);

                ObjectBuilderHelper objectbuilderHelper = new ObjectBuilderHelper();
                return objectbuilderHelper.GetObjects(objectToBuild, lstOfPropertyNames, lstOfValues);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        public object[] PopulateObjectsFromDBEx(string objectIdentifier, System.Data.OleDb.OleDbConnection connection )
        {
            try
            {
                object objectToBuild = createObjectFromIdentifier(objectIdentifier);
                Type typeToBuild = objectToBuild.GetType();
                sqlcreationHelper.GetObjectPropertyType(objectToBuild);
                sqlcreationHelper.GetObjectValuesfromTableUsingStorageFile(typeToBuild.FullName, connection);
                var lstOfPropertyNames = sqlcreationHelper.GetObjectPropertyName(typeToBuild.FullName);

                ObjectBuilderHelper objectbuilderHelper = new ObjectBuilderHelper();
                return objectbuilderHelper.GetObjectsUsingStorageFile(objectToBuild, lstOfPropertyNames);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
           
        }

        /// <summary>
        /// Only types defined in the assembly containing VersionInfo can be created. The identifier
        /// must be the exact full type name, and the type needs a public parameterless constructor.
        /// </summary>
        private object createObjectFromIdentifier(string objectIdentifier)
        {
            try
            {
                        Assembly asm = typeof(VersionInfo).Assembly;
                        return asm.CreateInstance(objectIdentifier);
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }
    }
}
