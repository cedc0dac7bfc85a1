/*
 * Generic queries over attribute types constrained to Attribute: test for presence, get a single
 * instance, or enumerate every instance of a type.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
    public interface IAttributesReader
    {

        bool HasAttribute<T>()
            where T : Attribute;

        T Attribute<T>() where T : Attribute;


        IEnumerable<T> Attributes<T>()
                 where T : Attribute;
    }
}
