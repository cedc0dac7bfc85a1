using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bentley.Structural.SteelDesign.Attributes;
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Proides acces to the design calcualtions, grouped by capacity classses.
    /// </summary>
    public interface ICapacities
    {
        /// <summary>
        /// Check results that have maximum ratios in list.
        /// </summary>
        CCapacityList Critical { get; }
        /// <summary>
        /// Maximum ratio from all the check results.
        /// </summary>
        double MaxRatio { get; }
        /// <summary>
        /// Number of grouped capacities.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Group capacities at index.
        /// </summary>
        /// <param name="Index">
        /// Index of required capacity calcualtions.
        /// </param>
        CCapacityList this[int Index] { get; }
    }

    /// <summary>
    /// Interface for IMemberDesignCriteria that indicates member design parameters.
    /// </summary>
    public interface IMemberDesignCriteria
    {
        /// <summary>
        /// Unbraced length of a compression member in cm.
        /// </summary>
        double Length { get; }
    }

    /// <summary>
    /// Results of checking one member against a force set. Warnings holds codes, MaxRatio is the
    /// highest ratio, and the indexer gives grouped capacities for 0 ≤ index &lt; CapacitiesCount.
    /// </summary>
    public interface IMemberDesignResults<F, FS> where F : CForceBase, new() where FS : CForces<F>
    {
        IReadOnlyList<int> Warnings { get; }
        CCapacityList Critical { get; }
        double MaxRatio { get; }
        FS Forces { get; }
        int CapacitiesCount { get; }
        ICapacities this[int capacitiesIndex] { get; }
    }

    /// <summary>
    /// Interface gives design abilities for a member with definite design criteria. Allows checking and designing against input forces.
    /// Abilities for async programing model.
    /// </summary>
    /// <typeparam name="DesignCriteria">A class that is inherited from "IMemberDesignCriteria". Contains member design parameters.</typeparam>
    /// <typeparam name="F">Force type. Determines if force if a reference for gaining max ratio.</typeparam>
    /// <typeparam name="FS">Collection that contains forces for check or design.</typeparam>
    /// <typeparam name="MDR">A class that is inherited from IMemberDesignResults. Contains full set of design results.</typeparam>
    public interface IMemberDesign<DesignCriteria, F, FS, MDR> where F : CForceBase, new() where FS : CForces<F> where MDR : IMemberDesignResults<F, FS>
    {
        /// <summary>
        /// Checks the current section against every force in the set.
        /// </summary>
        MDR Check(FS Forces);
        
        Task<MDR> CheckTask(FS forces);

        /// <summary>
        /// Takes a maxAllowedRatio limit that the full Check does not have.
        /// </summary>
        MDR CheckFast(FS Forces, double maxAllowedRatio);

        /// <summary>
        /// Returns the chosen section paired with its results. Each next section to try comes from
        /// the SectionChooser delegate.
        /// </summary>
        Tuple<ISection, MDR> Design(FS forces, double maxAllowedRatio, NextSectionToTry<MDR> SectionChooser);
        /// <summary>
        /// Overload that takes the candidate sections as a list instead of a chooser.
        /// </summary>
        Tuple<ISection, MDR> Design(FS forces, double maxAllowedRatio, IReadOnlyList<ISection> sectionsToTry);

        Task<Tuple<ISection, MDR>> DesignTask(FS forces, double maxAllowedRatio, NextSectionToTry<MDR> SectionChooser);
        Task<Tuple<ISection, MDR>> DesignTask(FS forces, double maxAllowedRatio, IReadOnlyList<ISection> sectionsToTry);

        DesignCriteria Criteria { get; }
        /// <summary>
        /// Settable switch for removing non-critical capacities from results.
        /// </summary>
        bool CanRemoveNonCriticalCapacities { get; set; }
    }

    /// <summary>
    /// Interface used to convert reference ID to "human reference".
    /// </summary>
    public interface IReferenceConverter
    {
        /// <summary>
        /// Function required for ID conversion.
        /// </summary>
        /// <param name="ReferenceID">
        /// ID to convert.
        /// </param>
        /// <returns>
        /// Text representation of input ID.
        /// </returns>
        string ToString(int ReferenceID);
    }
}
