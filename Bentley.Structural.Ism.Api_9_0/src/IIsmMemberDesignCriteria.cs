/*
 * Design criteria sub-object with a read-only design code and analysis design, a nullable method,
 * and named design parameters.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMemberDesignCriteria : IIsmSubObject
    {
        string DesignCode { get; }
        IsmDesignMethod? Method { get; set; }
        IIsmAnalysisDesign AnalysisDesign { get; }
        /// <summary>
        /// Parameters are added with both an id and a name, but FindDesignParameter looks them up
        /// by name only.
        /// </summary>
        IIsmDesignParameter AddDesignParameter(string id, string parameterName);
        IIsmDesignParameter FindDesignParameter(string parameterName);
        IList<IIsmDesignParameter> DesignParameters { get; }
    }
}
