/*
 * Exposes a table column as an indexer that stores nothing itself: each read or write of a row is
 * forwarded to the getter or setter delegate supplied at construction, so storage and range checks
 * live wherever those delegates point. The typed subclasses only fix the element type and attach
 * the matching column interface.
 */
using Bentley.Structural.Units;
// ReSharper disable CheckNamespace
namespace General.Core
{
    public class CColumn<T>
    {
        private readonly DGetCellValue<T> mGetCellValue;
        private readonly DSetCellValue<T> mSetCellValue;
        public CColumn(DGetCellValue<T> GetMethod, DSetCellValue<T> SetMethod)
        {
            this.mGetCellValue = GetMethod;
            this.mSetCellValue = SetMethod;
        }
        /// <summary>
        /// Row is passed through unchanged, so an index outside the backing data can only fail
        /// inside the delegate, not here.
        /// </summary>
        public T this[int Row]
        {
            get { return this.mGetCellValue(Row); }
            set { this.mSetCellValue(Row, value); }
        }
    }

    public class CBoolColumn : CColumn<bool>, IBoolColumn
    {
        public CBoolColumn(DGetCellValue<bool> GetMethod, DSetCellValue<bool> SetMethod)
            : base(GetMethod, SetMethod)
        {

        }
    }

    public class CDoubleColumn : CColumn<double>, IDoubleColumn
    {
        public CDoubleColumn(DGetCellValue<double> GetMethod, DSetCellValue<double> SetMethod)
            : base(GetMethod, SetMethod)
        {

        }
    }

    public class CIntColumn : CColumn<int>, IIntColumn
    {
        public CIntColumn(DGetCellValue<int> GetMethod, DSetCellValue<int> SetMethod)
            : base(GetMethod, SetMethod)
        {

        }
    }

    public class CStringColumn : CColumn<string>, IStringColumn
    {
        public CStringColumn(DGetCellValue<string> GetMethod, DSetCellValue<string> SetMethod)
            : base(GetMethod, SetMethod)
        {

        }
    }

    public class CQuantityColumn : CColumn<Quantity>, IQuantityColumn
    {
        public CQuantityColumn(DGetCellValue<Quantity> GetMethod, DSetCellValue<Quantity> SetMethod)
            : base(GetMethod, SetMethod)
        {

        }
    }


}
