/*
 * Rewrites property values on groups of same-typed objects, following an embedded XML map.
 * ModifyAllObjects keeps the groups in a field, rebuilds the map from the resource, then applies
 * the listed changes to every object in each non-empty group whose first object's full type name
 * is a map key. A change with an empty ValueOfSelect numbers the objects by their 1-based position
 * in the group. Otherwise ValueOfSelect names a "Type.Property" in another group, and the value is
 * copied from the first object there whose FilterCriteria properties match by string value. Those
 * cross-group lookups read the stored field, so it must be set before any change is applied.
 */
using DataManaged;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace DBMigration
{
    class ObjectPropertyModificationHelper
    {
        /// <summary>
        /// Keyed by the Identifier column of each Object row. Each value holds that object's
        /// property changes in the order of their Property rows.
        /// </summary>
        Dictionary<string, List<PropertChangeInfo>> objectPropertyChangeMap;

        public void ModifyAllObjects(CustomizedList<CustomizedList<object>> allObjectsToModify)
        {
            // Stored first because setObjectPropertyByFilter finds source groups through this
            // field while the loop below is running.
            _allObjectsToModify = allObjectsToModify;
            // The map is rebuilt on every call. If reading the resource fails, the error is logged
            // and whatever was added before the failure is used, which may be nothing.
            parseObjectModificationMap();
            for (int i = 0; i < allObjectsToModify.Count; i++)
            {
                CustomizedList<object> objectListToModify = allObjectsToModify[i];
                // Only the first object's type picks the change list for the whole group. Empty
                // groups are skipped.
                if (objectListToModify.relatedObjects.Count() > 0
                    && objectPropertyChangeMap.ContainsKey(objectListToModify.relatedObjects[0].GetType().FullName))
                {
                    List<PropertChangeInfo> listOfChangeProperties = objectPropertyChangeMap[objectListToModify.relatedObjects[0].GetType().FullName];
                    for (int j = 0; j < objectListToModify.relatedObjects.Count(); j++)
                    {
                        object objectToModify = objectListToModify.relatedObjects[j];
                        // j + 1 makes positions 1-based, so the third object in a group receives
                        // 3.
                        changeObjectProperty(j + 1,objectToModify, listOfChangeProperties);
                    }
                }
            }
        }

        private void parseObjectModificationMap()
        {
            objectPropertyChangeMap = new Dictionary<string, List<PropertChangeInfo>>();
            try
            {
                // ReadXml turns the nested elements into the tables "Object" and "Property", and
                // the Object_Id column links each Property row to its Object row.
                using (System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream("DBMigration.ObjectPropertyModificationMap.xml"))
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds.ReadXml(stream);
                    System.Data.DataTable dtObject = ds.Tables["Object"];
                    // The ids and identifiers come from two separate queries over the same table.
                    // ElementAt(count) pairs them by row position.
                    var objectIds = from id in dtObject.AsEnumerable()
                                    select id.Field<int>("Object_Id");

                    var objectNames = from name in dtObject.AsEnumerable()
                                      select name.Field<string>("Identifier");

                    int count = 0;
                    foreach (int objectID in objectIds)
                    {
                        List<PropertChangeInfo> listOfChangeProperties = new List<PropertChangeInfo>();
                        // Dictionary.Add throws on a repeated identifier. The catch below then
                        // logs the error and stops parsing, keeping only the entries added
                        // earlier.
                        objectPropertyChangeMap.Add(objectNames.ElementAt(count), listOfChangeProperties);
                        System.Data.DataTable dtProperty = ds.Tables["Property"];

                        // Three filtered queries over the same rows. They are read in step by the
                        // shared index, so the name, ValueOfSelect and FilterCriteria of one row
                        // stay together.
                        var propertyNames = from name in dtProperty.AsEnumerable() where name.Field<int>("Object_Id") == objectID select name.Field<string>("Name");
                        var values = from valueOfSelect in dtProperty.AsEnumerable() where valueOfSelect.Field<int>("Object_Id") == objectID select valueOfSelect.Field<string>("ValueOfSelect");
                        var filterCriteria = from criteria in dtProperty.AsEnumerable() where criteria.Field<int>("Object_Id") == objectID select criteria.Field<string>("FilterCriteria");

                        int index = 0;
                        foreach (string name in propertyNames)
                        {
                            PropertChangeInfo propertChangeInfo = new PropertChangeInfo();
                            propertChangeInfo.PropertyName = propertyNames.ElementAt(index);
                            propertChangeInfo.valueOfSelect = values.ElementAt(index);
                            propertChangeInfo.FilterCriteria = filterCriteria.ElementAt(index);
                            listOfChangeProperties.Add(propertChangeInfo);
                            index++;
                        }
                        count++;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
            }
        }

        /// <summary>
        /// objectCount is the object's 1-based position in its group. Changes are applied in map
        /// order, so a later change can overwrite an earlier one on the same property.
        /// </summary>
        private void changeObjectProperty(int objectCount, object objectToModify, List<PropertChangeInfo> listOfChangeProperties)
        {
            for (int i = 0; i < listOfChangeProperties.Count; i++)
            {
                string propertyName = listOfChangeProperties[i].PropertyName;
                string valueOfSelect = listOfChangeProperties[i].valueOfSelect;
                string filterCriteria = listOfChangeProperties[i].FilterCriteria;

                PropertyInfo propertyInfo = objectToModify.GetType().GetProperty(propertyName);

                // An empty ValueOfSelect means numbering. The named property must accept an int,
                // for example object 2 gets the value 2.
                if (valueOfSelect.Length == 0)
                {
                    propertyInfo.SetValue(objectToModify, objectCount, null);
                }
                else
                {
                    // On this path PropertyName is not used. The property written is the one named
                    // by the last segment of valueOfSelect.
                    setObjectPropertyByFilter(objectToModify, valueOfSelect, filterCriteria);
                }
            }
        }

        CustomizedList<CustomizedList<object>> _allObjectsToModify;

        /// <summary>
        /// Example: valueOfSelect "Ns.Order.Total" selects the group whose objects are of type
        /// "Ns.Order". It then picks the object matching filterCriteria and copies its Total into
        /// objectToModify.Total.
        /// </summary>
        private void setObjectPropertyByFilter(object objectToModify, string valueOfSelect, string filterCriteria)
        {
            string classNameFromWhereDataToExtract = getClassNameFromWhereDataToExtract(valueOfSelect);
            CustomizedList<object> relatedObjects = getClassNameRelatedObjects(classNameFromWhereDataToExtract);
            // If no group holds the source type, the object is left unchanged.
            if (relatedObjects == null)
            {
                return;
            }

            object objectFromWhichDataToExtract = getRelatedObject(relatedObjects, objectToModify, filterCriteria);
            string extractPropertyName = valueOfSelect.Substring(valueOfSelect.LastIndexOf('.') + 1);
            PropertyInfo propertyInfo = objectToModify.GetType().GetProperty(extractPropertyName);
            propertyInfo.SetValue(objectToModify, objectFromWhichDataToExtract.GetType().GetProperty(extractPropertyName).GetValue(objectFromWhichDataToExtract, null), null);
        }

        private object getRelatedObject(CustomizedList<object> relatedObjects, object objectToModify, string filterCriteria)
        {
            // filterCriteria is a comma-separated list of property names. Each name is looked up
            // on objectToModify here, and under the same name on each candidate object.
            string[] filters = filterCriteria.Split(',');
            List<PropertyInfo> listOfRelatedProperties = new List<PropertyInfo>();

            for (int i = 0; i < filters.Length; i++)
            {
                PropertyInfo propertyInfo = objectToModify.GetType().GetProperty(filters[i]);
                listOfRelatedProperties.Add(propertyInfo);   
            }

            // The first candidate in group order that matches wins. If none matches, the result is
            // null.
            object relatedObject = FindObjectMatchingProperties(relatedObjects, listOfRelatedProperties, objectToModify);

            return relatedObject;
        }

        private object FindObjectMatchingProperties(CustomizedList<object> relatedObjects, List<PropertyInfo> listOfRelatedProperties, object objectToModify)
        {
            for (int i = 0; i < relatedObjects.relatedObjects.Count(); i++)
            {
                object objectToCheck = relatedObjects.relatedObjects[i];
                if (IsObjectMatchingWithProperties(objectToCheck, listOfRelatedProperties, objectToModify))
                {
                    return objectToCheck;
                }
            }
            return null;
        }

        /// <summary>
        /// Every listed property must have equal ToString() values on both objects. Only the
        /// modified object's value is trimmed, so a candidate value "A " does not match "A". Any
        /// exception is logged and counts as no match.
        /// </summary>
        private bool IsObjectMatchingWithProperties(object objectToCheck, List<PropertyInfo> listOfRelatedProperties, object objectToModify)
        {
            try
            {
                for (int i = 0; i < listOfRelatedProperties.Count; i++)
                {
                    string propertyName = listOfRelatedProperties[i].Name;
                    propertyName = propertyName.Trim();
                    string valueToCheck = listOfRelatedProperties[i].GetValue(objectToModify, null).ToString();
                    valueToCheck = valueToCheck.Trim();
                    string value = objectToCheck.GetType().GetProperty(propertyName).GetValue(objectToCheck, null).ToString();

                    if (value != valueToCheck)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch(Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Linear search that returns the first non-empty group whose first object has exactly this
        /// full type name, or null.
        /// </summary>
        private CustomizedList<object> getClassNameRelatedObjects(string classNameFromWhereDataToExtract)
        {
            for (int i = 0; i < _allObjectsToModify.Count; i++)
            {
                if (_allObjectsToModify[i].relatedObjects.Count() > 0
                    && _allObjectsToModify[i].relatedObjects[0].GetType().FullName == classNameFromWhereDataToExtract)
                {
                    return _allObjectsToModify[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Drops the last dot-separated segment, so "Ns.Order.Total" gives "Ns.Order".
        /// valueOfSelect must contain at least one dot.
        /// </summary>
        private string getClassNameFromWhereDataToExtract(string valueOfSelect)
        {
            string[] valueParts = valueOfSelect.Split('.');
            string classNameFromWhereDataToExtract = null;
            for (int i = 0; i < (valueParts.Length-1); i++)
            {
                classNameFromWhereDataToExtract += valueParts[i];
                classNameFromWhereDataToExtract += ".";
            }

            // Removes the trailing dot that the loop appends after the last kept segment.
            classNameFromWhereDataToExtract = classNameFromWhereDataToExtract.Substring(0, classNameFromWhereDataToExtract.Length - 1);

            return classNameFromWhereDataToExtract;
        }
    }
}
