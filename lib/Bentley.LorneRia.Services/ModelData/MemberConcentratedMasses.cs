/*
 * A collection of concentrated masses, with a lazy filter that returns those attached to a given
 * member.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberConcentratedMasses : ObjectCollection<MemberConcentratedMass>
    {
        public IEnumerable<MemberConcentratedMass> MassesAttachedTo(Member owner)
        {
            return this.Where(x => x.Member == owner);
        }
    }
}
