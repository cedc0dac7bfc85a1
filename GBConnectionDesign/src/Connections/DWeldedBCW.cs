using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;



namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Defines a directly welded beam to column web connections
    /// </summary>

    [ConnectionAttribute("Bentley.GB.DWeldedBCW", "DW", "DWeldedBCW.html", "{3C8DCCAF-B1E2-4953-B837-F42EDC30D04B}")]
    [GBConnection("Moment", "BeamToColumnWeb", "Directly welded flanges")]
    [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentGB))]
    [DesignAttribute(typeof(DWJoint), typeof(DesignParametersGB))]
    public class DWeldedBCW : SteelConnectionElements.SteelConnection, IDWeldedBCW
    {
        #region Fields


        /// <summary>
        /// Connection database kept from the constructor. Every section, material and weld name
        /// stored here is looked up in it, both by the checks in HasError and when AssingData fills
        /// the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion



        #region Private Methods

        /// <summary>
        /// Hands the target's existing Loads object to Loads.CopyDataTo, so the target keeps its
        /// own Loads instance. CopyDataTo calls this last, after the scalar inputs.
        /// </summary>
        private void CopySpreadsheetsTo(IDWeldedBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        private void  AssignDefaultVariablesValue()
        {
            // Calls the base version directly, not the override, because the override
            // ResetToDefaults calls back into this method and would otherwise recurse.
            base.ResetToDefaults();
            SeismicProvisions = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            Setback = Quantity.ParsePersistenceString("10 mm");
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            ExtensionPlateTp = Quantity.ParsePersistenceString("20 mm");
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            ExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("4 mm");
            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebSize = Quantity.ParsePersistenceString("4 mm");
            StiffenerVerticalWeld = mDatabase.Welds.Default.Name;
            StiffenerVerticalWeldSize = Quantity.ParsePersistenceString("4 mm");
        }
        #endregion

        #region AbstractProtectedMethods


        /// <summary>
        /// gets the number of data of all connection plus the connection name
        /// </summary>
        /// <returns></returns>
        protected override int GetDataCount()
        {
            // VariableName, HasError and IsActive handle IDs 1 to 18; with the connection name
            // that makes 19. Adding an input means raising this count and extending those
            // switches.
            return 19;
        }

        /// <summary>
        /// gets the name of the variable with the given identifier
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override string VariableName(int ID)
        {
            // IDs outside 1 to 18, including 0, fall through to an empty string.
            switch (ID)
            {
                case 1: return GBStrings.LABEL_RCL_0000000B;//Seismic provisions
                case 2: return GBStrings.LABEL_RCL_0000000C;//Shortened connection
                case 3: return GBStrings.LABEL_RCL_0000004E;//Beam section
                case 4: return GBStrings.LABEL_RCL_0000004F;//Beam plate material
                case 5: return GBStrings.LABEL_RCL_00000050;//Skew angle
                case 6: return GBStrings.LABEL_RCL_00000051;//Slope angle
            
                case 7: return GBStrings.LABEL_RCL_00000053;//Setback 
                case 8: return GBStrings.LABEL_RCL_00000054;//Column section
                case 9: return GBStrings.LABEL_RCL_00000055;//Column plate material
                case 10: return GBStrings.LABEL_RCL_00000056;//Column end
                case 11: return GBStrings.LABEL_RCL_00000095;//Extension plate thickness
                case 12: return GBStrings.LABEL_RCL_00000096;//Extension plate material
                case 13: return GBStrings.LABEL_RCL_00000097;//Extension plate welds
                case 14: return GBStrings.LABEL_RCL_00000098;//Extension plate welds size

                case 15: return GBStrings.LABEL_RCL_00000099;//Column web weld type
                case 16:return GBStrings.LABEL_RCL_0000009A;//Column web weld size

                case 17: return GBStrings.LABEL_RCL_0000009B;//Stiffeners vertical welds type
                case 18: return GBStrings.LABEL_RCL_0000009C;//Stiffeners vertical welds size

            }
            return string.Empty;
        }


        #endregion

        #region Errors
        /// <summary>
        /// Returns a numeric error code for the input with the given ID, or null when it passes.
        /// Within each case the checks run in order and the first failure wins. For a name, an
        /// empty or whitespace value gives 40 before any database lookup, and a name the database
        /// does not know gives 41. Only then is shape, material or weld validity tested. IDs 1, 2
        /// and 10 have no checks and always give null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 40;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 41;
                    if (!MatchesShape(BeamSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 32;
                    break;
                case 5:
                    if (!(MatchesShape(SupportSection, SectionShapes.Rectangular) && HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)) &&
                           !MatchesShape(SupportSection, SectionShapes.IBeam))
                        return 2;
                    if (!IsAngleLessThan(SkewAngle, 60))
                        return 19;
                    break;
                case 6:
                    // Same rule as ID 5, but the angle arguments are swapped so the slope comes
                    // first, and the limit is 45 instead of 60.
                    if (!(MatchesShape(SupportSection, SectionShapes.Rectangular) && HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle)) &&
                           !MatchesShape(SupportSection, SectionShapes.IBeam))
                        return 2;
                    if (!IsAngleLessThan(SlopeAngle, 45))
                        return 19;
                    break;
                case 7:
                    // Written as a negated comparison so that a NaN setback also fails: NaN >= 0
                    // is false, the negation is true, and code 26 is returned. Zero is allowed
                    // here, unlike the plate thickness of ID 11, which must be strictly positive.
                    if (!(Setback.ToDouble() >= 0))
                        return 26;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 40;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 41;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Rectangular))
                        return 21;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam) && (!MatchesShape(SupportSection, SectionShapes.Rectangular) || SeismicProvisions))
                        return 15;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 32;
                    break;
                case 11:
                    if (!(ExtensionPlateTp.ToDouble() > 0))
                        return 27;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(ExtensionPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[ExtensionPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(ExtensionPlateMaterial))
                        return 32;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(ExtensionPlateWeldsWeld))
                        return 40;
                    if (mDatabase.Welds[ExtensionPlateWeldsWeld] == null)
                        return 41;
                    if (!ValidWelds(ExtensionPlateWeldsWeld))
                        return 33;
                    break;
                case 14:
                    if (!(ExtensionPlateWeldsWeldSize.ToDouble() > 0))
                        return 27;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(WeldColumnWeb))
                        return 40;
                    if (mDatabase.Welds[WeldColumnWeb] == null)
                        return 41;
                    if (!ValidWelds(WeldColumnWeb))
                        return 33;
                    break;
                case 16:
                    // The column web weld size accepts zero and gives 26 only for negative or NaN
                    // sizes. The extension plate and stiffener weld sizes of IDs 14 and 18 must be
                    // above zero.
                    if (!(WeldColumnWebSize.ToDouble() >= 0))
                        return 26;
                    break;
                case 17:
                    if (string.IsNullOrWhiteSpace(StiffenerVerticalWeld))
                        return 40;
                    if (mDatabase.Welds[StiffenerVerticalWeld] == null)
                        return 41;
                    if (!ValidWelds(StiffenerVerticalWeld))
                        return 33;
                    break;
                case 18:
                    if (!(StiffenerVerticalWeldSize.ToDouble() > 0))
                        return 27;
                    break;



            }
            return null;
        }

        #endregion



        #region Constructors


        /// <summary>
        /// The database is stored before AssignDefaultVariablesValue runs, because the defaults are
        /// read from it.
        /// </summary>
        public DWeldedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults are assigned, and only here, since its setter is
            // private. ResetToDefaults therefore leaves the existing Loads object in place.
            Loads = new LoadsStiffenerM("Loads");
        }
        #endregion

        #region Public Methods

        #region IConnection Members

        /// <summary>
        /// Copies the base data and then every input of this connection onto Target, whether active
        /// or not. Target must implement IDWeldedBCW: otherwise the as-cast yields null and the
        /// first assignment throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = Target as IDWeldedBCW;
            target.SeismicProvisions = SeismicProvisions;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SkewAngle = SkewAngle;
            target.SlopeAngle = SlopeAngle;
            target.Setback = Setback;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.IsColumnEnd = IsColumnEnd;

            target.ExtensionPlateTp = ExtensionPlateTp;
            target.ExtensionPlateMaterial = ExtensionPlateMaterial;
            target.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            target.ExtensionPlateWeldsWeldSize = ExtensionPlateWeldsWeldSize;
            target.WeldColumnWeb = WeldColumnWeb;
            target.WeldColumnWebSize = WeldColumnWebSize;
            target.StiffenerVerticalWeld = StiffenerVerticalWeld;
            target.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize;
            CopySpreadsheetsTo(target);
        }
        /// <summary>
        /// Check if a variable is active
        /// </summary>
        /// <param name="ID">variable identifier</param>
        /// <returns ></returns>
        public override bool IsActive(int ID)
        {
            // The slope angle (ID 6) is switched off when seismic provisions apply. IDs 10 to 18
            // cover the column end flag, the extension plate inputs, the column web weld and the
            // stiffener welds. They are active only for an I-shaped support, and every other ID is
            // decided by the base class.
            switch (ID)
            {
                case 6:
                    return !SeismicProvisions;
                case 10:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 11:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 12:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 13:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 14:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 15:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 16:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 17:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 18:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections are equal when both are DWeldedBCW and they agree on every input that is
        /// active on this instance. Activity is judged on this instance only, so a field inactive
        /// here is skipped even if the other connection uses it. Names are compared
        /// case-insensitively, angles within a tolerance and quantities with the != operator.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is DWeldedBCW))
                return false;
            var other = Other as DWeldedBCW;

            if (IsActive(2) && other.SeismicProvisions != SeismicProvisions)
                return false;
            if (IsActive(3) && !other.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(4) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
            // Angles are doubles, so they count as equal when they differ by no more than
            // MathEx.ZERO rather than being compared exactly.
            if (IsActive(5) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(6) && Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(7) && other.Setback != Setback)
                return false;
            if (IsActive(8) && !other.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && other.IsColumnEnd != IsColumnEnd)
                return false;


            if (IsActive(11) && other.ExtensionPlateTp != ExtensionPlateTp)
                return false;
            if (IsActive(12) && !other.ExtensionPlateMaterial.Equals(ExtensionPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !other.ExtensionPlateWeldsWeld.Equals(ExtensionPlateWeldsWeld,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && other.ExtensionPlateWeldsWeldSize != ExtensionPlateWeldsWeldSize)
                return false;


            if (IsActive(15) && !other.WeldColumnWeb.Equals(WeldColumnWeb,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(16) && other.WeldColumnWebSize != WeldColumnWebSize)
                return false;
           
            if (IsActive(17) && !other.StiffenerVerticalWeld.Equals(StiffenerVerticalWeld,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && other.StiffenerVerticalWeldSize != StiffenerVerticalWeldSize)
                return false;
            return true;
        }

        /// <summary>
        /// Fills a DWJoint from the stored inputs, resolving section, material and weld names
        /// through the database. Joint is cast without a check and must be a DWJoint.
        /// DesignParameters may be null or of another type; in that case the seismic flag is not
        /// passed on at all, and the column end flag reaches only the joint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as DWJoint;
            var designParameters = DesignParameters as DesignParametersGB;
            
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The weld types are fixed for this connection: flare bevel on the beam flanges and
            // none on the beam web. They do not come from any stored input.
            joint.BeamFlangeWeldType = WeldTypeDraw.Flare_Bevel;
            joint.BeamWebWeldType = WeldTypeDraw.None;
            if(designParameters!=null)
                designParameters.SeismicProvisions = SeismicProvisions;
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.Setback = Setback.ToDouble();
            if(designParameters!=null)
                designParameters.IsColumnEnd = IsColumnEnd;
            joint.IsColumnEnd = IsColumnEnd;
            joint.ExtentionPlateThickness = ExtensionPlateTp.ToDouble();
            joint.Material = mDatabase.Materials[ExtensionPlateMaterial];
            joint.ExtentionWeld = mDatabase.Welds[ExtensionPlateWeldsWeld];
            joint.ExtentionWeldSize = ExtensionPlateWeldsWeldSize.ToDouble();
            joint.ExtentionWeldColumnWeb = mDatabase.Welds[WeldColumnWeb];
            joint.ExtentionWeldColumnWebSize = WeldColumnWebSize.ToDouble();
            joint.StiffenerVerticalWeld = mDatabase.Welds[StiffenerVerticalWeld];
            joint.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize.ToDouble();
            // UpdateData comes after all assignments, so it sees the complete set of values rather
            // than a partly filled joint.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a DWJoint, the reverse of AssingData, but only for active inputs.
        /// A name is copied only when the joint holds a non-null section, material or weld object,
        /// so a missing object leaves the current name unchanged. The seismic and column end flags
        /// are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as DWJoint;
            if (IsActive(3) && joint.BeamSection != null)
                BeamSection = joint.BeamSection.Name;
            if (IsActive(4) && joint.BeamMaterial != null)
                BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(5))
                SkewAngle = joint.SkewAngle;
            if (IsActive(6))
                SlopeAngle = joint.SlopeAngle;
            // FromSample rebuilds the Quantity from the joint's plain number, passing the current
            // Setback as the sample value; the other sizes below follow the same pattern.
            if (IsActive(7))
                Setback = Quantity.FromSample(joint.Setback,Setback);
            if (IsActive(8) && joint.SupportSection != null)
                SupportSection = joint.SupportSection.Name;
            if (IsActive(9) && joint.SupportMaterial != null)
                SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(11))
                ExtensionPlateTp = Quantity.FromSample(joint.ExtentionPlateThickness, ExtensionPlateTp);
            if (IsActive(12) && joint.Material!=null)
                ExtensionPlateMaterial = joint.Material.Name;
            if (IsActive(13) && joint.ExtentionWeld!=null)
                ExtensionPlateWeldsWeld = joint.ExtentionWeld.Name;
            if (IsActive(14))
                ExtensionPlateWeldsWeldSize = Quantity.FromSample(joint.ExtentionWeldSize, ExtensionPlateWeldsWeldSize);
            if (IsActive(15) && joint.ExtentionWeldColumnWeb!=null)
                WeldColumnWeb = joint.ExtentionWeldColumnWeb.Name;
            if (IsActive(16)) 
                WeldColumnWebSize = Quantity.FromSample(joint.ExtentionWeldColumnWebSize, WeldColumnWebSize);
            if (IsActive(17) && joint.StiffenerVerticalWeld!=null)
                StiffenerVerticalWeld = joint.StiffenerVerticalWeld.Name;
            if (IsActive(18))
                StiffenerVerticalWeldSize = Quantity.FromSample(joint.StiffenerVerticalWeldSize, StiffenerVerticalWeldSize);
        }

        /// <summary>
        /// Resets all the variables to the default value
        /// </summary>
        public override void ResetToDefaults()
        {
            // Delegates to AssignDefaultVariablesValue, which also calls the base reset; Loads is
            // not recreated.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data first, then the loads under the key Loads, then each input under a
        /// key matching its property name. Quantities go through QuantityRepositoryTools instead of
        /// Data.Write. Load must use the same keys.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
            QuantityRepositoryTools.Write(Data, "ExtensionPlateTp", ExtensionPlateTp); 
            Data.Write("ExtensionPlateMaterial", ExtensionPlateMaterial);
            Data.Write("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize); 
            Data.Write("WeldColumnWeb", WeldColumnWeb);
            QuantityRepositoryTools.Write(Data, "WeldColumnWebSize", WeldColumnWebSize); 
            Data.Write("StiffenerVerticalWeld", StiffenerVerticalWeld);
            QuantityRepositoryTools.Write(Data, "StiffenerVerticalWeldSize", StiffenerVerticalWeldSize); 
        }

        /// <summary>
        /// Reads in the same order and with the same keys as Save. Each read is given the
        /// property's current value as its second argument; on a freshly constructed connection
        /// that value is the default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data,"Loads");
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback); 
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            ExtensionPlateTp = QuantityRepositoryTools.Read(Data, "ExtensionPlateTp", ExtensionPlateTp); 
            ExtensionPlateMaterial = Data.Read("ExtensionPlateMaterial", ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize); 
            WeldColumnWeb = Data.Read("WeldColumnWeb", WeldColumnWeb);
            WeldColumnWebSize = QuantityRepositoryTools.Read(Data, "WeldColumnWebSize", WeldColumnWebSize); 
            StiffenerVerticalWeld = Data.Read("StiffenerVerticalWeld", StiffenerVerticalWeld);
            StiffenerVerticalWeldSize = QuantityRepositoryTools.Read(Data, "StiffenerVerticalWeldSize", StiffenerVerticalWeldSize); 
        }

        /// <summary>
        /// Maps an external variable number to one of this connection's IDs and returns the value
        /// as display text. Only Location 0 is supported; any other location, or a variable number
        /// not listed, throws ArgumentException. A listed number whose ID is inactive returns an
        /// invalid result instead. For example, variable 63 maps to ID 11, which is inactive for a
        /// rectangular support, so CreateAsInvalid is returned.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(3)) { return new EditionVariableData(3, BeamSection); }
                        break;
                    case 16:
                        if (IsActive(4)) { return new EditionVariableData(4, BeamPlateMaterial); }
                        break;
                    case 12:
                        // Angles are formatted with ToSmartString as angles, while lengths are
                        // first converted with ToUnitSystem and then formatted.
                        if (IsActive(5)) { return new EditionVariableData(5, SkewAngle.ToSmartString(DataType.Angle)); }
                        break;
                    case 13:
                        if (IsActive(6)) { return new EditionVariableData(6, SlopeAngle.ToSmartString(DataType.Angle)); }
                        break;
                    case 14:
                        if (IsActive(7)) { return new EditionVariableData(7, Setback.ToUnitSystem().ToSmartString()); }
                        break;
                    case 35:
                        if (IsActive(8)) { return new EditionVariableData(8, SupportSection); }
                        break;
                    case 36:
                        if (IsActive(9)) { return new EditionVariableData(9, SupportPlateMaterial); }
                        break;
                    case 63:
                        if (IsActive(11)) { return new EditionVariableData(11, ExtensionPlateTp.ToUnitSystem().ToSmartString()); }
                        break;
                    case 560:
                        if (IsActive(14)) { return new EditionVariableData(14, ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); }
                        break;
                        default:
                        throw new ArgumentException();
                }
            }
            else
            {
                throw new ArgumentException();
            }
            return  EditionVariableData.CreateAsInvalid();
        }


        /// <summary>
        /// Takes inputs from the analytical model joint. The seismic flag comes from the design
        /// parameters, beam data is read only when a beam is present, and column data only when a
        /// column is present. The extension plate, column web weld and stiffener inputs are not
        /// touched, so they keep their current values. The casts are unchecked, so
        /// ModelDesignParameters must be a non-null IModelJointDesignSupportBeamMomentGB and
        /// ModelJoint an IModelJointBeamColumnWeb.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnWeb;
            var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentGB;

            SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;
            if (modelJoint.Beam != null) BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null) SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null) SlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null) Setback = Quantity.FromSample(modelJoint.Beam.SetBack, Setback);
            if (modelJoint.Column != null) SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) SupportPlateMaterial = modelJoint.Column.Material;
            // The column end flag is taken from the column's IsTop value.
            if (modelJoint.Column != null) IsColumnEnd = modelJoint.Column.IsTop;
        }
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.Rectangular);
        }

        public bool cnxDWeldedFlangesWeb_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }


        public bool Description_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }


        #endregion
        #endregion
        #region IValidations Members
        /// <summary>
        /// Collects every failing check rather than stopping at the first, so Errors can hold both
        /// 11 and 13, and returns true only when the list is empty. ModelJoint must implement
        /// IModelJointBeamColumnWeb, since the cast result is used without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnWeb;
            var modelDesignParameters = ModelJoint.DesignParameters;
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic)
                errors.Add(11);
            if (!modelJoint.AreSymmetricFlangesMembers)
                errors.Add(13);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion

        #region Descriptors


        



        /// <summary>
        /// Created only in the constructor; copied by CopySpreadsheetsTo, and saved and loaded
        /// under the key Loads.
        /// </summary>
        [DescriptorAttribute]
        public LoadsStiffenerM Loads { get; private set; }

        [DescriptorAttribute]
        public bool SeismicProvisions { get; set; }
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew angle, input ID 5. HasError requires it to pass IsAngleLessThan with 60, and
        /// EqualData compares it within MathEx.ZERO.
        /// </summary>
        [DescriptorAttribute]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Slope angle, input ID 6. It is limited with 45 and is inactive under seismic provisions.
        /// </summary>
        [DescriptorAttribute]
        public double SlopeAngle { get; set; }
        [DescriptorAttribute]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Support section name, input ID 8. Its shape decides which inputs are active, which
        /// checks apply and which view elements are visible.
        /// </summary>
        [DescriptorAttribute]
        public string SupportSection { get; set; }
        [DescriptorAttribute]
        public string SupportPlateMaterial { get; set; }
        [DescriptorAttribute]
        public bool IsColumnEnd { get; set; }
        /// <summary>
        /// Extension plate thickness, input ID 11. It must be above zero and is active only for an
        /// I-shaped support.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ExtensionPlateTp { get; set; }
        [DescriptorAttribute]
        public string ExtensionPlateMaterial { get; set; }
        [DescriptorAttribute]
        public string ExtensionPlateWeldsWeld { get; set; }
        [DescriptorAttribute]
        public Quantity ExtensionPlateWeldsWeldSize { get; set; }


        [DescriptorAttribute]
        public string WeldColumnWeb { get; set; }
        [DescriptorAttribute]
        public Quantity WeldColumnWebSize { get; set; }
        [DescriptorAttribute]
        public string StiffenerVerticalWeld { get; set; }
        [DescriptorAttribute]
        public Quantity StiffenerVerticalWeldSize { get; set; }
       
        #endregion
    }
}
