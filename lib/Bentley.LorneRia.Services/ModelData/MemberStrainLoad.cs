using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// An imposed extension of a member, in total or per length.
    /// </summary>
    public partial class MemberStrainLoad : ObjectItem
    {
        public MemberStrainLoad()
        {
            TotalExtension = QuantityExtensions.Zero(DataType.Length);
        }

        public Member Member { get; set; }

        public TemperatureLoadType Options { get; set; }

        public Quantity TotalExtension { get; set; }

        public double PerUnitLength { get; set; }
    }
}
