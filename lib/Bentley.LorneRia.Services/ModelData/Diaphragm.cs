using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A rigid floor diaphragm the nodes tied to it move with.
    /// </summary>
    public partial class Diaphragm : ObjectItem
    {
        public string Name { get; set; }
    }
}
