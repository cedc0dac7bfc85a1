/*
 * Attribute that carries a name fixed at construction and a settable Version, which stays 0 unless
 * assigned.
 */
using System;
// ReSharper disable CheckNamespace
namespace General.Core {
    public sealed class PersistentAttribute : Attribute {
        private readonly string mName;
        private uint mVersion;
        public PersistentAttribute(string Name) {
            this.mName = Name;
        }
        public string Name {
            get { return this.mName; }
        }
        public uint Version {
            set { this.mVersion = value; }
            get { return this.mVersion; }
        }
    }
}
