/*
 * Turns the model's member cross-sections into STAAD section properties through the OpenSTAAD
 * handler, then assigns them to the exported beams. CreateSectionForMember walks every member's
 * meshed beams and groups their beam IDs under equal SectionData keys. It makes one STAAD property
 * per group, either a tapered I, a tapered tube or a property from
 * CreatePrismaticSectionProperty_SPro. It stores the beam IDs per returned reference number in
 * m_memberSections, which AssignSectionToMember later sends in one call per reference number, so
 * the two must run in that order. The other methods write sections into user-provided tables or
 * map a database section to a STAAD country table, and fall back to a prismatic property when no
 * table entry or shape fits.
 */
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using STAADLibBentley;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.StaadImportExport
    {
    /// <summary>
    /// The StaadWriter class writes the relevant information of the model into a STAAD file.
    /// </summary>
    internal partial class StaadWriter
        {
        /// <summary>
        /// Rebuilds m_memberSections from scratch: first it gathers the beam IDs for each distinct
        /// comparable section, then it creates one STAAD property per group and files the beam IDs
        /// under the reference number it returns. Throws OpenStaadException when the handler
        /// returns a negative reference number.
        /// </summary>
        private void CreateSectionForMember()
           {
            // A fresh dictionary is created on every call, so a second call replaces the earlier
            // grouping instead of adding beams to it twice.
            m_memberSections = new Dictionary<int, List<int>>();

            // Each entry pairs a section key with the members that use it; only the key's
            // SectionType and the member list are read below.
            var distinctSections = GetUniquePMemberSections();

            // Grouping uses SectionDataComparer, so beams from different members whose section,
            // material and initial/final depths compare equal share one list and later one STAAD
            // property.
            var distinctComparableSections = new Dictionary<SectionData, List<int>>(new SectionDataComparer());
            foreach (var dist in distinctSections)
                {
                switch (dist.Key.SectionType())
                    {
                    case SproSectionType.Prismatic:
                    case SproSectionType.TaperedI:
                    case SproSectionType.TaperedTube:
                        foreach (var member in dist.Value)
                            {
                            // A member can be attached to several beam maps, each holding several
                            // meshed beams, so a single member may feed many beam IDs into the
                            // groups.
                            foreach (var beamMap in m_modelData.MeshModelMap.MemberToBeams.MemberMapAttachedTo(member))
                                {
                                foreach (var beam in beamMap.Beams)
                                    {
                                    m_runner.Ping();
                                    // The key is built per beam from the beam's own section,
                                    // material and depths, so two beams of one member with
                                    // different tapered depths land in different groups.
                                    var section = new SectionData(beam.Section, beam.Material, beam.InitialDepth, beam.FinalDepth);
                                    // Beams with no section are skipped and never receive a
                                    // property here.
                                    if (section.Section != null)
                                    {
                                        List<int> sectionBeams;
                                        if (!distinctComparableSections.TryGetValue(section, out sectionBeams))
                                        {
                                            sectionBeams = new List<int>();
                                            distinctComparableSections.Add(section, sectionBeams);
                                        }
                                        // The stored value is the STAAD beam ID looked up through
                                        // m_reader, not the model beam, because AssignBeamProperty
                                        // later needs STAAD IDs.
                                        sectionBeams.Add(m_reader.GetBeamInfo(beam).ID);
                                    }
                                    }
                                }
                            }
                        break;
                    }
                }

            // Starts at 1 and is post-incremented in the message, so the progress text reads 1 of
            // N, 2 of N and so on; with three groups it shows 1/3, 2/3, 3/3.
            int countCreated = 1;
            int countSections = distinctComparableSections.Count;

            foreach (var comp in distinctComparableSections)
                {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingMemberSectionCount, countCreated++, countSections));

                // Kept apart from comp.Key so that the exception thrown below can report the
                // section name.
                var physical = comp.Key.Section;
                // A value of 0 means no property was created; it stays 0 when a tapered branch
                // lacks the data it needs, and those beams are then left out of m_memberSections.
                var nRefNo = 0;
                switch (comp.Key.SectionType())
                    {
                    case SproSectionType.TaperedI:
                        object condition;
                        if (comp.Key.Section.Properties.TryGet<bool>("IS_CF",out condition) && (bool) condition)
                            {
                            nRefNo = CreatePrismaticSectionProperty_SPro(comp.Key, false);
                            }
                        else
                            {
                            // The seven slots are filled in this order: initial depth, web
                            // thickness, final depth, top flange width, top flange thickness,
                            // bottom flange width, bottom flange thickness.
                            double[] taperedIPropertyArray = new double[7];
                            double initialDepth = comp.Key.InitialDepth.ToDouble();
                            double finalDepth = comp.Key.FinalDepth.ToDouble();

                            object webThickness;
                            object topFlangeWidth;
                            object topFlangeThickness;
                            object bottomFlangeWidth;
                            object bottomFlangeThickness;
                            // Each TryGet leaves its out value null when the key is missing, which
                            // the check below relies on.
                            comp.Key.Section.Properties.TryGet<Quantity>("TW", out webThickness);
                            comp.Key.Section.Properties.TryGet<Quantity>("WF", out topFlangeWidth);
                            comp.Key.Section.Properties.TryGet<Quantity>("TF", out topFlangeThickness);
                            comp.Key.Section.Properties.TryGet<Quantity>("WF1", out bottomFlangeWidth);
                            comp.Key.Section.Properties.TryGet<Quantity>("TF1", out bottomFlangeThickness);
                            if (webThickness != null && topFlangeThickness != null && bottomFlangeThickness != null)
                                {
                                if ((webThickness is Quantity) &&
                                    (topFlangeThickness is Quantity) &&
                                    (bottomFlangeThickness is Quantity))
                                    {
                                    taperedIPropertyArray[0] = initialDepth;
                                    taperedIPropertyArray[1] = ((Quantity)webThickness).ToDouble();
                                    taperedIPropertyArray[2] = finalDepth;
                                    taperedIPropertyArray[3] = ((Quantity)topFlangeWidth).ToDouble();
                                    taperedIPropertyArray[4] = ((Quantity)topFlangeThickness).ToDouble();
                                    taperedIPropertyArray[5] = ((Quantity)bottomFlangeWidth).ToDouble();
                                    taperedIPropertyArray[6] = ((Quantity)bottomFlangeThickness).ToDouble();
                                    nRefNo = m_openStaadHandler.CreateTaperedIProperty(taperedIPropertyArray);
                                    }
                                }
                            }
                        break;
                    case SproSectionType.TaperedTube:

                        // Circular tapered tubes use the initial and final depths as diameters
                        // together with a single wall thickness.
                        if (physical.Shape == SectionShape.Circular)
                            {
                            double initialDepthAsCircular = comp.Key.InitialDepth.ToDouble();
                            double finalDepthAsCircular = comp.Key.FinalDepth.ToDouble();

                            object thickness;
                            // When no "Tw" value is stored, the wall thickness is taken as half
                            // the difference of OD and ID; for example, OD 200 and ID 180 give 10.
                            if (!comp.Key.Section.Properties.TryGet<Quantity>("Tw", out thickness))
                                {
                                object outerDiameter;
                                object innerDiameter;
                                comp.Key.Section.Properties.TryGet<Quantity>("OD", out outerDiameter);
                                comp.Key.Section.Properties.TryGet<Quantity>("ID", out innerDiameter);
                                thickness = ((Quantity)outerDiameter - (Quantity)innerDiameter) / 2d;
                                }

                            // Only a Quantity thickness leads to a property; otherwise nRefNo
                            // stays 0 and the group's beams are not assigned.
                            if (thickness != null && thickness is Quantity)
                                {
                                double webThickness = ((Quantity)thickness).ToDouble();
                                nRefNo = m_openStaadHandler.CreateTaperedTubeProperty(0, initialDepthAsCircular,
                                                                                      finalDepthAsCircular, webThickness);
                                }
                            }
                        else if (physical.Shape == SectionShape.RectangularTube)
                            {
                            // Only a near-square tube, where Depth minus Width passes
                            // IsLessThanTolerance, becomes a tapered tube; any other rectangular
                            // tube is written as a prismatic property.
                            if ((comp.Key.Section.Depth - comp.Key.Section.Width).IsLessThanTolerance())
                                {
                            double initialDepthAsRectangular = comp.Key.InitialDepth.ToDouble();
                            double finalDepthAsRectangular = comp.Key.FinalDepth.ToDouble();

                            // The flange thickness "TF" serves as the single wall thickness passed
                            // to the tube call.
                            double flangeThickness = comp.Key.Section.Properties.Get<Quantity>("TF").ToDouble();

                            nRefNo = m_openStaadHandler.CreateTaperedTubeProperty(5, initialDepthAsRectangular,
                                                                                  finalDepthAsRectangular,
                                                                                  flangeThickness);
                                }
                            else
                                {
                                nRefNo = CreatePrismaticSectionProperty_SPro(comp.Key, false);
                                }
                            }
                        break;
                    // Prismatic sections, and tapered tubes of any other shape, fall through to
                    // this default.
                    default:
                        // The false argument is passed the same way at every call site in this
                        // method.
                        nRefNo = CreatePrismaticSectionProperty_SPro(comp.Key, false);
                        break;
                    }

                // A negative reference number is an OpenSTAAD error code and aborts the whole
                // export with the section name attached.
                if (nRefNo < 0)
                    throw new OpenStaadException(nRefNo, physical.Name);

                // Different groups can receive the same reference number, so their beam lists are
                // merged under one key rather than added twice.
                if (nRefNo > 0)
                    {
                    List<int> beams;
                    if (!m_memberSections.TryGetValue(nRefNo, out beams))
                        {
                        beams = new List<int>();
                        m_memberSections.Add(nRefNo, beams);
                        }
                    beams.AddRange(comp.Value);
                        // Records every reference number that was actually assigned to beams.
                        m_usedSectionRefNos.Add(nRefNo);
                    }
                }
           }

        /// <summary>
        /// Sends each reference number together with all of its beam IDs to STAAD in one
        /// AssignBeamProperty call. It relies on m_memberSections having been filled by
        /// CreateSectionForMember beforehand.
        /// </summary>
        private void AssignSectionToMember()
           {
            // Same 1-based "n of N" progress numbering as in CreateSectionForMember.
            int countCreated = 1;
            int countSections = m_memberSections.Count;
            foreach (var stuffToDo in m_memberSections)
                {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_AssigningMemberSectionCount,countCreated++ ,countSections));
                m_openStaadHandler.AssignBeamProperty(stuffToDo.Value.ToArray(), stuffToDo.Key);
                }
           }

        /// <summary>
        /// Clears a designation before it is re-added. It deletes the STAAD property that already
        /// uses that name, but only when m_reader finds one (a nonzero reference number), and then
        /// always removes the row from the given user table.
        /// </summary>
        private void RemovePropertyFromUPTTable(int uptTable, string sectionDesignation)
            {
            int sectionRefNo = m_reader.GetSectionRefNo(sectionDesignation);
            if (sectionRefNo != 0)
                {
                m_openStaadHandler.DeleteProperty(sectionRefNo);
                }
            m_openStaadHandler.RemovePropertyFromUPTTable(uptTable, sectionDesignation);
            }

        /// <summary>
        /// Writes one section into a user-provided table of the given type, taking the area, shear
        /// areas and inertias from SectionProfile and the shape dimensions from named properties.
        /// The out table number is set even when the method returns false, and it is 0 when the
        /// table could not be created. It returns true only when the add call gives 0 or
        /// UPT_ALREADY_EXISTS; any other result gives false.
        /// </summary>
        private bool AddUPTProperty(SectionData section, string sectionDesignation, UserTableType tableType, out int uptTable)
            {
            double areaValue = section.SectionProfile.Axx.ToDouble();
            double webShearAreaValue = section.SectionProfile.Ayy.ToDouble();
            double flangeShearAreaValue = section.SectionProfile.Azz.ToDouble();
            double torsionalConstantValue = section.SectionProfile.Ixx.ToDouble();
            double minorAreaValue = section.SectionProfile.Iyy.ToDouble();
            double majorAreaValue = section.SectionProfile.Izz.ToDouble();
            double warpingConstantValue = section.SectionProfile.TorConst.ToDouble(); //we are using torsion constant
            // Always 0, and used only as the product-of-inertia argument of the double angle call.
            double productAreaValue = 0;

            // A table number of 0 means creation failed; the method then returns false before
            // anything is recorded or written.
            uptTable = m_openStaadHandler.CreateUPTTable(tableType);
            if (uptTable == 0)
                {
                //Create failed
                return false;
                }
            // The table is recorded before any property is added, so it is listed even if the add
            // below fails.
            m_usedUserProvidedTables.Add(uptTable);

            RemovePropertyFromUPTTable(uptTable, sectionDesignation); //remove previous properties from table to avoid double entry (returns negative error)

            int nRefNo;
            switch (tableType)
                {
                case UserTableType.AngleTable:
                    // The angle call takes only dimensions and shear areas; the area and inertias
                    // read above are not passed for angles.
                    nRefNo = m_openStaadHandler.AddUPTPropertyANGLE(uptTable, sectionDesignation,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("B"), //Width
                        section.GetPropertyValue("T"), //Tw
                        section.GetPropertyValue("R1"), //Root
                        webShearAreaValue, flangeShearAreaValue);
                    break;

                case UserTableType.ChannelTable:
                    nRefNo = m_openStaadHandler.AddUPTPropertyCHANNEL(uptTable, sectionDesignation, areaValue,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("TW"), //Twab
                        section.GetPropertyValue("BF"), //Width
                        section.GetPropertyValue("TF"), //Tfb
                        majorAreaValue, minorAreaValue, torsionalConstantValue, warpingConstantValue,
                        webShearAreaValue, flangeShearAreaValue);
                    break;

                case UserTableType.DoubleAngleTable:
                    // The "S" property supplies the distance argument between the two angles of
                    // the double angle.
                    nRefNo = m_openStaadHandler.AddUPTPropertyDOUBLEANGLE(uptTable, sectionDesignation,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("B"), //Width_A 
                        section.GetPropertyValue("T"), //Tw
                        section.GetPropertyValue("S"), //distance
                        majorAreaValue, minorAreaValue, torsionalConstantValue, productAreaValue,
                        webShearAreaValue, flangeShearAreaValue);

                    break;

                case UserTableType.PipeTable:
                    {
                    // GetPropertyValue returns a double, so a missing inner diameter shows up here
                    // as 0.
                    double outerDiameter = section.GetPropertyValue("OD");
                    double innerDiameter = section.GetPropertyValue("ID");
                    // When no inner diameter is stored, it is derived from the wall thickness read
                    // through the keys "TDES" and "TNOM"; for example, OD 168.3 and thickness 7.1
                    // give ID 154.1.
                    if (innerDiameter == 0)
                        innerDiameter = outerDiameter - (2 * section.GetPropertyValue("TDES", "TNOM"));
                    nRefNo = m_openStaadHandler.AddUPTPropertyPIPE(uptTable, sectionDesignation,
                        outerDiameter, //Outer_Dia 
                        innerDiameter, //Inner_Dia
                        webShearAreaValue, flangeShearAreaValue);

                    break;
                    }
                case UserTableType.TubeTable:
                    {
                    // The tube thickness is read through the keys "TNOM" and "TDES", in the
                    // reverse order from the pipe branch above.
                    nRefNo = m_openStaadHandler.AddUPTPropertyTUBE(uptTable, sectionDesignation,
                        areaValue, //Area 
                        section.GetPropertyValue("HT"), //Height 
                        section.GetPropertyValue("B"), //Width
                        section.GetPropertyValue("TNOM", "TDES"), //Thickness
                        majorAreaValue, minorAreaValue, torsionalConstantValue, webShearAreaValue, flangeShearAreaValue);
                    break;
                    }
                case UserTableType.WideFlangeTable:
                    // The two trailing arguments are 0 here, where AddUPTProperty_SPro passes the
                    // second flange width and thickness.
                    nRefNo = m_openStaadHandler.AddUPTPropertyWIDEFLANGE(uptTable, sectionDesignation,
                        areaValue, //Area 
                        section.GetPropertyValue("D"), //depth 
                        section.GetPropertyValue("TW"), //Tw
                        section.GetPropertyValue("BF"), //Width
                        section.GetPropertyValue("TF"), //Tfb
                        majorAreaValue, minorAreaValue, torsionalConstantValue, webShearAreaValue, flangeShearAreaValue,
                        0, 0);
                    break;

                case UserTableType.PrismaticTable:
                default:
                    // Without stored dimensions, a square of equal area is assumed, so an area of
                    // 100 gives ydim = zdim = 10.
                    double ydim = Math.Sqrt(areaValue);
                    double zdim = ydim;
                    nRefNo = m_openStaadHandler.AddUPTPropertyPRISMATIC(uptTable, sectionDesignation, areaValue,
                        majorAreaValue, minorAreaValue, torsionalConstantValue,
                        webShearAreaValue, flangeShearAreaValue,
                        ydim, zdim);
                    break;
                }
            // 0 and UPT_ALREADY_EXISTS both count as success; a positive or negative result makes
            // the method return false.
            if ((nRefNo == UPT_ALREADY_EXISTS) || (nRefNo == 0))
                return true;
            return false;
            }

        /// <summary>
        /// Same flow as AddUPTProperty, but every value is read from the section's named properties
        /// (AX, AY, AZ, IX, IY, IZ, CZ, CY, RVV) instead of from SectionProfile. It also adds a tee
        /// table and composite wide-flange support, and it uses the same return rule: true only for
        /// 0 or UPT_ALREADY_EXISTS.
        /// </summary>
        private bool AddUPTProperty_SPro(SectionData section, string sectionDesignation, UserTableType tableType, out int uptTable)
           {
            double areaValue = section.Properties.GetValue("AX");
            double webShearAreaValue = section.Properties.GetValue("AY");
            double flangeShearAreaValue = section.Properties.GetValue("AZ");
            double torsionalConstantValue = section.Properties.GetValue("IX");
            double minorAreaValue = section.Properties.GetValue("IY");
            double majorAreaValue = section.Properties.GetValue("IZ");
            // "CZ" is passed as the warping argument of the channel call.
            double warpingConstantValue = section.Properties.GetValue("CZ");
            // The centroid value is passed negated to the double angle and tee calls.
            double centroidYValue = section.Properties.GetValue("CY");
            // Passed in the angle call's root slot, where AddUPTProperty passes "R1".
            double rotationInXYPlane = section.Properties.GetValue("RVV");

            // As in AddUPTProperty, a zero table number returns false right away with uptTable
            // left at 0.
            uptTable = m_openStaadHandler.CreateUPTTable(tableType);
            if (uptTable == 0)
                {
                //Create failed
                return false;
                }
            m_usedUserProvidedTables.Add(uptTable);

            RemovePropertyFromUPTTable(uptTable, sectionDesignation); //remove previous properties from table to avoid double entry (returns negative error)

            int nRefNo;
            switch (tableType)
                {
                case UserTableType.AngleTable:
                     nRefNo = m_openStaadHandler.AddUPTPropertyANGLE(uptTable, sectionDesignation,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("WF"), //Width
                        section.GetPropertyValue("TF"), //Tw
                        rotationInXYPlane, //Root
                        webShearAreaValue, flangeShearAreaValue);

                     break;

                case UserTableType.ChannelTable:

                     nRefNo = m_openStaadHandler.AddUPTPropertyCHANNEL(uptTable, sectionDesignation, areaValue,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("TW"), //Twab
                        section.GetPropertyValue("WF"), //Width
                        section.GetPropertyValue("TF"), //Tfb
                        majorAreaValue, minorAreaValue, torsionalConstantValue, warpingConstantValue,
                        webShearAreaValue, flangeShearAreaValue);
                     break;

                case UserTableType.DoubleAngleTable:
                     // In the slot where AddUPTProperty passes a 0 product value, this call passes
                     // the negated "CY" centroid value.
                     nRefNo = m_openStaadHandler.AddUPTPropertyDOUBLEANGLE(uptTable, sectionDesignation,
                        section.GetPropertyValue("D"), //depth
                        section.GetPropertyValue("WF"), //Width_A 
                        section.GetPropertyValue("TF"), //Tw
                        section.GetPropertyValue("SP"), //distance
                        majorAreaValue, minorAreaValue, torsionalConstantValue, -centroidYValue,
                        webShearAreaValue, flangeShearAreaValue);


                     break;

                case UserTableType.PipeTable:
                        {
                        // Unlike AddUPTProperty, no inner diameter is derived from a thickness
                        // here, so a missing "ID" is passed as 0.
                        double outerDiameter = section.GetPropertyValue("OD");
                        double innerDiameter = section.GetPropertyValue("ID");
                        nRefNo = m_openStaadHandler.AddUPTPropertyPIPE(uptTable, sectionDesignation,
                            outerDiameter, //Outer_Dia 
                            innerDiameter, //Inner_Dia
                            webShearAreaValue, flangeShearAreaValue);
                        break;
                        }

                case UserTableType.TubeTable:
                        {
                            // Height, width and thickness come from "D", "WF" and "TF", not from
                            // the "HT", "B" and thickness keys used by AddUPTProperty.
                            nRefNo = m_openStaadHandler.AddUPTPropertyTUBE(uptTable, sectionDesignation,
                            areaValue, //Area 
                            section.GetPropertyValue("D"), //Height 
                            section.GetPropertyValue("WF"), //Width
                            section.GetPropertyValue("TF"), //Thickness
                            majorAreaValue, minorAreaValue, torsionalConstantValue, webShearAreaValue,
                            flangeShearAreaValue);
                            break;
                        }

                case UserTableType.WideFlangeTable:
                        {
                        //Composite section
                        double CF_WestThicknessValue = section.GetPropertyValue("CF_BLEFT");
                        double CF_EastThicknessValue = section.GetPropertyValue("CF_BRIGHT");
                        double CF_MiddleThicknessValue = section.GetPropertyValue("CF_THICKNESS");
                        double CF_ModularRatioValue = section.GetPropertyValue("CF_MODULARRATIO");

                        double BSP_WestThicknessValue = section.GetPropertyValue("BSP_BLEFT");
                        double BSP_EastThicknessValue = section.GetPropertyValue("BSP_BRIGHT");
                        double BSP_MiddleThicknessValue = section.GetPropertyValue("BSP_THICKNESS");

                        double depth = section.GetPropertyValue("D"); //depth 
                        double webThickness = section.GetPropertyValue("TW"); //Tw
                        double flangeWidth = section.GetPropertyValue("WF"); //Width
                        double flangeThickness = section.GetPropertyValue("TF"); //Tfb
                        double flangeWidth1 = section.GetPropertyValue("WF1");
                        double flangeThickness1 = section.GetPropertyValue("TF1");
                        if (flangeWidth1==0)
                            flangeWidth1 = flangeWidth;
                        if (flangeThickness1 == 0)
                            flangeThickness1 = flangeThickness;


                            // The composite path is taken only when IS_CF is true and at least one
                            // concrete-flange value is positive; otherwise the plain wide-flange
                            // call below is used.
                            if(section.Section.Properties.Get<bool>("IS_CF"))
                            {
                            if ((CF_WestThicknessValue > 0) || (CF_EastThicknessValue > 0) || (CF_MiddleThicknessValue > 0) || (CF_ModularRatioValue > 0))
                                {
                                // The order of entries is fixed by what
                                // AddUPTPropertyWIDEFLANGECOMPOSITE expects: 16 values, or 19 when
                                // the bottom-plate values are appended.
                                List<double> compositeParameters = new List<double>();
                                compositeParameters.Add(areaValue);
                                compositeParameters.Add(depth);
                                compositeParameters.Add(webThickness);
                                compositeParameters.Add(flangeWidth);
                                compositeParameters.Add(flangeThickness);
                                compositeParameters.Add(majorAreaValue);
                                compositeParameters.Add(minorAreaValue);
                                compositeParameters.Add(torsionalConstantValue);
                                compositeParameters.Add(webShearAreaValue);
                                compositeParameters.Add(flangeShearAreaValue);
                                compositeParameters.Add(flangeWidth1);
                                compositeParameters.Add(flangeThickness1);
                                compositeParameters.Add(CF_WestThicknessValue);
                                compositeParameters.Add(CF_EastThicknessValue);
                                compositeParameters.Add(CF_MiddleThicknessValue);
                                compositeParameters.Add(CF_ModularRatioValue);

                                // The three bottom-plate values are appended only when IS_BSP is
                                // true and at least one of them is positive; otherwise the array
                                // stays at 16 entries.
                                if (section.Section.Properties.Get<bool>("IS_BSP"))
                                    {
                                    if ((BSP_WestThicknessValue > 0) ||
                                        (BSP_EastThicknessValue > 0) || (BSP_MiddleThicknessValue > 0))
                                        {
                                        compositeParameters.Add(BSP_WestThicknessValue);
                                        compositeParameters.Add(BSP_EastThicknessValue);
                                        compositeParameters.Add(BSP_MiddleThicknessValue);
                                        }
                                    }

                                nRefNo =
                                    m_openStaadHandler.AddUPTPropertyWIDEFLANGECOMPOSITE(uptTable, sectionDesignation,
                                        compositeParameters.ToArray());
                                // Leaves the switch here, so the composite property is not
                                // followed by a second plain wide-flange entry.
                                break;
                                }
                            }
                        // Reached both for non-composite sections and when every composite value
                        // is zero.
                        nRefNo = m_openStaadHandler.AddUPTPropertyWIDEFLANGE(uptTable, sectionDesignation, areaValue,
                            depth,
                            webThickness, flangeWidth, flangeThickness,
                            majorAreaValue, minorAreaValue, torsionalConstantValue, webShearAreaValue,
                            flangeShearAreaValue,
                            flangeWidth1, flangeThickness1);
                        break;
                        }

                case UserTableType.TeeTable:
                        {
                        nRefNo = m_openStaadHandler.AddUPTPropertyTEE(uptTable, sectionDesignation, 
                                areaValue, //Area 
                                section.GetPropertyValue("D"), //depth 
                                section.GetPropertyValue("WF"), //Width
                                section.GetPropertyValue("TF"), //tw
                                section.GetPropertyValue("TW"), //Thickness
                                majorAreaValue, minorAreaValue, torsionalConstantValue, -centroidYValue, webShearAreaValue,
                                flangeShearAreaValue);
                        break;
                        }

                case UserTableType.PrismaticTable:
                default:
                        {
                        // Stored "YD" and "ZD" are preferred; a zero value falls back to the
                        // square root of the area.
                        double ydim = section.GetPropertyValue("YD");
                        double zdim = section.GetPropertyValue("ZD");

                        if (ydim == 0)
                            {
                            // Each dimension falls back on its own, so area 64 with YD 0 and ZD 4
                            // gives ydim 8 and zdim 4.
                            ydim = Math.Sqrt(areaValue);
                            }

                        if (zdim == 0)
                            {
                            zdim = Math.Sqrt(areaValue);
                            }

                        nRefNo = m_openStaadHandler.AddUPTPropertyPRISMATIC(uptTable, sectionDesignation, areaValue,
                            majorAreaValue, minorAreaValue, torsionalConstantValue,
                            webShearAreaValue, flangeShearAreaValue,
                            ydim, zdim);
                        break;
                        }
                }
            // Same success rule as AddUPTProperty: 0 or UPT_ALREADY_EXISTS means success.
            if ((nRefNo == UPT_ALREADY_EXISTS) || (nRefNo == 0))
                return true;
            return false;


           }		

       

        /// <summary>
        /// Only changes double-angle names and types; for every other shape both ref arguments are
        /// left as they were.
        /// </summary>
        private void FixSectionNameAndType(SectionShape shape, ref string sectionName, ref string sectionType)
            {
            if (shape == SectionShape.DoubleAngle)
                {
                // The first character is always dropped. A name with exactly three 'X' characters
                // is cut to a length equal to the number of characters from its last 'X' to the
                // end; any other name has "LLBB" and "SLBB" removed.
                if (sectionName.Count((x) => x == 'X') == 3)
                    sectionName = sectionName.Substring(1, sectionName.Length - sectionName.LastIndexOf("X"));
                else
                    sectionName = sectionName.Substring(1).Replace("LLBB", string.Empty).Replace("SLBB", string.Empty);

                // The type is turned into a single-angle type, e.g. "2L" becomes "L".
                sectionType = sectionType.Replace("2L", "L");
                }
            }

        /// <summary>
        /// Maps a section from the SPC standard-section database to a STAAD table entry. It looks
        /// up the database record by the "SectionType" property and resolves the STAAD country
        /// through GetCountryCode_SPC. It then asks mapHandler for the STAAD name and picks the
        /// table call from the database shape code. Without a mapped name, or for an unknown shape
        /// code, it returns a prismatic property instead.
        /// </summary>
        private int CreateStandardSectionProperty_SPC(SectionData section,
            SectionMapHandler mapHandler)
            {
            string sectionType = section.Properties.Get<string>("SectionType");
            var dbSection = m_spcService.StandardSections.Details(sectionType);
            // Starts as UserDefined and is overwritten through the ref argument of
            // GetCountryCode_SPC.
            CountryTable staadCountry = CountryTable.UserDefined;
            var staadCountryName = Utility.GetCountryName(GetCountryCode_SPC(dbSection.Country, dbSection.MaterialCategory, ref staadCountry));


            string sectionName = section.Section.Name;
            // Names and types are adjusted before the lookup, so the mapHandler query sees the
            // modified double-angle name and type.
            FixSectionNameAndType(section.Section.Shape, ref sectionName, ref sectionType);
            // An empty or null result means no STAAD size matched, and the section becomes
            // prismatic.
            string materialTypedName = mapHandler.GetStaadSection(staadCountryName, sectionName, sectionType);
            if (string.IsNullOrEmpty(materialTypedName))
                {
                //size not found, create prismatic
                return CreatePrismaticSectionProperty(section);
                }

            int nRefNo;

            switch (dbSection.Shape)
                {
                case "W":
                case "I":
                case "IE":
                case "IR":
                case "H":
                case "WB":
                case "WC":
                case "M":
                case "HP":
                case "S":
                case "UB":
                case "UC":
                case "UBP":
                case "ASB":
                case "ISB":
                case "ISC":
                case "IPE":
                case "HE":
                case "HD":
                case "HL":
                case "IPN":
                case "CS":
                case "CVS":
                case "VS":
                case "UPN":
                    nRefNo = m_openStaadHandler.CreatePMemberPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0, 0);
                    break;

                case "C":
                case "U":
                case "CE":
                case "MC":
                case "PFC":
                case "RSC":
                case "UPE":
                    nRefNo = m_openStaadHandler.CreateChannelPhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0);
                    break;

                case "L":
                case "LD":
                case "LI":
                case "EA":
                case "UA":
                    nRefNo = m_openStaadHandler.CreateAnglePhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0);
                    break;
                // Only double angles pass the section's own profile type and separation; every
                // other angle code uses ProfileType.ST with a separation of 0.
                case "2L":
                    nRefNo = m_openStaadHandler.CreateAnglePhysicalPropertyFromTable(staadCountry, materialTypedName, section.Section.STAADProfileType(), section.Section.STAADSeparation());
                    break;

                case "ST":
                case "MT":
                case "UBT":
                case "UCT":
                case "WT":
                case "T":
                case "CT":
                case "TW":
                    nRefNo = m_openStaadHandler.CreateTeePhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST);
                    break;

                case "HSS-RECT":
                case "HSS_G40":
                case "HSS-SQUARE":
                case "OR-Square":
                case "OR-RECT":
                case "HSS-ROUND":
                case "HSSROUND_A500":
                case "TUBE-RECT":
                case "TUBE-SQUARE":
                case "CA_HSSROUND_G40":
                case "HSSRECT(Tr)":
                case "HSSSQUARE(Tq)":
                case "HSSROUND(Tc)":
                case "CHS":
                case "SHS":
                case "RHS":
                    // Round, square and rectangular hollow shapes all go to the tube table call,
                    // not the pipe call.
                    nRefNo = m_openStaadHandler.CreateTubePhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0, 0, 0);
                    break;

                case "PIPE":
                    nRefNo = m_openStaadHandler.CreatePipePhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0, 0);
                    break;
                // Any shape code not listed above is written as a prismatic property.
                default:
                    nRefNo = CreatePrismaticSectionProperty(section);
                    break;
                }
            return nRefNo;
            }

        /// <summary>
        /// Maps a section from the SPro database to a STAAD table property. The "Specification"
        /// property chooses the profile type and fills up to four extra values. The country table
        /// comes from the country and category, and the section shape chooses the table call. It
        /// falls back to a prismatic property when no STAAD name is stored or the shape is not
        /// listed.
        /// </summary>
        private int CreateStandardSectionProperty_SPro(SectionData section)
            {
            string sectionType = section.Properties.Get<string>("SectionCategory");
            string country = section.Properties.Get<string>("Country");
            string materialCategory = section.Properties.Get<string>("Table");
            // The STAAD table name is read straight from "SectionName"; no name mapping is done
            // here, unlike CreateStandardSectionProperty_SPC.
            string materialTypedName = section.Properties.Get<string>("SectionName");

            object specification;
            // A missing specification becomes null, which matches no case below and leaves
            // ProfileType.ST with all extra values 0.
            if (!section.Properties.TryGet<string>("Specification", out specification))
                specification = null;
            
            // Unused slots stay 0; the wide-flange calls receive all four slots, while the channel
            // and angle calls receive only the first.
            double[] customshapedata = new double[4];
            ProfileType profileType = ProfileType.ST;
            // Get the TGap or SpacingOrDepth SProperty
            switch (specification as string)
                {
                case "T":
                    profileType = ProfileType.T;
                    break;
                case "D":
                case "BA": //added for aluminum bracing (joist)
                    profileType = ProfileType.D;
                    customshapedata[0] = section.Properties.Get<Quantity>("SP")
                                                                .ToDouble();
                    break;
                case "CM":
                    profileType = ProfileType.CMP;
                    customshapedata[0] = section.Properties.Get<Quantity>("CT")
                                                                .ToDouble();
                    customshapedata[1] = section.Properties.Get<Quantity>("FC")
                                                                .ToDouble();
                    customshapedata[2] = section.Properties.Get<Quantity>("CW")
                                                                .ToDouble();
                    customshapedata[3] = section.Properties.Get<Quantity>("CD")
                                                                .ToDouble();
                    break;
                case "TC":
                    profileType = ProfileType.TC;
                    customshapedata[0] = section.Properties.Get<Quantity>("WP")
                                                                .ToDouble();
                    customshapedata[1] = section.Properties.Get<Quantity>("TH")
                                                                .ToDouble();
                    break;
                case "BC":
                    profileType = ProfileType.BC;
                    customshapedata[0] = section.Properties.Get<Quantity>("WP")
                                                                .ToDouble();
                    customshapedata[1] = section.Properties.Get<Quantity>("TH")
                                                                .ToDouble();
                    break;
                case "TB":
                    profileType = ProfileType.TB;
                    customshapedata[0] = section.Properties.Get<Quantity>("WP")
                                                                .ToDouble();
                    customshapedata[1] = section.Properties.Get<Quantity>("TH")
                                                                .ToDouble();
                    customshapedata[2] = section.Properties.Get<Quantity>("BW")
                                                                .ToDouble();
                    customshapedata[3] = section.Properties.Get<Quantity>("BT")
                                                                .ToDouble();
                    break;
                case "FR":
                    profileType = ProfileType.FR;
                    customshapedata[0] = section.Properties.Get<Quantity>("SP")
                                                                .ToDouble();
                    break;
                case "RA":
                    profileType = ProfileType.RA;
                    break;
                case "LD":
                    profileType = ProfileType.LD;
                    customshapedata[0] = section.Properties.Get<Quantity>("SP")
                                                                .ToDouble();
                    break;
                case "SD":
                    profileType = ProfileType.SD;
                    customshapedata[0] = section.Properties.Get<Quantity>("SP")
                                                                .ToDouble();
                    break;
                case "SA":
                    profileType = ProfileType.SA;
                    break;
                }

            // Resolved through the ref argument before the empty-name check, so the lookup runs
            // even for sections that end up prismatic.
            CountryTable staadCountry = CountryTable.UserDefined;
            GetCountryCode_SProDB(country, sectionType, ref staadCountry);

            // Without a STAAD section name there is nothing to look up in a table.
            if (string.IsNullOrEmpty(materialTypedName)) //empty string
                {
                //size not found, create prismatic
                return CreatePrismaticSectionProperty(section);
                }

            // Any category containing "TIMBER", in any letter case, is written through the generic
            // member table call, whatever its shape.
            if (sectionType.ToUpperInvariant().Contains("TIMBER"))
                {
                return m_openStaadHandler.CreatePMemberPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0, 0);
                }

            switch (section.Section.Shape)
                {
                case SectionShape.Custom:
                case SectionShape.WShape:
                case SectionShape.SteelJoist:
                    // The profile type and the whole extra-value array are passed, so "CM", "TC",
                    // "TB" and "FR" data reach STAAD only through this call and the tee call
                    // below.
                    return m_openStaadHandler.CreateWideFlangePhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, customshapedata);

                case SectionShape.Tapered:
                case SectionShape.CShape:
                case SectionShape.MShape:
                    //for aluminium shape material is different, so if material is Aluminum consider it as bent plate
                    if (sectionType.ToUpperInvariant().Contains("ALUMINUM")&&profileType==ProfileType.D)
                        {
                        profileType = ProfileType.BA;
                        }
                   
                    // Only the first extra value is passed, which holds "SP" for the "D", "BA",
                    // "FR", "LD" and "SD" specifications.
                    return m_openStaadHandler.CreateChannelPhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, customshapedata[0]);

                case SectionShape.Angle:
                case SectionShape.DoubleAngle:
                case SectionShape.LShape:
                case SectionShape.LShape3D:
                    // Single and double angles share this call; the first extra value carries the
                    // "SP" spacing when the specification filled it.
                    return m_openStaadHandler.CreateAnglePhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, customshapedata[0]);

                case SectionShape.RectangularTube:
                case SectionShape.RectangularTubeS3D:
                    // The profile type is passed through, while the three numeric arguments are
                    // always 0.
                    return m_openStaadHandler.CreateTubePhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, 0, 0, 0);

                case SectionShape.Circular:
                case SectionShape.Pipe:
                case SectionShape.CircularTubeS3D:
                case SectionShape.PipeS3D:
                    return m_openStaadHandler.CreatePipePhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, 0, 0);

                case SectionShape.TShape:
                case SectionShape.TShape3D:
                case SectionShape.Box:
                    //WT - can be WT,ST,WTF,WTP,WTA,WPB
                    //tapered tee can be created by specifying wideflange table
                    if (profileType == ProfileType.T)
                        {
                        // Any other tee profile type is replaced by ProfileType.ST in the tee call
                        // below.
                        return m_openStaadHandler.CreateWideFlangePhysicalPropertyFromTable(staadCountry, materialTypedName, profileType, customshapedata);
                        }
                    return m_openStaadHandler.CreateTeePhysicalPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST);

                case SectionShape.Rectangular:
                    // Solid shapes pass no profile type, only the kind of solid.
                    return m_openStaadHandler.CreateSolidShapePhysicalPropertyFromTable(staadCountry, materialTypedName, SolidShapeType.ssSolidRect);

                case SectionShape.Plate_3DPlate_2DPlate3DH:
                case SectionShape.Plate3DH:
                    return m_openStaadHandler.CreateSolidShapePhysicalPropertyFromTable(staadCountry, materialTypedName, SolidShapeType.ssPlateStrip);

                case SectionShape.Circle:
                    return m_openStaadHandler.CreateSolidShapePhysicalPropertyFromTable(staadCountry, materialTypedName, SolidShapeType.ssSolidRound);

                case SectionShape.OtherShapes:
                case SectionShape.Elliptica:
                case SectionShape.LCShape:
                    return m_openStaadHandler.CreatePMemberPropertyFromTable(staadCountry, materialTypedName, ProfileType.ST, 0, 0);

                // Shapes not listed fall back to a prismatic property.
                default:
                    return CreatePrismaticSectionProperty(section);
                }
            }
        }
    }
