/*
 * Design results of an analysis design, holding a settable critical result and curve-member
 * results created through AddMemberDesignResult.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // DesignResults
    public interface IIsmDesignResults : IIsmResults, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        
        IIsmAnalysisDesign AnalysisDesign
        {
            get;
        }
        
        IIsmMemberDesignResults CriticalMemberDesignResults
        {
            get;
            set;
        }
        
        IIsmCurveMemberDesignResults AddMemberDesignResult(string id, IIsmCurveMember member, IIsmCurveMemberDesignCriteria criteria);
        IList<IIsmCurveMemberDesignResults> CurveMemberDesignsResults { get; }
        /// <summary>
        /// Lookup by member returns a single result; lookup by criteria returns a list of the base
        /// IIsmMemberDesignResults type.
        /// </summary>
        IIsmCurveMemberDesignResults FindMemberDesignResult(IIsmCurveMember member);
        IList<IIsmMemberDesignResults> FindMemberDesignResults(IIsmMemberDesignCriteria criteria);    
    }
}
