using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A named set of collections that is stored together (a catalogue, a model): its collections
    /// are created through Builder, each under the name its table has in the project file. A model
    /// links to its catalogue and to its parent model, whose items its own items may refer to.
    /// </summary>
    public class CollectionsPersistence : ObjectContainer
    {
        public CollectionsPersistence(string name) : this(name, null)
        {
        }

        public CollectionsPersistence(string name, ITransactionStack transactionStack) : this(name, transactionStack, null, null)
        {
        }

        public CollectionsPersistence(string name, ITransactionStack transactionStack, IBuildInfo catalogInfo, IBuildInfo linkInfo)
            : base(name, catalogInfo, linkInfo)
        {
            TransactionStack = transactionStack;
            CatalogInfo = catalogInfo;
            LinkInfo = linkInfo;
            Builder = new CollectionBuilder(this);
        }

        public ITransactionStack TransactionStack { get; }

        /// <summary>
        /// What other sets link to when they refer to this one.
        /// </summary>
        public IBuildInfo Info => this;

        public IBuildInfo CatalogInfo { get; }

        public IBuildInfo LinkInfo { get; }

        protected CollectionBuilder Builder { get; }

        /// <summary>
        /// The tables read for this set, keyed by their guids.
        /// </summary>
        public RawDataSet BuildRawDataForCollectionFrom(IEnumerable<RawData> rawData)
        {
            var set = new RawDataSet();
            foreach (var raw in rawData.Where(r => r != null))
            {
                set[raw.Guid] = raw;
            }
            return set;
        }
    }

    /// <summary>
    /// Creates the collections of a CollectionsPersistence and attaches them to it.
    /// </summary>
    public class CollectionBuilder
    {
        private readonly ObjectContainer m_container;

        internal CollectionBuilder(ObjectContainer container)
        {
            m_container = container;
        }

        public TCollection CreateInstance<TCollection, TItem>(string name)
            where TCollection : ObjectCollection<TItem>, new()
            where TItem : ObjectItem, new()
        {
            var collection = new TCollection { CollectionName = name };
            m_container.Attach(collection);
            return collection;
        }
    }

    /// <summary>
    /// Tables keyed by guid.
    /// </summary>
    public class RawDataSet : Dictionary<Guid, RawData>
    {
        /// <summary>
        /// The same tables keyed by their names (the names of the collections they fill).
        /// </summary>
        public Dictionary<string, RawData> GuidToName()
        {
            var byName = new Dictionary<string, RawData>();
            foreach (var raw in Values)
            {
                byName[raw.Name] = raw;
            }
            return byName;
        }
    }
}
