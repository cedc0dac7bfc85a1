/*
 * Declares the table and property contracts of the data repository, most of them dual COM
 * interfaces with fixed Guids and DispIds, so both late-bound scripting clients and early-bound
 * clients can use them. Tables are built through ITable's typed Add*Column methods and read back
 * through typed lookups by name. ITable2 instead exposes its columns through ForeachColumns, which
 * takes an ITableColumnsCallback with one Set method per column type. Property values work the
 * same way, through IPropertyData getters or an IPropertyDataValuesCallback. ITableRecordContents,
 * ITableContents, ITextContents and the descriptor-default interfaces carry no COM attributes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
  public delegate void TableDescriptorDelegate(TableDescriptor Descriptor);

    /// <summary>
    /// The Guid is the COM interface ID and each DispId is the dispatch number that late-bound
    /// callers use, so changing either breaks clients that are already compiled or registered; the
    /// same holds for every attributed interface below.
    /// </summary>
    [Guid("A42238C7-4BEC-465E-9F10-832615BE99D5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableDescriptor : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        [DispId(2)]
        ITableColumnDescriptor this[int Index]
        {
            get;
        }
    }

    [Guid("9545CDDC-DCBC-433C-9FFA-472B4DD686E7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPropertyDescriptor  
    {
        [DispId(1)]
        string Name
        {
            get;
        }

        [DispId(2)]
        DataValueType Type
        {
            get;
        }

        /// <summary>
        /// A property descriptor can point to a table descriptor, just as IPropertyData can return
        /// a table through GetAsTable.
        /// </summary>
        [DispId(3)]
        ITableDescriptor TableDescriptor
        {
            get;
        }
    }

    [Guid("739FCC8A-722A-4752-831B-FD3F4A6299B2")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableColumnDescriptor
    {
        [DispId(1)]
        string Name
        {
            get;
        }

        [DispId(2)]
        DataValueType Type
        {
            get;
        }
    }

    /// <summary>
    /// Exposes one record as parallel names and values: Name(i) and Value(i) refer to the same
    /// entry i, and IndexOf maps a name back to such an index.
    /// </summary>
    public interface ITableRecordContents : IEnumerable
    {
        int ValueCount { get; }
        string Name(int Index);
        string Value(int Index);
        int IndexOf(string Name);
        System.Collections.Generic.IEnumerable<string> ValuesProperty();
    }

    [Guid("A059DD73-1DDB-4454-8650-560D1692DFBD")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPropertyData
    {
        [DispId(1)]
        DataValueType Type
        {
            get;
        }

        [DispId(2)]
        string Name
        {
            get;
        }

        /// <summary>
        /// A caller can use Type to pick the getter that fits; the interface does not say what a
        /// getter returns for a value of another type.
        /// </summary>
        [DispId(3)]
        int GetAsInt();
        [DispId(4)]
        double GetAsDbl();
        [DispId(5)]
        string GetAsStr();
        [DispId(6)]
        bool GetAsBool();
        /// <summary>
        /// Returns ITable2, whereas IPropertyDataValuesCallback.SetTableValue passes an ITable, so
        /// a table is read and written through different interfaces.
        /// </summary>
        [DispId(7)]
        General.DataRepository.ITable2 GetAsTable();
    }

    /// <summary>
    /// Unlike IPropertyDescriptorString and IPropertyDescriptorQuantity, this one extends
    /// IPropertyDescriptor, so its implementers also supply Name, Type and TableDescriptor.
    /// </summary>
    public interface IPropertyDescriptorInt : IPropertyDescriptor
    {
        int DefaultValue
        {
            get;
        }
    }

    public interface IPropertyDescriptorString
    {
        string DefaultValue
        {
            get;
        }
    }

    public interface IPropertyDescriptorQuantity
    {
        Bentley.Structural.Units.Quantity DefaultValue
        {
            get;
        }
    }

    [Guid("F55D855F-F7BD-48C9-96A8-734AFD382B34")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPropertyDataValuesCallback
    {
        /// <summary>
        /// Each setter receives the property name along with its value, one method per value type,
        /// mirroring the getters of IPropertyData; DispIds are numbered per interface, so 1 to 5
        /// here do not clash with other interfaces.
        /// </summary>
        [DispId(1)]
        void SetIntValue( string Name, int Value );
        [DispId(2)]
        void SetDoubleValue( string Name, double Value );
        [DispId(3)]
        void SetStrValue( string Name, string Value);
        [DispId(4)]
        void SetBoolValue( string Name, bool Value );
        [DispId(5)]
        void SetTableValue( string Name, General.DataRepository.ITable Value );
    }

    public interface ITableContents : System.Collections.IEnumerable
    {
        int RecordCount
        {
            get;
        }
    }

    [Guid("AA31CCE9-77F6-4124-ACEB-A8AEFEDCBD49")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITable2
    {
        [DispId(1)]
        int ColumnCount
        {
            get;
        }

        /// <summary>
        /// The callback tells the column type by which of its Set methods is used, not by a type
        /// tag, and GetDataColumnList gives the columns as a list instead.
        /// </summary>
        [DispId(2)]
        void ForeachColumns(General.DataRepository.ITableColumnsCallback ColumnsCallback);
        [DispId(3)]
        IDataColumnList GetDataColumnList();
        [DispId(4)]
        int RecordCount2{get;}
    }

    [Guid("9053C1AC-482D-4E62-B8DA-FC1C94AAD0DC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntDataColumn : IDataColumn
    {
        /// <summary>
        /// Columns are writable as well as readable, addressed by record index.
        /// </summary>
        [DispId(1)]
        int this[int Index]
        {
            get;
            set;
        }
    }

    [Guid("E1A1982F-BCD7-4198-9C5D-3150DDA51F7B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStringDataColumn : IDataColumn
    {
        [DispId(1)]
        string this[int Index]
        {
            get;
            set;
        }
    }

    [Guid("898989D6-4FD7-4382-ABEB-457AB3ECB81B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableColumnsCallback
    {
        [DispId(1)]
        void SetIntColumn( General.DataRepository.IIntDataColumn Column );
        [DispId(2)]
        void SetDoubleColumn( General.DataRepository.IDoubleDataColumn Column );
        [DispId(3)]
        void SetStringColumn( General.DataRepository.IStringDataColumn Column );
    	[DispId(4)]
        void SetBoolColumn( General.DataRepository.IBoolDataColumn Column );

    }

    [Guid("E82DF41E-B3B5-4AE4-B8F1-36B0AB5983C6")]
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ITable
    {
        [DispId(1)]
        string Name
        {
            get;
        }

        /// <summary>
        /// Each Add*Column returns the typed column it creates, and the lookups from DispId 6 on
        /// fetch an existing column by name with the matching type; the interface does not say what
        /// they do for an unknown name, so .NET callers can check with HasColumn first.
        /// </summary>
        [DispId(2)]
        General.DataRepository.IIntDataColumn AddIntColumn( string Name );
        [DispId(3)]
        General.DataRepository.IStringDataColumn AddStringColumn( string Name );
        [DispId(4)]
        General.DataRepository.IDoubleDataColumn AddDoubleColumn( string Name );
        [DispId(5)]
        General.DataRepository.IBoolDataColumn AddBoolColumn( string Name );
        [DispId(6)]
        General.DataRepository.IStringDataColumn StringColumn( string Name );
        [DispId(7)]
        General.DataRepository.IIntDataColumn IntColumn( string Name );
        [DispId(8)]
        General.DataRepository.IDoubleDataColumn DoubleColumn( string Name );
        [DispId(9)]
        General.DataRepository.IBoolDataColumn BoolColumn( string Name );

        [DispId(10)]
        int RecordCount
        {
            get;
        }

        [DispId(11)]
        General.DataRepository.ITable Clone();

        /// <summary>
        /// Hidden from COM, so only .NET callers enumerate an ITable this way; COM clients use
        /// RecordCount and the typed columns.
        /// </summary>
        [ComVisible(false)]
        new IEnumerator GetEnumerator();

        [ComVisible(false)]
        bool HasColumn(string Name, EColumnType Type);
    }

    /// <summary>
    /// Name-keyed lookups where Contains lets a caller check a name before asking for its text or
    /// table value.
    /// </summary>
    public interface ITextContents
    {
        bool Contains( string Name );
        string ValueOf( string Name );
        ITableContents TableValueOf( string Name );
    }

    [Guid("8A2460F9-E065-414A-8125-3BD83E70FBCC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITables
    {
        /// <summary>
        /// New takes a table name and a row count, and the string indexer looks a table up by name;
        /// unlike ITable, GetEnumerator here keeps a DispId and stays visible to COM.
        /// </summary>
        [DispId(1)]
        ITable New( string Name, int RowCount );
        [DispId(2)]
        ITable this[ string Name ]
        {
            get;
        }
        [DispId(3)]
        new IEnumerator GetEnumerator();
    }
}
