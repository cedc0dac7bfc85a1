/*
 * Holds a named table of load rows, each with a description, an axial force, a V2 shear and an M33
 * moment. Rows live in the SpreadSheetData base. The Description, Axial, V2 and M33 columns are
 * created lazily and hold get/set delegates that reach a row by index at call time, so they always
 * show the current rows. The same data can be saved to or read from a repository, copied into
 * another table, and exposed through IDataTable as four fixed columns.
 */
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using System;
using System.Collections;
using IDataColumn = ConnectionDesignFramework.Reports.IDataColumn;

namespace GBConnectionDesign.Connections
{
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        
        private IStringColumn mDescription;

        private IQuantityColumn mAxial;

        private IQuantityColumn mV2;

        private IQuantityColumn mM33;

        public LoadsV2M3Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Each new row starts from LoadsV2M3AxRecord's defaults, which are zero forces and a zero
        /// moment.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }

        private Bentley.Structural.Units.Quantity GetAxial(int Row)
        {
            return base[Row].Axial;
        }

        private void SetAxial(int Row, Bentley.Structural.Units.Quantity Value)
        {
            base[Row].Axial = Value;
        }

        private Bentley.Structural.Units.Quantity GetV2(int Row)
        {
            return base[Row].V2;
        }

        private void SetV2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            base[Row].V2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33(int Row)
        {
            return base[Row].M33;
        }

        private void SetM33(int Row, Bentley.Structural.Units.Quantity Value)
        {
            base[Row].M33 = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            // Note the order of the arguments: this method takes (Name, Data), while
            // ReadFromRepository takes (Data, Name).
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).ReadFromTable(Name, Data);
        }

        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // Adds the four columns by name and type: Description as a string, then Axial, V2 and
            // M33 as quantities.
            Descriptor.AddColumn( "Description", DataValueType.AsString);
            Descriptor.AddColumn( "Axial", DataValueType.AsQuantity);
            Descriptor.AddColumn( "V2", DataValueType.AsQuantity);
            Descriptor.AddColumn( "M33", DataValueType.AsQuantity);
        }

        public void CopyDataTo(LoadsV2M3Ax target)
        {
            // The target is cleared first, so the copy replaces its rows. An empty source leaves
            // the target empty.
            target.Clear();
            if (Count != 0)
            {
                // This is a hand-written enumeration that disposes the enumerator in finally, as
                // foreach would.
                IEnumerator enumerator = GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ILoadsV2M3AxRecord iLoadsV2M3AxRecord = (ILoadsV2M3AxRecord)enumerator.Current;
                        // Append adds a row to the target and returns its index, which is then
                        // filled field by field.
                        int row = target.Append();
                        target[row].Description = iLoadsV2M3AxRecord.Description;
                        target[row].Axial = iLoadsV2M3AxRecord.Axial;
                        target[row].V2 = iLoadsV2M3AxRecord.V2;
                        target[row].M33 = iLoadsV2M3AxRecord.M33;
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
        
        [ConnectionDesignFramework.Registry.Descriptor]
        public IStringColumn Description
        {
            get
            {
                // The column is built on first access and reused afterwards. Its delegates index
                // base rows at call time, so later edits show through.
                if (mDescription == null)
                {
                    mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
                }
                return mDescription;
            }
        }
        

        
        [ConnectionDesignFramework.Registry.Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                {
                    mAxial = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetAxial), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetAxial));
                }
                return mAxial;
            }
        }
        

        
        [ConnectionDesignFramework.Registry.Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                {
                    mV2 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetV2), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetV2));
                }
                return mV2;
            }
        }

        
        
        [ConnectionDesignFramework.Registry.Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                {
                    mM33 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetM33), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetM33));
                }
                return mM33;
            }
        }

        int IDataTable.ColumnCount
        {
            get
            {
                // This count must stay equal to the number of cases in the indexer below.
                return 4;
            }
        }

        int IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }

        
        
        IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Indexes 0 to 3 return Description, Axial, V2 and M33. Any other index returns
                // null. The M33 column is titled "M3", and the quantity columns carry the label
                // "Beam".
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, M33);
                    default:
                        return null;
                }
            }
        }
    }
}
