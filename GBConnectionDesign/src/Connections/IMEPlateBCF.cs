/*
 * Declares what a connection of this kind exposes beyond IConnection: one get-only load object and
 * read/write settings for a beam, a second set of beam members, haunches, the support, the end
 * plate, welds, bolt rows and stiffeners. The interface holds no logic; an implementing class
 * supplies storage, defaults and any checks, so what a setter accepts and whether members affect
 * each other is decided there. Lengths and sizes are typed as Quantity, angles as double, row
 * members as int, and sections, materials, welds and bolts as string.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Moment end plate beam to column flange connection.
    /// </summary>
    public interface IMEPlateBCF : IConnection
    {
        /// <summary>
        /// Loads is the only get-only member, so code that goes through this interface can work
        /// with the LoadsStiffenerE object it returns but cannot assign a different one.
        /// </summary>
        LoadsStiffenerE Loads { get; }

        bool SeismicProvisions { get; set; }

        bool ShearedEdges { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        MemberSectionType BeamType { get; set; }

        string BeamSectionTapered { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Both angles are plain double with no unit carried in the type, unlike the Quantity
        /// members, so the unit is a convention between the implementer and its callers.
        /// </summary>
        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        bool IncludeStiffener { get; set; }

        Quantity StiffenerThickness { get; set; }

        string HaunchSection { get; set; }

        Quantity HaunchInitialDepth { get; set; }

        Quantity HaunchFinalDepth { get; set; }

        Quantity HaunchLength { get; set; }

        /// <summary>
        /// The Left-prefixed members are separate members with the same types as the unprefixed
        /// beam and haunch members above; a value set on one group is not written to the other
        /// through this interface.
        /// </summary>
        MemberSectionType LeftBeamType { get; set; }

        string LeftBeamSection { get; set; }

        string LeftBeamSectionTapered { get; set; }

        string LeftBeamMaterial { get; set; }

        double LeftBeamSkewAngle { get; set; }

        double LeftBeamSlopeAngle { get; set; }

        string LeftHaunchSection { get; set; }

        Quantity LeftHaunchInitialDepth { get; set; }

        Quantity LeftHaunchFinalDepth { get; set; }

        Quantity LeftHaunchLength { get; set; }

        string SupportSection { get; set; }

        string SupportMaterial { get; set; }

        bool ColumnEnd { get; set; }

        ExtendedPlateConfiguration BEPlateType { get; set; }

        Quantity Tp { get; set; }

        string EndplateMaterial { get; set; }

        HoleTypes EndPlateBoltsBoltHT { get; set; }

        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        Quantity FlushExtensionDistance { get; set; }

        /// <summary>
        /// Most weld groups pair a WeldTypeDraw, a string and a Quantity size; WebShearWeld and
        /// HaunchToBeamWeld have only the string and size, and ColumnWeld has only the string.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        string BeamTopFlangeWeld { get; set; }

        Quantity BeamTopFlangeWeldSize { get; set; }

        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        string BeamBottomFlangeWeld { get; set; }

        Quantity BeamBottomFlangeWeldSize { get; set; }

        string WebShearWeld { get; set; }

        Quantity WebShearWeldSize { get; set; }

        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        string HaunchFlangeWeld { get; set; }

        Quantity HaunchFlangeWeldSize { get; set; }

        string HaunchToBeamWeld { get; set; }

        Quantity HaunchToBeamWeldSize { get; set; }

        string Bolt { get; set; }

        HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        Quantity SpaH { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity ColEndPlateTp { get; set; }

        string ColumnWeld { get; set; }

        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// The row members are int and carry no unit, while the flange distances and spacings
        /// around them are Quantity and carry one.
        /// </summary>
        int InnerTopBoltRow { get; set; }

        int InnerTopBoltRowFlushed { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity InnerTopBoltSpaV { get; set; }

        int InnerBottomBoltRow { get; set; }

        int InnerBottomBoltRowFlushed { get; set; }

        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity InnerBottomBoltSpaV { get; set; }

        Quantity OuterBottomBeamFlangeDistance { get; set; }

        int InnerHaunchBoltRow { get; set; }

        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

        Quantity InnerHaunchBoltSpaV { get; set; }

        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// TransverseStiffenersLocation, the two flags and the Ls to Ts sizes that follow are typed
        /// independently, so nothing here stops a caller from setting sizes that a particular
        /// location setting would not use.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        bool IsFullDepth { get; set; }

        bool IsSloped { get; set; }

        Quantity Ls { get; set; }

        Quantity Bs { get; set; }

        Quantity CcLength { get; set; }

        Quantity CcWidth { get; set; }

        Quantity Ts { get; set; }

        string StiffenersMaterial { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        string StiffenersWeld { get; set; }

        Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// The panel zone group combines an enum for the stiffener kind, an enum for the doubler
        /// location and a flush flag with its own Quantity sizes, material and weld, kept apart
        /// from the transverse stiffener members above.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        WebDoublerLocation DoublerLocation { get; set; }

        bool DoublersFlush { get; set; }

        Quantity WebStiffenerWidth { get; set; }

        Quantity WebStiffenerTp { get; set; }

        Quantity WebStiffenerCcLength { get; set; }

        Quantity WebStiffenerCcWidth { get; set; }

        string WebStiffenerMaterial { get; set; }

        WeldTypeDraw WebStiffenerWeldType { get; set; }

        string WebStiffenerWeld { get; set; }

        Quantity WebStiffenerWeldSize { get; set; }
    }
}
