/*
 * Declares the contracts behind the AISC, AISI and NBR member designers and the reporter
 * interface. For AISC, an IAISCDesign creates an IAISCMember, whose criteria objects are filled
 * before Design is called with a station's forces; Design returns an IAISCDesignResults. The AISI
 * namespace declares its own DesignCode and DesignStatus enums, which are separate types from the
 * same-named enums in Bentley.LorneRia.SteelMemberDesign.
 */
using System.Collections.Generic;

using Expression = System.Linq.Expressions.Expression;

using Bentley.LorneRia.Services;
using General.Core;
using DataType = General.Core.DataType;

using Bentley.Structural.Units;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using NBRSteelDesignLibrary;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;


namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Only the Count of Warnings feeds the status: any warning turns a ratio of 1.0 or less into
    /// STATUS_WARNINGS.
    /// </summary>
    public interface IAISCDesignResults
    {
        IMemberDesignResults2005 DesignResults { get; }
        IReadOnlyList<int> Warnings { get; }
        CForces Forces { get; }
        DesignYear CodeYear { get; }
    }

    /// <summary>
    /// The criteria properties return objects whose fields MemberDesignAISC360 sets in place before
    /// it calls Design.
    /// </summary>
    internal interface IAISCMember
    {
        IMemberDesignCriteria2005 DesignCriteria { get; }
        ISingleAngleMemberDesignCriteria2005 SingleAngleDesignCriteria { get; }
        ITaperedMemberDesignCriteria2005 TaperedDesignCriteria { get; }
        IAISCDesignResults Design(CForces Forces);
    }

    /// <summary>
    /// Identifies whether a result came from the 2005 or the 2010 edition.
    /// </summary>
    public enum DesignYear
    {
        CODE_AISC_2005,
        CODE_AISC_2010
    }

    internal interface IAISCDesign
    {
        DesignMethod GetDesignMethod();
        /// <summary>
        /// Called for every station of a tapered member but only once for a uniform one.
        /// </summary>
        IAISCMember CreateMemberDesign(DesignStationAISC station, Quantity MemberLength, MemberSectionType memberSectionType);
        CForces CreateForces();
        IReferenceConverter ReferenceConverter();
    }
}

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    public enum DesignCode
    {
        DESIGNCODE_AISI_04_ASD,
        DESIGNCODE_AISI_04_LRFD,
        DESIGNCODE_AISI_07_ASD,
        DESIGNCODE_AISI_07_LRFD
    }

    public enum DesignStatus
    {
        STATUS_OK,
        STATUS_WARNINGS,
        STATUS_NG
    }

    public interface IAISIDesignResults
    {
        IMemberDesignResults2004 DesignResults { get; }
        IReadOnlyList<int> Warnings { get; }
        Forces Forces { get; }
    }

    public interface IAISI2004Member
    {
        IMemberDesignCriteria2004 DesignCriteria { get; }
        IAISIDesignResults Design(Forces Forces);
    }

    /// <summary>
    /// Unlike IAISI2004Member, Design here returns the library results directly, not a wrapper that
    /// also carries warnings and forces.
    /// </summary>
    internal interface IAISI2007Member
    {
        IMemberDesignCriteria2007 DesignCriteria { get; }
        IMemberDesignResults2007 Design(Forces Forces);
    }

    public interface IAISIDesign
    {
        IAISI2004Member CreateMemberDesign(DesignStationAISI station, Quantity MemberLength);
        Forces CreateForces();
        Material CreateMaterial(string name);
        IReferenceConverter ReferenceConverter();
    }
}

namespace Bentley.LorneRia.SteelMemberDesign
{
    /// <summary>
    /// The four AISC codes, each pairing an edition with a method; CreateAISCDesigner handles all
    /// four.
    /// </summary>
    public enum DesignCode
    {
        DESIGNCODE_AISC_05_ASD,
        DESIGNCODE_AISC_05_LRFD,
        DESIGNCODE_AISC_10_ASD,
        DESIGNCODE_AISC_10_LRFD
    }

    public enum DesignMethod
    {
        ASD,
        LRFD
    }

    public interface INBRDesignResults
    {
        IMemberDesignResults08 DesignResults { get; }
        IReadOnlyList<int> Warnings { get; }
        IForces Forces { get; }
    }

    internal interface INBRMember
    {
        IMemberDesignCriteria08 DesignCriteria { get; }
        ITaperedMemberDesignCriteria08 TaperedDesignCriteria { get; }
        ISingleAngleMemberDesignCriteria08 SingleAngleDesignCriteria { get; }
        INBRDesignResults Design(IForces Forces);
    }

    #region Reporting methods

    /// <summary>
    /// Each reporting method has a concrete-list overload and an interface-list overload, so both
    /// kinds of capacity and intermediate-result lists can be reported. The data type defaults to
    /// unitless.
    /// </summary>
    public interface ISteelDesignRepoter
    {

        void MainCheck(string title, CCapacityList capacityList, DataType dataType = DataType.Unitless);
        void MainCheck(string title, ICapacityList capacityList, DataType dataType = DataType.Unitless);

        void Check(string title, CCapacityList capacityList, int criticalForce, DataType dataType = DataType.Unitless);
        void Check(string title, ICapacityList capacityList, int criticalForce, DataType dataType = DataType.Unitless);
        /// <summary>
        /// The title-only and string-value forms report text without a result list.
        /// </summary>
        void Check(string title);
        void SubCheck(string title, CIntermediateResultList intermediateResults, int criticalForce, DataType dataType = DataType.Unitless);
        void SubCheck(string title, IIntermediateResultList intermediateResults, int criticalForce, DataType dataType = DataType.Unitless);
        void SubCheck(string title, string value);

    }
    #endregion // Reporting methods
}
