/*
 * Rebuilds objects of a template's runtime type from text values, taken either from rows in memory
 * or from the comma-separated data holder file read by DBTransaction's Get methods. Each object is
 * created through its type's assembly by full name. Each listed property name is then matched to a
 * property and filled from the value at the same position, converted by the property type's name.
 * The file path deletes the data holder file after a read that completes. Errors are logged and
 * give null in place of an array.
 */
using DataManaged;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DBMediator
{
    class ObjectBuilderHelper
    {
        /// <summary>
        /// The path is resolved once at construction, so every call on this instance reads the same
        /// file.
        /// </summary>
        private string dataHolderFilePath;

        public ObjectBuilderHelper()
        {
            dataHolderFilePath = CalvitorFilePathUtils.GetDataHolderFilePath();
        }

        /// <summary>
        /// Returns null unless each row holds exactly as many values as there are property names,
        /// so a value's position lines up with its name. Names Id and Name with the row 7 and Ann
        /// give Id = 7 and Name = Ann. Names with no matching property are skipped, and properties
        /// that are not named keep the values their constructor gave them.
        /// </summary>
        public object[] GetObjects(object templateObject, List<string> listOfpropertyNames, List<List<string>> listOfObjectValues)
        {
            try
            {
                // A null name list or row list throws here and is logged, giving null.
                if (!isDataExtractedFromDBProperly(listOfpropertyNames.Count, listOfObjectValues))
                {
                    return null;
                }

                Type dataType = templateObject.GetType();
                Assembly asm = dataType.Assembly;
                List<object> objectList = new List<object>();

                for (int objCount = 0; objCount < listOfObjectValues.Count; objCount++)
                {
                    // Each row gets a fresh instance, which CreateInstance can only build through
                    // a parameterless constructor.
                    object obj = asm.CreateInstance(dataType.FullName);
                    PropertyInfo[] properties = dataType.GetProperties();
                    List<string> objectValues = listOfObjectValues[objCount];

                    // The value index follows the position in listOfpropertyNames, not the order
                    // of the type's properties.
                    for (int propertyCount = 0; propertyCount < listOfpropertyNames.Count; propertyCount++)
                    {
                        for (int i = 0; i < properties.Length; i++)
                        {
                            if (listOfpropertyNames[propertyCount] == properties[i].Name)
                            {
                                // Switches on the type's short CLR name, so Int32, Double, String,
                                // Single and Decimal properties are converted. Any other type,
                                // such as bool, long, DateTime or a nullable type, falls to
                                // default and is left unset. Numbers are parsed with the current
                                // culture.
                                switch (properties[i].PropertyType.Name)
                                {
                                    case "Int32":
                                        int intvl = 0;
                                        if (Int32.TryParse(objectValues[propertyCount], out intvl))
                                        {
                                            templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, intvl, null);
                                        }
                                        else
                                        {
                                            // On a parse failure the current value is read back,
                                            // and zero is written only if its text is empty. A new
                                            // Int32 property reads back 0, which is one character
                                            // long, so it keeps its initial value.
                                            if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                            {
                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                            }
                                        }
                                        break;
                                    case "Double":
                                        double dblvl = 0;
                                        if (double.TryParse(objectValues[propertyCount], out dblvl))
                                        {
                                            templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, dblvl, null);
                                        }
                                        else
                                        {
                                            if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                            {
                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0.0, null);
                                            }
                                        }
                                        break;
                                    case "string":
                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, objectValues[propertyCount], null);
                                        break;
                                    case "String":
                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, objectValues[propertyCount], null);
                                        break;
                                    case "Float":
                                        float fltvl = 0;
                                        if (float.TryParse(objectValues[propertyCount], out fltvl))
                                        {
                                            templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, fltvl, null);
                                        }
                                        else
                                        {
                                            if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                            {
                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0.0, null);
                                            }
                                        }
                                        break;
                                    case "Single":
                                        float flavl = 0;
                                        if (float.TryParse(objectValues[propertyCount], out flavl))
                                        {
                                            templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, flavl, null);
                                        }
                                        else
                                        {
                                            if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                            {
                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                            }
                                        }
                                        break;
                                    case "Decimal":
                                        decimal decvl = 0.0M;
                                        if (decimal.TryParse(objectValues[propertyCount], out decvl))
                                        {
                                            templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, decvl, null);
                                        }
                                        else
                                        {
                                            if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                            {
                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // Stops scanning properties after the first name that matches.
                                break;
                            }
                        }
                    }

                    objectList.Add(obj);
                }

                // Objects are returned in row order.
                return objectList.ToArray();
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the data holder file line by line and builds one object per line. Each line is
        /// split on commas with no quoting, so a value that contains a comma becomes two fields and
        /// moves every later value one position right. A missing file, or any other error, is
        /// logged and gives null.
        /// </summary>
        public object[] GetObjectsUsingStorageFile(object templateObject, List<string> listOfpropertyNames)
        {
            try
            {
                Type dataType = templateObject.GetType();
                Assembly asm = dataType.Assembly;

                using (CustomizedList<object> objectList = new CustomizedList<object>())
                {
                    string objValueStr;
                    using (StreamReader dataHolderFileReader = new StreamReader(dataHolderFilePath))
                    {
                        while ((objValueStr = dataHolderFileReader.ReadLine()) != null)
                        {
                            // Every line yields an instance, even when none of its fields parse.
                            object obj = asm.CreateInstance(dataType.FullName);
                            PropertyInfo[] properties = dataType.GetProperties();
                            List<string> objectValues = new List<string>(objValueStr.Split(','));
                            for (int propertyCount = 0; propertyCount < listOfpropertyNames.Count; propertyCount++)
                            {
                                for (int i = 0; i < properties.Length; i++)
                                {
                                    if (listOfpropertyNames[propertyCount] == properties[i].Name)
                                    {
                                        switch (properties[i].PropertyType.Name)
                                        {
                                            case "Int32":
                                                int intvl = 0;
                                                if (propertyCount <= objectValues.Count - 1 && Int32.TryParse(objectValues[propertyCount], out intvl))
                                                {
                                                    templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, intvl, null);
                                                }
                                                else
                                                {
                                                    if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                                    {
                                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                                    }
                                                }
                                                break;
                                            case "Double":
                                                double dblvl = 0;
                                                if (propertyCount <= objectValues.Count - 1 && double.TryParse(objectValues[propertyCount], out dblvl))
                                                {
                                                    templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, dblvl, null);
                                                }
                                                else
                                                {
                                                    if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                                    {
                                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0.0, null);
                                                    }
                                                }
                                                break;
                                            case "String":
                                                 string strvl = string.Empty;
                                                // A missing or empty field stores string.Empty,
                                                // never null.
                                                if(propertyCount < objectValues.Count && !string.IsNullOrEmpty(objectValues[propertyCount]))
                                                {
                                                    strvl = objectValues[propertyCount];
                                                }

                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, strvl, null);
                                                break;
                                            case "string":
                                                string strvl2 = string.Empty;
                                                if (propertyCount < objectValues.Count && !string.IsNullOrEmpty(objectValues[propertyCount]))
                                                {
                                                    strvl2 = objectValues[propertyCount];
                                                }

                                                templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, strvl2, null);
                                                break;
                                            case "Float":
                                                float fltvl = 0;
                                                if (propertyCount <= objectValues.Count - 1 && float.TryParse(objectValues[propertyCount], out fltvl))
                                                {
                                                    templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, fltvl, null);
                                                }
                                                else
                                                {
                                                    if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                                    {
                                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0.0, null);
                                                    }
                                                }
                                                break;
                                            case "Single":
                                                float flavl = 0;
                                                if (propertyCount <= objectValues.Count - 1 && float.TryParse(objectValues[propertyCount], out flavl))
                                                {
                                                    templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, flavl, null);
                                                }
                                                else
                                                {
                                                    if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                                    {
                                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                                    }
                                                }
                                                break;
                                            case "Decimal":
                                                decimal decvl = 0.0M;
                                                if (propertyCount <= objectValues.Count - 1 && decimal.TryParse(objectValues[propertyCount], out decvl))
                                                {
                                                    templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, decvl, null);
                                                }
                                                else
                                                {
                                                    if (templateObject.GetType().GetProperty(properties[i].Name).GetValue(obj, null).ToString().Length <= 0)
                                                    {
                                                        templateObject.GetType().GetProperty(properties[i].Name).SetValue(obj, 0, null);
                                                    }
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    }
                                }
                            }

                            objectList.Add(obj);
                        }
                    }

                    // This is reached only after every line was read. An exception skips it and
                    // leaves the file in place for the next read.
                    if (System.IO.File.Exists(dataHolderFilePath))
                    {
                        System.IO.File.Delete(dataHolderFilePath);
                    }

                    // Objects are returned in file line order.
                    return objectList.ToArray();
                }
            }
            catch (Exception ex)
            {
                WriteLogFile.Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Find returns the first row whose length differs from propertyCount, or null when none
        /// does, so an empty list passes. With propertyCount 3, rows of 3 and 2 values fail on the
        /// second row.
        /// </summary>
        private bool isDataExtractedFromDBProperly(int propertyCount, List<List<string>> listOfObjectValues)
        {
            List<string> temp = listOfObjectValues.Find(delegate(List<string> objectValues) { return objectValues.Count != propertyCount; });
            return temp == null;
        }
    }
}
