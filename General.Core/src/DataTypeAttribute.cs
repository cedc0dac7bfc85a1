/*
 * Marks a property, at most once, with a DataType value that the constructor stores in a private
 * field.
 */
using System;
using Bentley.Structural.Units;
using General.DataRepository;

namespace General.Core
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DataTypeAttribute : Attribute
    {
        private readonly DataType m_dataType;

        public DataTypeAttribute(DataType dataType)
        {
            m_dataType = dataType;
        }
    }
}
