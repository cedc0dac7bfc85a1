// Stand-in for the desktop program's automation type library (STAADLibBentley), built here as a library of its own.
// 096's copies of the library's types carry System.Runtime.InteropServices.TypeIdentifier, which marks a type as an
// embedded copy of one defined elsewhere; in a library that defines the types, that mark would hide them from every
// caller. Within this namespace this attribute is found first, so the copies keep their lines as written and are the
// library's own types here.
using System;

namespace STAADLibBentley
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
            Scope = scope;
            Identifier = identifier;
        }

        public string Scope { get; }

        public string Identifier { get; }
    }
}
