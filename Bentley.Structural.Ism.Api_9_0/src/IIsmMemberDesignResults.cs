/*
 * Design results for one spanning member, linked to its criteria and to the overall design
 * results. It holds a nullable status, the considered load cases and a list of checks that can be
 * added, found or filtered.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMemberDesignResults : IIsmSubObject
    {
        IIsmSpanningMember Member { get; }
        IIsmMemberDesignCriteria DesignCriteria { get; }
        IIsmDesignResults DesignResults { get; }
        IsmDesignStatus? Status { get; set; }
        IList<IIsmLoadCase> ConsideredLoadCases { get; set; }
        /// <summary>
        /// A check is added with an id, a name and a kind, and FindCheck looks it up by id alone.
        /// </summary>
        IIsmMemberCheck AddCheck(string id, IsmDesignCheckName checkName, IsmDesignCheckKind checkKind);
        IIsmMemberCheck FindCheck(string id);
        IList<IIsmMemberCheck> Checks { get; }
        /// <summary>
        /// These overloads filter checks by kind, by name, or by both.
        /// </summary>
        IList<IIsmMemberCheck> GetChecks(IsmDesignCheckKind checkKind);
        IList<IIsmMemberCheck> GetChecks(IsmDesignCheckName checkName);
        IList<IIsmMemberCheck> GetChecks(IsmDesignCheckName checkName, IsmDesignCheckKind checkKind);
    }
}
