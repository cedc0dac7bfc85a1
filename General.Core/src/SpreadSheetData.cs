/*
 * Keeps an ordered list of records of one type for a named sheet, and subclasses supply new blank
 * records through CreateRecord. Rows are added, removed, replaced and enumerated through the list.
 * Assign and the Data setter copy record references from elsewhere, while Clone makes independent
 * record copies by serializing them to memory and reading them back with a binder that resolves
 * types only from assemblies already loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

// ReSharper disable CheckNamespace
namespace General.Core
{
    [Serializable()]
    public abstract class SpreadSheetData<TRecord> : ISpreadSheetData, IEnumerable
    {
        private readonly string mName;
        private List<TRecord> mRecords = new List<TRecord>();

        public SpreadSheetData(string Name)
        {
            this.mName = Name;
        }
        public void Assign(SpreadSheetData<TRecord> Data)
        {
            // Clearing comes first, so assigning an instance to itself leaves it empty, since the
            // enumeration then finds no records.
            this.Clear();
            IEnumerator NumEnumerator = ((IEnumerable)Data).GetEnumerator();
            while (NumEnumerator.MoveNext())
            {
                this.mRecords.Add((TRecord)NumEnumerator.Current);
            }
        }
        public void Clear()
        {
            this.mRecords.Clear();
        }
        /// <summary>
        /// The new row's index is returned; on an empty sheet the first call returns 0.
        /// </summary>
        public int Append()
        {
            this.mRecords.Add(this.CreateRecord());
            return this.mRecords.Count - 1;
        }
        public void RemoveAt(int Index)
        {
            this.mRecords.RemoveAt(Index);
        }
        public bool Remove(TRecord Record)
        {
            return this.mRecords.Remove(Record);
        }
        /// <summary>
        /// The record is created but not added to the sheet.
        /// </summary>
        public TRecord EmptyRow()
        {
            return this.CreateRecord();
        }
        public void CopyDataTo(SpreadSheetData<TRecord> Target) {
            
        }
        protected abstract TRecord CreateRecord();

        public int Count { get { return this.mRecords.Count; } }
        public TRecord this[int Index]
        {
            get { return this.mRecords[Index]; }
            set { this.mRecords[Index] = value; }
        }
        public string Name
        {
            get { return this.mName; }
        }
        public SpreadSheetData<TRecord> Clone() {
            // MemberwiseClone leaves the copy pointing at this instance's record list until
            // mRecords is replaced below. The binary round trip needs every record type to be
            // serializable, otherwise Serialize throws SerializationException.
            SpreadSheetData<TRecord> Element = this.MemberwiseClone() as SpreadSheetData<TRecord>;

            BinaryFormatter BinFormatter = new BinaryFormatter();
            MemoryStream Stream = new MemoryStream();
            BinFormatter.Serialize(Stream, this.mRecords.ToArray());
            BinFormatter.AssemblyFormat=FormatterAssemblyStyle.Simple;
            BinFormatter.Binder = new ConxtextAssemblyBinder();
            TRecord[] Data = (TRecord[])BinFormatter.Deserialize(new MemoryStream(Stream.ToArray()));
            Element.mRecords = new List<TRecord>(Data);
            return Element;
        }
        public IEnumerator GetEnumerator() {
            return this.mRecords.GetEnumerator();
        }
        public TRecord[] Data {
            get { return this.mRecords.ToArray(); }
            // All records are replaced with those of value, in order; a null value throws after
            // the sheet has already been cleared.
            set {
                this.Clear();
                foreach (TRecord Record in value) {
                    this.mRecords.Add(Record);
                }
            }
        }
        private class ConxtextAssemblyBinder : SerializationBinder {
            private readonly Dictionary<String, Assembly> mAssemblies = new Dictionary<string, Assembly>();

            private Assembly FindAssemblyOnCurrentDomain(String AssemblyFullName) {
                Assembly[] Assemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly Assembly in Assemblies) {
                    if (Assembly.FullName.Equals(AssemblyFullName, StringComparison.Ordinal)) {
                        return Assembly;
                    }
                }
                return null;
            }

            /// <summary>
            /// Assembly names must match exactly, and each assembly found is cached. An assembly
            /// not loaded in the current AppDomain yields null and is not cached, so it is searched
            /// for again on the next call.
            /// </summary>
            public override Type BindToType(string AssemblyFullName, string TypeFullName) {
                Assembly Assembly;
                if (!this.mAssemblies.TryGetValue(AssemblyFullName, out Assembly)) {
                    Assembly = this.FindAssemblyOnCurrentDomain(AssemblyFullName);
                    if (Assembly == null) {
                        return null;
                    }
                    this.mAssemblies.Add(AssemblyFullName, Assembly);
                }
                return Assembly.GetType(TypeFullName);
            }
        }
    }
}
