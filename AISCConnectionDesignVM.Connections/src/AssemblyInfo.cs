using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle ("AISCConnectionDesignVM")]
[assembly: AssemblyDescription ("Connection AISCConnectionDesignVM Library")]
[assembly: AssemblyConfiguration ("")]
[assembly: AssemblyCompany ("Contoso Engineering Ltd.")]
[assembly: AssemblyProduct ("Contoso Engineering Ltd. AISCConnectionDesignVM")]
[assembly: AssemblyCopyright ("Copyright © Contoso Engineering Ltd. 2018")]
[assembly: AssemblyTrademark ("")]
[assembly: AssemblyCulture ("")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion ("1.0.0.0")]
[assembly: AssemblyFileVersion ("1.0.0.0")]
