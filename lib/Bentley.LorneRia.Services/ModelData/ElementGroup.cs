/*
 * A named set of element guids that other definitions refer to.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A named group of elements (by guid).
    /// </summary>
    public partial class ElementGroup : ObjectItem
    {
        public ElementGroup()
        {
            // The group starts empty, and the list does not stop the same guid from being added
            // twice.
            Elements = new List<Guid>();
        }

        public string Name { get; set; }

        public List<Guid> Elements { get; set; }
    }
}
