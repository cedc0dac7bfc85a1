using System.Runtime.InteropServices;
using AISCTrussConnectionDesign;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The design code a model's truss joint is designed with, as the model program sets it.
    /// </summary>
    [ComVisible(true)]
    public interface IModelJointTrussDesignAISC
    {
        AISCDesignCode DesignCode { get; set; }
    }

    /// <summary>
    /// The design parameters of a model's tubular chord-branches joint (the load conversor and
    /// the connection's AssignModelData read them).
    /// </summary>
    [ComVisible(true)]
    public interface IModelJointDesignTubularChordBranchesAISC : IModelJointTrussDesignAISC
    {
    }

    /// <summary>
    /// What the model program gets from the component (IAISCTrussConnectionDesign) to make the
    /// design parameters of its truss joints.
    /// </summary>
    [ComVisible(true)]
    public interface IAISCTrussModelJointFactory
    {
        IModelJointDesignTubularChordBranchesAISC CreateModelJointDesignChordBranchesAISC();
    }
}
