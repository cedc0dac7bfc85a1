/*
 * Presents the footing and anchor inputs of a base-plate connection to a property editor through a
 * nested zone view model, where nearly every public value reads from and writes to the shared
 * mConnection object. Each editable value with ids 107 to 132 is paired by its numeric id with an
 * IsVisible property that asks mConnection.IsActive for that same id, and enum-backed values also
 * get a dropdown list of integer keys with localized labels. Apart from the anchor coordinate
 * grid, setters compare the incoming value with the stored one and write and notify only on a real
 * change. The coordinate grid is the one value kept in mAnchorCoordinatesContent rather than on
 * mConnection, and its setter writes and notifies on every assignment.
 */
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM 
    {

        private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
        {
            #region Footing


            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(107, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BPFootingMaterial", IsLeading = false)]
            public string SupportMaterial
            {
                // Across this class the Property ids run from 107 to 133 and OrderIndex from 29 to
                // 55, one step each, so every OrderIndex equals its id minus 78; for example id
                // 110 has OrderIndex 32.
                get
                {                    
                    // The material is a plain string here; the getter hands back whatever text
                    // mConnection currently holds, with no lookup or conversion in this class.
                    return mConnection.SupportMaterial;
                }
                set
                {
                    // String == compares contents, so re-entering the same material name returns
                    // here without touching mConnection or raising a notification.
                    if (mConnection.SupportMaterial == value)
                        return;
                    // The write to mConnection comes before the notification, so anything that
                    // reacts to the notification reads the new value.
                    mConnection.SupportMaterial = value;
                    // NotifyPropertiesChanged takes no property name; it runs only on this path,
                    // after a value has actually changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The id 107 matches the Property(107) attribute on SupportMaterial, which is how this
            /// flag and that input are paired; renumbering one without the other breaks the
            /// pairing.
            /// </summary>
            [PropertyVisible(107)]
            public bool IsVisibleSupportMaterial
            {
                get
                {
                    // Visibility is not stored in this class; each read asks mConnection about
                    // input 107, so the answer reflects the model's state at the moment of the
                    // read.
                    return mConnection.IsActive(107);
                }
            }


            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(108, "LABEL_SCR_00000049", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BPSupportConsiderGroutAllCodes", IsLeading = false)]
            public bool SupportConsiderGrout
            {
                // The toggle is a plain bool read straight from mConnection, with no default
                // supplied here.
                get
                {
                    return mConnection.SupportConsiderGrout;
                }
                set
                {
                    // Setting the same state again, for example true while it is already true,
                    // returns before any write, so no notification is raised.
                    if (mConnection.SupportConsiderGrout == value)
                        return;
                    mConnection.SupportConsiderGrout = value;
                    // A real toggle raises the change notification, and the IsVisible getters
                    // re-query mConnection whenever they are read again.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with SupportConsiderGrout through the shared id 108.
            /// </summary>
            [PropertyVisible(108)]
            public bool IsVisibleSupportConsiderGrout
            {
                get
                {
                    // Each read forwards id 108 to mConnection.IsActive; no result is cached.
                    return mConnection.IsActive(108);
                }
            }


            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(109, "LABEL_SCR_0000004A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BPSupportGroutThickness", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity SupportGroutThickness
            {
                // The Quantity is returned as the model holds it; any unit handling happens in the
                // Quantity type, not here.
                get
                {
                    return mConnection.SupportGroutThickness;
                }
                set
                {
                    // The early return relies on Quantity's == operator; when it reports the two
                    // thicknesses equal, no write and no notification happen.
                    if (mConnection.SupportGroutThickness == value)
                        return;
                    // Only a value that compares unequal reaches the model.
                    mConnection.SupportGroutThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with SupportGroutThickness through id 109.
            /// </summary>
            [PropertyVisible(109)]
            public bool IsVisibleSupportGroutThickness
            {
                get
                {
                    // Visibility of the grout thickness is decided by mConnection for id 109,
                    // independently of the SupportConsiderGrout value in this class.
                    return mConnection.IsActive(109);
                }
            }




            #endregion

      
        
            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(110, "LABEL_SCR_0000004B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BPAnchorsPlacement", IsLeading = false)]
            public int AnchorGeometry
            {
                // The model stores a BasePlateAnchorsGeometry enum; Convert.ToInt32 turns it into
                // its underlying number, which is the key used in AnchorGeometryList. For example,
                // an enum value whose number is 4 comes back as 4 and matches the entry keyed 4.
                get
                {
                    return Convert.ToInt32(mConnection.AnchorGeometry);
                }
                set
                {
                    // The incoming key is cast straight to BasePlateAnchorsGeometry before
                    // comparing, so the keys in AnchorGeometryList must equal the enum's
                    // underlying values for the selection to land on the intended member.
                    if (mConnection.AnchorGeometry == (BasePlateAnchorsGeometry)value)
                        return;
                    // The same direct cast is used for the write; the int itself is never stored.
                    mConnection.AnchorGeometry = (BasePlateAnchorsGeometry)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// A new array is built on every read and re-reads the AISCStrings labels each time.
            /// Its keys are not in ascending order: 4 is listed before 3, so entries must be
            /// matched by key and not by array position; the fourth entry carries key 4, not 3.
            /// </summary>
            [PropertyValues(110)]
            public DisplayedKeyValuePair<Int32>[] AnchorGeometryList
            {
                get
                {
                    // Key 0 uses the same label resource as key 0 of
                    // AnchorTensionSeismicRequirementsList.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000036),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000037),
                        new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000011),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000038),


                    };
                }
            }

            /// <summary>
            /// Paired with AnchorGeometry through id 110.
            /// </summary>
            [PropertyVisible(110)]
            public bool IsVisibleAnchorGeometry
            {
                get
                {
                    // Each read forwards id 110 to mConnection.IsActive.
                    return mConnection.IsActive(110);
                }
            }


            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(111, "LABEL_SCR_0000004C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "BPAnchorsPlacement", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public heBPAnchorGeometryRecord_VM[] AnchorCoordinates
            {
                // Unlike the other inputs, the worksheet rows come from
                // mAnchorCoordinatesContent.Records rather than from mConnection, so
                // mAnchorCoordinatesContent must be non-null whenever the grid is read or written.
                get
                {
                    return mAnchorCoordinatesContent.Records;
                }
                // There is no equality check: every assignment replaces Records and raises a
                // notification, even when the same array is assigned again.
                set
                {
                    // The array reference is handed to mAnchorCoordinatesContent as is; this
                    // setter makes no copy of the records.
                    mAnchorCoordinatesContent.Records = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Although the rows live in mAnchorCoordinatesContent, visibility of the grid still
            /// comes from mConnection for id 111.
            /// </summary>
            [PropertyVisible(111)]
            public bool IsVisibleAnchorCoordinates
            {
                get
                {
                    // Each read forwards id 111 to mConnection.IsActive.
                    return mConnection.IsActive(111);
                }
            }








            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(112, "LABEL_SCR_0000004D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsNrRows
            {
                get
                {
                    // This count and the placement values that follow (ids 112 to 117) share the
                    // BPAnchorsPlacement help key with the geometry choice and the coordinate
                    // grid.
                    return mConnection.AnchorsNrRows;
                }
                set
                {
                    // No range limit is applied here; the int goes to mConnection as given, so
                    // zero or negative row counts reach the model unchanged unless the equality
                    // check stops them.
                    if (mConnection.AnchorsNrRows == value)
                        return;
                    mConnection.AnchorsNrRows = value;
                    // Notification follows only a real change in the row count.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsNrRows through id 112.
            /// </summary>
            [PropertyVisible(112)]
            public bool IsVisibleAnchorsNrRows
            {
                get
                {
                    // Each read forwards id 112 to mConnection.IsActive.
                    return mConnection.IsActive(112);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(113, "LABEL_SCR_0000004E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsNrPerRow
            {
                get
                {
                    // The count per row is read directly from mConnection, with no relation to
                    // AnchorsNrRows enforced in this class.
                    return mConnection.AnchorsNrPerRow;
                }
                set
                {
                    // As with the row count, this setter applies no bounds of its own; only an
                    // unchanged value is filtered out.
                    if (mConnection.AnchorsNrPerRow == value)
                        return;
                    mConnection.AnchorsNrPerRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsNrPerRow through id 113.
            /// </summary>
            [PropertyVisible(113)]
            public bool IsVisibleAnchorsNrPerRow
            {
                get
                {
                    // Each read forwards id 113 to mConnection.IsActive.
                    return mConnection.IsActive(113);
                }
            }


  

            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(114, "LABEL_CAR_00000012", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsCircularNr
            {
                get
                {
                    // This count uses a LABEL_CAR label resource, unlike the LABEL_SCR labels on
                    // the neighbouring placement inputs.
                    return mConnection.AnchorsCircularNr;
                }
                set
                {
                    // An unchanged count returns early; any other int, including zero, is written
                    // to mConnection.
                    if (mConnection.AnchorsCircularNr == value)
                        return;
                    mConnection.AnchorsCircularNr = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsCircularNr through id 114.
            /// </summary>
            [PropertyVisible(114)]
            public bool IsVisibleAnchorsCircularNr
            {
                get
                {
                    // Each read forwards id 114 to mConnection.IsActive.
                    return mConnection.IsActive(114);
                }
            }



            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(115, "LABEL_SCR_0000004F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity AnchorsLeV
            {
                get
                {
                    // The edge distance is returned as the model's Quantity, without conversion in
                    // this class.
                    return mConnection.AnchorsLeV;
                }
                set
                {
                    // Equality is decided by Quantity's == operator; an equal value causes neither
                    // a write nor a notification.
                    if (mConnection.AnchorsLeV == value)
                        return;
                    mConnection.AnchorsLeV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsLeV through id 115.
            /// </summary>
            [PropertyVisible(115)]
            public bool IsVisibleAnchorsLeV
            {
                get
                {
                    // Each read forwards id 115 to mConnection.IsActive.
                    return mConnection.IsActive(115);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(116, "LABEL_SCR_00000050", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity AnchorsLeH
            {
                get
                {
                    // Read straight from mConnection; it is kept separately from AnchorsLeV and is
                    // not derived from it here.
                    return mConnection.AnchorsLeH;
                }
                set
                {
                    // Same early-return rule as AnchorsLeV, based on Quantity equality.
                    if (mConnection.AnchorsLeH == value)
                        return;
                    mConnection.AnchorsLeH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsLeH through id 116.
            /// </summary>
            [PropertyVisible(116)]
            public bool IsVisibleAnchorsLeH
            {
                get
                {
                    // Each read forwards id 116 to mConnection.IsActive.
                    return mConnection.IsActive(116);
                }
            }

         
            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(117, "LABEL_SCR_00000051", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity AnchorsSpa
            {
                get
                {
                    // The spacing is returned as a Quantity from the model; no check against the
                    // edge distances is made here.
                    return mConnection.AnchorsSpa;
                }
                set
                {
                    // Only a spacing that compares unequal under Quantity's == is written and
                    // notified.
                    if (mConnection.AnchorsSpa == value)
                        return;
                    mConnection.AnchorsSpa = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsSpa through id 117.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleAnchorsSpa
            {
                get
                {
                    // Each read forwards id 117 to mConnection.IsActive.
                    return mConnection.IsActive(117);
                }
            }


          
            #region Anchors


            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(118, "LABEL_SCR_00000052", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public int AnchorType
            {
                get
                {
                    // The AnchorTypes enum is turned into its underlying number, matching the keys
                    // 0, 1 and 2 offered in AnchorTypeList.
                    return Convert.ToInt32(mConnection.AnchorType);
                }
                set
                {
                    // The int key is cast straight to AnchorTypes, so the list keys must equal the
                    // enum's underlying values.
                    if (mConnection.AnchorType == (AnchorTypes)value)
                        return;
                    mConnection.AnchorType = (AnchorTypes)value;
                    // Notification is raised only after the new enum value has been stored.
                    NotifyPropertiesChanged();
                }
            }

   
            /// <summary>
            /// Built fresh on each read; here the keys 0 to 2 run in the same order as the array
            /// positions.
            /// </summary>
            [PropertyValues(118)]
            public DisplayedKeyValuePair<Int32>[] AnchorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000039),
new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003A),
new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003B),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorType through id 118.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleAnchorType
            {
                get
                {
                    // Each read forwards id 118 to mConnection.IsActive.
                    return mConnection.IsActive(118);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(119, "LABEL_SCR_00000053", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public int AnchorHeadType
            {
                get
                {
                    // The AnchorHeadTypes enum is returned as its underlying number, one of the
                    // keys 0 to 3 in AnchorHeadTypeList.
                    return Convert.ToInt32(mConnection.AnchorHeadType);
                }
                set
                {
                    // The key is cast directly to AnchorHeadTypes for the comparison and for the
                    // write that follows.
                    if (mConnection.AnchorHeadType == (AnchorHeadTypes)value)
                        return;
                    mConnection.AnchorHeadType = (AnchorHeadTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Four choices keyed 0 to 3 in ascending order; a new array and fresh labels are
            /// produced on every read.
            /// </summary>
            [PropertyValues(119)]
            public DisplayedKeyValuePair<Int32>[] AnchorHeadTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003C),
new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003D),
new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003E),
new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000003F),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorHeadType through id 119.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleAnchorHeadType
            {
                get
                {
                    // Each read forwards id 119 to mConnection.IsActive.
                    return mConnection.IsActive(119);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(120, "LABEL_SCR_00000054", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public bool AnchorLockNutProvided
            {
                get
                {
                    // The lock-nut flag is a plain bool on mConnection.
                    return mConnection.AnchorLockNutProvided;
                }
                set
                {
                    // Re-setting the same bool returns early without notification.
                    if (mConnection.AnchorLockNutProvided == value)
                        return;
                    mConnection.AnchorLockNutProvided = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorLockNutProvided through id 120.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleAnchorLockNutProvided
            {
                get
                {
                    // Each read forwards id 120 to mConnection.IsActive.
                    return mConnection.IsActive(120);
                }
            }


         

            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(121, "LABEL_SCR_00000063", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "AnchorParameters", IsLeading = false)]
            public string Anchor
            {
                get
                {
                    // The anchor is a free string here, and its Html key AnchorParameters differs
                    // from the BPAnchorsAllCodes key used by its neighbours.
                    return mConnection.Anchor;
                }
                set
                {
                    // String content equality decides the early return; a different string of any
                    // content is written as given.
                    if (mConnection.Anchor == value)
                        return;
                    mConnection.Anchor = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with Anchor through id 121.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleAnchor
            {
                get
                {
                    // Each read forwards id 121 to mConnection.IsActive.
                    return mConnection.IsActive(121);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(122, "LABEL_SCR_00000056", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BPAnchorsAllCodes", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity AnchorsLength
            {
                get
                {
                    // The anchor length is returned as the model's Quantity.
                    return mConnection.AnchorsLength;
                }
                set
                {
                    // An equal Quantity returns early; otherwise the length is written and the
                    // editor is notified.
                    if (mConnection.AnchorsLength == value)
                        return;
                    mConnection.AnchorsLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsLength through id 122.
            /// </summary>
            [PropertyVisible(122)]
            public bool IsVisibleAnchorsLength
            {
                get
                {
                    // Each read forwards id 122 to mConnection.IsActive.
                    return mConnection.IsActive(122);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(123, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "Material", IsLeading = false)]
            public string AnchorMaterial
            {
                get
                {
                    // This uses the same label resource LABEL_SCR_0000002D as SupportMaterial; the
                    // two are told apart only by their ids, 123 and 107, and by their model
                    // properties.
                    return mConnection.AnchorMaterial;
                }
                set
                {
                    // Same string-equality early return as SupportMaterial.
                    if (mConnection.AnchorMaterial == value)
                        return;
                    mConnection.AnchorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorMaterial through id 123, not with the 107 used by the support
            /// material.
            /// </summary>
            [PropertyVisible(123)]
            public bool IsVisibleAnchorMaterial
            {
                get
                {
                    // Each read forwards id 123 to mConnection.IsActive.
                    return mConnection.IsActive(123);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(124, "LABEL_SCR_00000057", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "BPAnchorsCrackedConcrete", IsLeading = false)]
            public bool CrackedConcrete
            {
                get
                {
                    // A plain bool forwarded from mConnection.
                    return mConnection.CrackedConcrete;
                }
                set
                {
                    // An unchanged flag returns before any write.
                    if (mConnection.CrackedConcrete == value)
                        return;
                    mConnection.CrackedConcrete = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with CrackedConcrete through id 124.
            /// </summary>
            [PropertyVisible(124)]
            public bool IsVisibleCrackedConcrete
            {
                get
                {
                    // Each read forwards id 124 to mConnection.IsActive.
                    return mConnection.IsActive(124);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(125, "LABEL_SCR_00000058", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "BPAnchorBrittleSteelAllCodes", IsLeading = false)]
            public bool AnchorBrittleSteel
            {
                get
                {
                    // A plain bool forwarded from mConnection.
                    return mConnection.AnchorBrittleSteel;
                }
                set
                {
                    // Re-setting the same state causes no write and no notification.
                    if (mConnection.AnchorBrittleSteel == value)
                        return;
                    mConnection.AnchorBrittleSteel = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorBrittleSteel through id 125.
            /// </summary>
            [PropertyVisible(125)]
            public bool IsVisibleAnchorBrittleSteel
            {
                get
                {
                    // Each read forwards id 125 to mConnection.IsActive.
                    return mConnection.IsActive(125);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(126, "LABEL_SCR_00000059", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "BPAnchorsWeldedAllCodes", IsLeading = false)]
            public bool AnchorsWelded
            {
                get
                {
                    // A plain bool forwarded from mConnection.
                    return mConnection.AnchorsWelded;
                }
                set
                {
                    // Only an actual toggle reaches the model.
                    if (mConnection.AnchorsWelded == value)
                        return;
                    mConnection.AnchorsWelded = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorsWelded through id 126.
            /// </summary>
            [PropertyVisible(126)]
            public bool IsVisibleAnchorsWelded
            {
                get
                {
                    // Each read forwards id 126 to mConnection.IsActive.
                    return mConnection.IsActive(126);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(127, "LABEL_JOA_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "BPAnchorContributionToFriction", IsLeading = false)]
            public bool AnchorContributionToFriction
            {
                get
                {
                    // This flag uses a LABEL_JOA label resource, unlike the LABEL_SCR labels
                    // around it.
                    return mConnection.AnchorContributionToFriction;
                }
                set
                {
                    // An unchanged flag returns early.
                    if (mConnection.AnchorContributionToFriction == value)
                        return;
                    mConnection.AnchorContributionToFriction = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorContributionToFriction through id 127.
            /// </summary>
            [PropertyVisible(127)]
            public bool IsVisibleAnchorContributionToFriction
            {
                get
                {
                    // Each read forwards id 127 to mConnection.IsActive.
                    return mConnection.IsActive(127);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(128, "LABEL_SCR_0000025C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public Int32 AnchorTensionSeismicRequirements
            {
                get
                {
                    // The ACI318_11_AnchorTensionSeismicRequirements enum is returned as its
                    // underlying number, which must be one of the keys 0 to 4 for the dropdown to
                    // show a matching entry.
                    return Convert.ToInt32(mConnection.AnchorTensionSeismicRequirements);
                }
                set
                {
                    // The int is cast directly to the enum type, so the keys in
                    // AnchorTensionSeismicRequirementsList must equal its underlying values.
                    if (mConnection.AnchorTensionSeismicRequirements == (ACI318_11_AnchorTensionSeismicRequirements)value)
                        return;
                    mConnection.AnchorTensionSeismicRequirements = (ACI318_11_AnchorTensionSeismicRequirements)value;
                    // Notification follows only a real change of the tension requirement.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Five choices keyed 0 to 4; key 0 shares its label resource with key 0 of
            /// AnchorGeometryList and of the shear list below.
            /// </summary>
            [PropertyValues(128)]
            public DisplayedKeyValuePair<Int32>[] AnchorTensionSeismicRequirementsList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000012),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000013),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000014),
                        new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000015),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorTensionSeismicRequirements through id 128.
            /// </summary>
            [PropertyVisible(128)]
            public bool IsVisibleAnchorTensionSeismicRequirements
            {
                get
                {
                    // Each read forwards id 128 to mConnection.IsActive.
                    return mConnection.IsActive(128);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(129, "LABEL_SCR_0000025D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public Int32 AnchorShearSeismicRequirements
            {
                get
                {
                    // The shear requirement uses its own enum,
                    // ACI318_11_AnchorShearSeismicRequirements, separate from the tension one, and
                    // is returned as its underlying number.
                    return Convert.ToInt32(mConnection.AnchorShearSeismicRequirements);
                }
                set
                {
                    // The key is cast straight to the shear enum; its list has four keys, 0 to 3,
                    // one fewer than the tension list.
                    if (mConnection.AnchorShearSeismicRequirements == (ACI318_11_AnchorShearSeismicRequirements)value)
                        return;
                    mConnection.AnchorShearSeismicRequirements = (ACI318_11_AnchorShearSeismicRequirements)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Built fresh on each read, with keys 0 to 3 in ascending order.
            /// </summary>
            [PropertyValues(129)]
            public DisplayedKeyValuePair<Int32>[] AnchorShearSeismicRequirementsList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000016),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000017),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000018),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorShearSeismicRequirements through id 129.
            /// </summary>
            [PropertyVisible(129)]
            public bool IsVisibleAnchorShearSeismicRequirements
            {
                get
                {
                    // Each read forwards id 129 to mConnection.IsActive.
                    return mConnection.IsActive(129);
                }
            }


       

            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(130, "LABEL_SCR_00000261", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorReinforcementType
            {
                get
                {
                    // The enum held by mConnection is returned as its underlying number, 0 or 1
                    // according to AnchorReinforcementTypeList.
                    return Convert.ToInt32(mConnection.AnchorReinforcementType);
                }
                set
                {
                    // Inside the cast, AnchorReinforcementType names the enum type, not this
                    // property of the same name, because a cast's parentheses are resolved as a
                    // type.
                    if (mConnection.AnchorReinforcementType == (AnchorReinforcementType)value)
                        return;
                    // The same type-name resolution applies to the cast in this write.
                    mConnection.AnchorReinforcementType = (AnchorReinforcementType)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Two choices keyed 0 and 1.
            /// </summary>
            [PropertyValues(130)]
            public DisplayedKeyValuePair<Int32>[] AnchorReinforcementTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000001B),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000001C),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorReinforcementType through id 130.
            /// </summary>
            [PropertyVisible(130)]
            public bool IsVisibleAnchorReinforcementType
            {
                get
                {
                    // Each read forwards id 130 to mConnection.IsActive.
                    return mConnection.IsActive(130);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(131, "LABEL_SCR_00000256", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "AnchorReinforcement", IsLeading = false)]
            public bool AnchorTensionReinforcement
            {
                get
                {
                    // A plain bool forwarded from mConnection.
                    return mConnection.AnchorTensionReinforcement;
                }
                set
                {
                    // An unchanged flag returns before writing.
                    if (mConnection.AnchorTensionReinforcement == value)
                        return;
                    mConnection.AnchorTensionReinforcement = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AnchorTensionReinforcement through id 131.
            /// </summary>
            [PropertyVisible(131)]
            public bool IsVisibleAnchorTensionReinforcement
            {
                get
                {
                    // Each read forwards id 131 to mConnection.IsActive.
                    return mConnection.IsActive(131);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(132, "LABEL_SCR_00000257", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorTensionReinforcementDiameter
            {
                get
                {
                    // The ReinforcementBarSize enum is returned as its underlying number, which
                    // indexes nothing itself but must equal one of the keys 0 to 10 in the list.
                    return Convert.ToInt32(mConnection.AnchorTensionReinforcementDiameter);
                }
                set
                {
                    // The key is cast straight to ReinforcementBarSize, so the eleven list keys
                    // must match that enum's underlying values.
                    if (mConnection.AnchorTensionReinforcementDiameter == (ReinforcementBarSize)value)
                        return;
                    mConnection.AnchorTensionReinforcementDiameter = (ReinforcementBarSize)value;
                    // Notification follows only a real change of bar size.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Eleven choices keyed 0 to 10 in ascending order, so here each key also equals its
            /// array position; a new array is built on every read.
            /// </summary>
            [PropertyValues(132)]
            public DisplayedKeyValuePair<Int32>[] AnchorTensionReinforcementDiameterList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000005),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000006),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000007),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000008),
                        new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000009),
                        new DisplayedKeyValuePair<int>(5, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000A),
                        new DisplayedKeyValuePair<int>(6, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000B),
                        new DisplayedKeyValuePair<int>(7, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000C),
                        new DisplayedKeyValuePair<int>(8, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000D),
                        new DisplayedKeyValuePair<int>(9, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000E),
                        new DisplayedKeyValuePair<int>(10, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000000F),

                    };
                }
            }

            /// <summary>
            /// Paired with AnchorTensionReinforcementDiameter through id 132.
            /// </summary>
            [PropertyVisible(132)]
            public bool IsVisibleAnchorTensionReinforcementDiameter
            {
                get
                {
                    // Each read forwards id 132 to mConnection.IsActive.
                    return mConnection.IsActive(132);
                }
            }




            /// <summary>
            /// This model implementation property forwards logic to the inner model instance's corresponding property.
            /// </summary>
            [Property(133, "LABEL_SCR_0000025E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "AnchorReinforcement", IsLeading = false)]
            [QuantitySpecifications("40 kp in-2")]
            public Quantity AnchorTensionReinforcementGrade
            {
                get
                {
                    // The grade is a Quantity returned from mConnection, with no conversion in
                    // this class.
                    return mConnection.AnchorTensionReinforcementGrade;
                }
                set
                {
                    // Quantity's == operator decides the early return, as with the other Quantity
                    // inputs.
                    if (mConnection.AnchorTensionReinforcementGrade == value)
                        return;
                    mConnection.AnchorTensionReinforcementGrade = value;
                    // As elsewhere, the editor is notified only after a changed grade has been
                    // written to mConnection.
                    NotifyPropertiesChanged();
                }
            }

           
            #endregion Anchors



        }



    }
}
