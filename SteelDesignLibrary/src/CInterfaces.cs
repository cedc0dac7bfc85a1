using System.Collections.Generic;
using SteelDesignLibrary.References;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    /// <summary>
    /// A value with the code references gathered while it was calculated.
    /// </summary>
    public interface IIntermediateResult
    {
        double Value { get; }
        IReferences References { get; }
    }

    /// <summary>
    /// A capacity (Value) checked against a demand. Ratio is demand over capacity.
    /// </summary>
    public interface ICapacity : IIntermediateResult
    {
        double Demand { get; }
        double Ratio { get; }
    }

    /// <summary>
    /// One slot per force, indexed by the force's position in the force list.
    /// </summary>
    public interface IResultList<IR>
    {
        IR this[int ForceIndex] { get; set; }
    }

    public interface IIntermediateResultList : IResultList<IIntermediateResult>
    {
    }

    public interface ICapacityList : IResultList<ICapacity>
    {
        /// <summary>
        /// Index of the governing force, -1 when no entry is set.
        /// </summary>
        int CriticalForce { get; }
    }

    /// <summary>
    /// The governing capacity list at one force.
    /// </summary>
    public interface ICriticalCapacityPerForce
    {
        ICapacityList this[int ForceIndex] { get; }
    }

    /// <summary>
    /// The capacity lists of one kind of check.
    /// </summary>
    public interface ICapacities
    {
        ICapacityList Critical { get; }
        ICriticalCapacityPerForce CriticalPerForce { get; }
    }

    public interface IResult
    {
        double? Value { get; }
        IReferences References { get; }
    }

    public interface IResultCalculator
    {
        IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction);
        IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction, bool AllowDuplicateReferences);
        ICapacity CalculateCapacity(DResultFunction ResultFunction, double Demand);
        ICapacity CalculateInteractionCapacity(DResultFunction ResultFunction, double Limit);
    }

    /// <summary>
    /// Forces of one load case. Ps is negative in compression.
    /// </summary>
    public interface IForceBase
    {
        int UID { get; set; }
        double Mr { get; set; }
        double Mt { get; set; }
        double Ps { get; set; }
        double Vr { get; set; }
        double Vt { get; set; }
        double Ms { get; set; }
        double PsCompression { get; }
        double PsTension { get; }
    }

    public interface IForces<F, FS> where F : IForceBase where FS : IForces<F, FS>
    {
        void Clear();
        F Add(int UID);
        int Count { get; }
        F this[int Index] { get; }
        FS Clone();
    }

    public interface IMaterial
    {
        string Name { get; }
        double E { get; set; }
        double Mu { get; set; }
        double G { get; set; }
    }

    public interface IMemberDesignResults<F, FS> where F : IForceBase where FS : IForces<F, FS>
    {
        IList<int> Warnings { get; }
        ICapacityList Critical { get; }
        ICriticalCapacityPerForce CriticalPerForce { get; }
        FS Forces { get; }
    }

    /// <summary>
    /// Checks a member, whose design criteria are DC, against every force of a force list.
    /// </summary>
    public interface IMemberDesign<DC, F, FS, MDR>
        where DC : IMemberDesignCriteria
        where F : IForceBase
        where FS : IForces<F, FS>
        where MDR : IMemberDesignResults<F, FS>
    {
        MDR Design(FS Forces);
        DC Criteria { get; }
    }
}
