/*
 * Declares the table columns as dual COM interfaces, so both IDispatch (late-bound) callers and
 * vtable callers reach them. A caller gets a column from IDataColumnList by position as the base
 * interface, then casts it to the typed interface to read or write cells by index.
 */
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    /// <summary>
    /// Common part of the typed data columns; each typed column adds its own indexer.
    /// </summary>
    [Guid("5C3E7B1A-2F4D-4E8B-9A61-0D7C2B9E4F13")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDataColumn
    {
        /// <summary>
        /// DispId 100 keeps the base member clear of DispId 1, which each typed column gives its
        /// indexer.
        /// </summary>
        [DispId(100)]
        string Name
        {
            get;
        }
    }

    [Guid("B7D2E4C9-61A3-4F0E-8C5B-3A9F1E2D7C64")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDoubleDataColumn : IDataColumn
    {
        [DispId(1)]
        double this[int Index]
        {
            get;
            set;
        }
    }

    [Guid("E4A9C2F7-0B6D-4D31-A8E5-7C1B3F9D2A58")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBoolDataColumn : IDataColumn
    {
        [DispId(1)]
        bool this[int Index]
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The columns of a table, by position.
    /// </summary>
    [Guid("2F8B6D1E-9C4A-4B7F-B3D0-E5A7C9F1B286")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDataColumnList
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        [DispId(2)]
        IDataColumn this[int Index]
        {
            get;
        }
    }
}
