using System;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The settings a project keeps beside its models (the mesh options and the like), by name, in
    /// one table of its file.
    /// </summary>
    public class ModelGeneralData : NamedPropertiesTable
    {
        public const string TableName = "Table_ModelGeneralData";

        public static readonly Guid TableGuid = new Guid("{B4E1E3E2-2F4D-4C0C-9B8E-6F2A7C1D5E90}");

        public ModelGeneralData(IConversor conversor, ITransactionStack transactionStack)
            : base(TableName, TableGuid, conversor)
        {
            TransactionStack = transactionStack;
        }

        public ITransactionStack TransactionStack { get; }
    }
}
