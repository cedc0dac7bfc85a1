using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A distributed force along a member.
    /// </summary>
    public partial class MemberDistributedLoad : DistributedLoad
    {
        public Member Member { get; set; }

        /// <summary>
        /// Where the load comes from: given on the member, or spread from an area load.
        /// </summary>
        public LoadSource Source { get; set; }
    }
}
