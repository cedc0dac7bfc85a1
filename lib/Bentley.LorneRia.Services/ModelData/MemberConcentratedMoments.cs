/*
 * The concentrated moments of a container, with a lazy filter for those on one member that is
 * re-evaluated on each enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberConcentratedMoments : ObjectCollection<MemberConcentratedMoment>
    {
        public IEnumerable<MemberConcentratedMoment> ConcentratedMomentsAttachedTo(Member owner)
        {
            return this.Where(x => x.Member == owner);
        }
    }
}
