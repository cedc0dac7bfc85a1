/*
 * Puts one block of URBrace end-connector, cover-plate, weld and claw settings in front of a
 * property editor, as members of a private nested zone view model. Each editable property reads
 * straight from the shared mConnection object and writes back only when the incoming value differs
 * from the stored one. It then calls NotifyPropertiesChanged so the editor can refresh. Each
 * editable property is tied by its numeric id to a PropertyVisible member, which asks the
 * connection through IConnection.IsActive whether that id is active. Dropdown ids also get a
 * PropertyValues list of integer keys with captions from AISCStrings. Settings the connection
 * holds as enums are exposed as ints and cast back when written.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Nested Types

        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            #region URBrace_PropertyGroup_004 (PropertyGroupAttribute Order = 6-51)
            /// <summary>
            /// Supplies the dropdown choices that the editor links to id 170 through
            /// PropertyValues: keys 0 and 1, each with a caption from AISCStrings. The getter
            /// builds a new array on every read, so no caller can change the list another caller
            /// sees. The integer key, not the caption, is the value the editor hands back.
            /// </summary>
            [PropertyValues(170)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached here. Each read asks the connection, cast to IConnection,
            /// whether id 170 is active, so the answer follows the connection's current state
            /// rather than the state when this view model was built.
            /// </summary>
            [PropertyVisible(170)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get { return (this.mConnection as IConnection).IsActive(170); }
            }

            /// <summary>
            /// The first PropertyAttribute argument, 171, is the id that the matching
            /// PropertyVisible attribute repeats, and OrderIndex 36 places the row in the editor.
            /// The label key LABEL_SCR_0000002D is shared by the material rows with ids 171, 176,
            /// 188 and 199, so those rows are told apart by id and OrderIndex, not by caption.
            /// </summary>
            [PropertyAttribute(171, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get { return this.mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                // String == compares contents, and two nulls are equal. Writing the text already
                // held, including null over null, therefore returns early without touching the
                // connection or raising a notification.
                set
                {
                    if (this.mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    this.mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    // The write happens before the notification, so any property the editor
                    // re-reads in response, including the IsVisible getters that call IsActive,
                    // already sees the new material.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Every IsVisible property in this block passes the same id as the PropertyAttribute
            /// just above it, here 171. Keeping the two numbers in step is what ties a row to its
            /// own visibility rule.
            /// </summary>
            [PropertyVisible(171)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get { return (this.mConnection as IConnection).IsActive(171); }
            }

            /// <summary>
            /// Same read-through pattern for the tee section, stored on the connection as a string.
            /// OrderIndex 37 puts it directly after the tee material.
            /// </summary>
            [PropertyAttribute(172, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 37, Html = "SectionT", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get { return this.mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    // The early return keeps an editor that re-sends the value it is showing from
                    // causing a write and a notification.
                    if (this.mConnection.URBrace_DC_EndTeeSection == value)
                        return;
            
                    this.mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get { return (this.mConnection as IConnection).IsActive(172); }
            }

            /// <summary>
            /// QuantitySpecifications carries a quantity string in inches, 0.75 in here, next to a
            /// value typed as Bentley.Structural.Units.Quantity. The getter and setter pass the
            /// Quantity through as is, and this class does no unit conversion.
            /// </summary>
            [PropertyAttribute(173, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 38, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness
            {
                get { return this.mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Equality here is the == operator of Bentley.Structural.Units.Quantity.
                    // Whatever that operator counts as equal is what skips the write and the
                    // notification.
                    if (this.mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;
                    this.mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get { return (this.mConnection as IConnection).IsActive(173); }
            }

            /// <summary>
            /// Flange plate thickness has its own label key and the same 0.75 in specification as
            /// the tee plate thickness. It writes to URBrace_DC_EndFlangePlateThickness on the
            /// connection.
            /// </summary>
            [PropertyAttribute(174, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 39, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness
            {
                get { return this.mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndFlangePlateThickness == value)
                        return;

                    this.mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 174 is decided separately from id 173, so the connection can show
            /// either thickness row, both, or neither.
            /// </summary>
            [PropertyVisible(174)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get { return (this.mConnection as IConnection).IsActive(174); }
            }

            /// <summary>
            /// No Html argument is given here, unlike the rows before it, so the attribute's own
            /// default for Html applies. The value is stored on the connection as
            /// URBrace_FlattenedEndClearance, without the DC part found in neighbouring names.
            /// </summary>
            [PropertyAttribute(175, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_FlattenedEndClearance
            {
                get { return this.mConnection.URBrace_FlattenedEndClearance; }
                set
                {
                    if (this.mConnection.URBrace_FlattenedEndClearance == value)
                        return;
            
                    this.mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleURBrace_FlattenedEndClearance
            {
                get { return (this.mConnection as IConnection).IsActive(175); }
            }

            /// <summary>
            /// End plate material, id 176, reuses the shared material label key. Only its id and
            /// OrderIndex 41 set it apart from the tee connector material at id 171.
            /// </summary>
            [PropertyAttribute(176, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 41, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get { return this.mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get { return (this.mConnection as IConnection).IsActive(176); }
            }

            /// <summary>
            /// This row uses the same label key and Html value as id 173, so the two thickness rows
            /// look alike. They differ by id, by OrderIndex 42 versus 38, and by the connection
            /// property they write, URBrace_DC_EndPlateThickness.
            /// </summary>
            [PropertyAttribute(177, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 42, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness
            {
                get { return this.mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndPlateThickness == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get { return (this.mConnection as IConnection).IsActive(177); }
            }

            /// <summary>
            /// Cover plate material uses its own label key, LABEL_SER_00000035, rather than the
            /// shared material key, though its Html value is still Material.
            /// </summary>
            [PropertyAttribute(178, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 43, Html = "Material", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get { return this.mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (this.mConnection.URBrace_DC_CoverPlatesMaterial == value)
                        return;
                
                    this.mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial
            {
                get { return (this.mConnection as IConnection).IsActive(178); }
            }

            /// <summary>
            /// Splice gap between cover plates, specified at 0.5 in, with no Html argument. It
            /// follows the same compare, write, then notify order as every other setter here.
            /// </summary>
            [PropertyAttribute(179, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get { return this.mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (this.mConnection.URBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                
                    this.mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
            {
                get { return (this.mConnection as IConnection).IsActive(179); }
            }

            /// <summary>
            /// Cover plate thickness, specified at 0.5 in. It is stored independently of the splice
            /// gap at id 179.
            /// </summary>
            [PropertyAttribute(180, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return this.mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (this.mConnection.URBrace_DC_CoverPlatesThickness == value)
                        return;
                
                    this.mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness
            {
                get { return (this.mConnection as IConnection).IsActive(180); }
            }

            /// <summary>
            /// End weld is stored as a string. Its size follows in the int property at id 182, and
            /// both rows carry the FilletWeld Html value.
            /// </summary>
            [PropertyAttribute(181, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get { return this.mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndWeld == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get { return (this.mConnection as IConnection).IsActive(181); }
            }

            /// <summary>
            /// An int passed straight to the connection. Int == is a numeric compare, so sending
            /// the same number again returns early.
            /// </summary>
            [PropertyAttribute(182, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndWeld_D
            {
                get { return this.mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndWeld_D == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleURBrace_DC_EndWeld_D
            {
                get { return (this.mConnection as IConnection).IsActive(182); }
            }

            /// <summary>
            /// The connection holds a WeldTypeDraw. This property exposes it as an int so it
            /// matches the integer keys of URBrace_DC_EndWeldTypeList. Reads convert with
            /// Convert.ToInt32.
            /// </summary>
            [PropertyAttribute(183, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 48, IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                get { return Convert.ToInt32(this.mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // The comparison runs on the enum's underlying int. If the stored member has
                    // value 1 and the editor sends key 1, nothing is written and no notification
                    // is raised.
                    if (((int)this.mConnection.URBrace_DC_EndWeldType) == value)
                        return;

                    // The cast maps the dropdown key onto WeldTypeDraw by numeric value. Key 0
                    // becomes the member whose value is 0, and key 1 the member whose value is 1.
                    this.mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choices for id 183: keys 0 and 1, which become WeldTypeDraw values through the cast
            /// in the setter above. A new array is returned on each read.
            /// </summary>
            [PropertyValues(183)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleURBrace_DC_EndWeldType
            {
                get { return (this.mConnection as IConnection).IsActive(183); }
            }

            /// <summary>
            /// Tee stem-to-flange weld size, an int written straight through to the connection, at
            /// OrderIndex 49.
            /// </summary>
            [PropertyAttribute(184, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return this.mConnection.URBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return (this.mConnection as IConnection).IsActive(184); }
            }

            /// <summary>
            /// Weld clearance for the end plate against the brace, specified at 0.3125 in and
            /// handled as a Quantity like the other lengths.
            /// </summary>
            [PropertyAttribute(185, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 50, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get { return this.mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (this.mConnection.URBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                
                    this.mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance
            {
                get { return (this.mConnection as IConnection).IsActive(185); }
            }

            /// <summary>
            /// This property's name has no underscore after URBrace, unlike its neighbours, and it
            /// maps to the same-named member on the connection. It carries an 8 in specification,
            /// the largest in this block.
            /// </summary>
            [PropertyAttribute(186, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 51, IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return this.mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (this.mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                
                    this.mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return (this.mConnection as IConnection).IsActive(186); }
            }

            /// <summary>
            /// Begins the claw rows at OrderIndex 52, all carrying the ClawAngles or BoltsGroup
            /// Html values. The claw angle itself is stored as a string on the connection.
            /// </summary>
            [PropertyAttribute(187, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
            public string URBrace_Claw_Angle
            {
                get { return this.mConnection.URBrace_Claw_Angle; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Angle == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleURBrace_Claw_Angle
            {
                get { return (this.mConnection as IConnection).IsActive(187); }
            }

            [PropertyAttribute(188, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 53, Html = "Material", IsLeading = false)]
            public string URBrace_Claw_Material
            {
                get { return this.mConnection.URBrace_Claw_Material; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Material == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleURBrace_Claw_Material
            {
                get { return (this.mConnection as IConnection).IsActive(188); }
            }

            /// <summary>
            /// A bool setting. The == check returns early when the checkbox state is unchanged, so
            /// clicking it to the value it already has writes nothing and raises no notification.
            /// </summary>
            [PropertyAttribute(189, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 54, Html = "ClawAngles", IsLeading = false)]
            public bool URBrace_Claw_LSOGus
            {
                get { return this.mConnection.URBrace_Claw_LSOGus; }
                set
                {
                    if (this.mConnection.URBrace_Claw_LSOGus == value)
                        return;
            
                    this.mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleURBrace_Claw_LSOGus
            {
                get { return (this.mConnection as IConnection).IsActive(189); }
            }

            /// <summary>
            /// Claw bolt, stored as a string. The rows with ids 191 to 197 that follow set its hole
            /// type, row count, gage, spacing, slot direction and edge distances.
            /// </summary>
            [PropertyAttribute(190, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            public string URBrace_Claw_Bolts_bolt
            {
                get { return this.mConnection.URBrace_Claw_Bolts_bolt; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;

                    this.mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(190)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt
            {
                get { return (this.mConnection as IConnection).IsActive(190); }
            }

            /// <summary>
            /// Hole type is held on the connection as HoleTypes and shown as an int. Reads use
            /// Convert.ToInt32, comparisons use the underlying int, and writes cast the key back to
            /// HoleTypes by value.
            /// </summary>
            [PropertyAttribute(191, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(this.mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if (((int)this.mConnection.URBrace_Claw_Bolts_bolt_HT) == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole type choices, keys 0 to 3, each captioned from AISCStrings. Key 2, for
            /// example, is cast to the HoleTypes member whose value is 2.
            /// </summary>
            [PropertyValues(191)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(191)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get { return (this.mConnection as IConnection).IsActive(191); }
            }

            /// <summary>
            /// Number of claw bolt rows, an int passed through unchanged. This class sets no lower
            /// or upper bound.
            /// </summary>
            [PropertyAttribute(192, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                get { return this.mConnection.URBrace_Claw_Bolts_nrow; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get { return (this.mConnection as IConnection).IsActive(192); }
            }

            /// <summary>
            /// Claw gage, specified at 5.5 in, stored as a Quantity on the connection.
            /// </summary>
            [PropertyAttribute(193, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Gage
            {
                get { return this.mConnection.URBrace_Claw_Gage; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Gage == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get { return (this.mConnection as IConnection).IsActive(193); }
            }

            /// <summary>
            /// Claw bolt spacing, specified at 3.0 in. It is stored separately from the row count
            /// at id 192.
            /// </summary>
            [PropertyAttribute(194, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV
            {
                get { return this.mConnection.URBrace_Claw_Bolts_spaV; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get { return (this.mConnection as IConnection).IsActive(194); }
            }

            /// <summary>
            /// Slot direction is held as SlotDirection and shown as an int, following the same
            /// convert, compare and cast steps as the other enum rows.
            /// </summary>
            [PropertyAttribute(195, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(this.mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (((int)this.mConnection.URBrace_Claw_Bolts_bolt_VertSlot) == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(195)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The captions are listed in key order 0 then 1. Key 0 takes
                    // DROPDOWN_JOA_00000083 and key 1 takes DROPDOWN_JOA_00000082, and only the
                    // key reaches the SlotDirection cast.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(195)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return (this.mConnection as IConnection).IsActive(195); }
            }

            /// <summary>
            /// Claw edge distance, specified at 1.5 in. It is one of two edge values, the other
            /// being URBrace_Claw_Lev at id 197.
            /// </summary>
            [PropertyAttribute(196, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Leh
            {
                get { return this.mConnection.URBrace_Claw_Leh; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Leh == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get { return (this.mConnection as IConnection).IsActive(196); }
            }

            /// <summary>
            /// Second claw edge distance, also specified at 1.5 in and stored independently of id
            /// 196.
            /// </summary>
            [PropertyAttribute(197, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Lev
            {
                get { return this.mConnection.URBrace_Claw_Lev; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Lev == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get { return (this.mConnection as IConnection).IsActive(197); }
            }

            /// <summary>
            /// Claw eccentricity, specified at 0.0 in and marked with its own Html value,
            /// ConnEccCBB.
            /// </summary>
            [PropertyAttribute(198, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 63, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Ecc
            {
                get { return this.mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (this.mConnection.URBrace_Claw_Ecc == value)
                        return;
            
                    this.mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get { return (this.mConnection as IConnection).IsActive(198); }
            }

            /// <summary>
            /// Splice material, the last row in this block at OrderIndex 64, using the shared
            /// material label key.
            /// </summary>
            [PropertyAttribute(199, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 64, Html = "Material", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return this.mConnection.URBrace_Splice_Material; }
                set
                {
                    if (this.mConnection.URBrace_Splice_Material == value)
                        return;

                    this.mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the splice material comes from IsActive(199), the same id as the row
            /// above.
            /// </summary>
            [PropertyVisible(199)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get { return (this.mConnection as IConnection).IsActive(199); }
            }
            #endregion
        }

        #endregion
    }
}
