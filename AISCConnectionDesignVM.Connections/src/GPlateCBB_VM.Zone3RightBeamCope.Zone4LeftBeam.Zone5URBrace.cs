/*
 * Exposes a steel connection's right-beam cope, left-beam and upper-right brace inputs to a
 * property editor through nested zone view models, and every property reads from and writes to the
 * shared IGPlateCBB connection object. Each setter compares the incoming value with the
 * connection's current one, writes only on a change, then calls NotifyPropertiesChanged.
 * Visibility flags and IsAnyDataActive ask the connection whether a numbered input is active, so
 * the number in each attribute must match the index passed to IsActive. Section and material
 * pick-lists come from ArticleCollectionFactory instances built in the zone constructors, each
 * filtering the database catalog by shape or material type.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for input 30, the right beam flange position; it carries no state of
            /// its own and simply asks the connection whether that index is active.
            /// </summary>
            [PropertyVisible(30)]
            public bool IsVisibleRightBeamFlangePosition
            {
                get { return mConnection.IsActive(30); }
            }

            /// <summary>
            /// Right beam cope dimension dc1, formatted by the pattern "0.00 in".
            /// LeftBeam_Coped_dc1 in the left-beam zone uses the same label key and OrderIndex 3,
            /// so both beams lay out their cope inputs in the same order.
            /// </summary>
            [Property(31, "LABEL_SCR_000001A4", typeof(AISCStrings), OrderIndex = 3, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_dc1
            {
                // Nothing is cached here; the displayed value is always whatever the connection
                // currently holds.
                get { return mConnection.RightBeam_Coped_dc1; }
                set
                {
                    // Equality guard: re-assigning the current value returns before the write, so
                    // it raises no change notification.
                    if (mConnection.RightBeam_Coped_dc1 == value) { return; }
                    mConnection.RightBeam_Coped_dc1 = value;
                    // Runs after the connection holds the new value, so anything re-read in
                    // response already sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 31 matches the Property attribute of dc1, tying this flag to that input.
            /// </summary>
            [PropertyVisible(31)]
            public bool IsVisibleRightBeam_Coped_dc1
            {
                get { return mConnection.IsActive(31); }
            }

            /// <summary>
            /// Cope dimension ct at OrderIndex 4, mirroring LeftBeam_Coped_ct in label, format and
            /// position.
            /// </summary>
            [Property(32, "LABEL_SCR_000001A5", typeof(AISCStrings), OrderIndex = 4, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_ct
            {
                get { return mConnection.RightBeam_Coped_ct; }
                set
                {
                    // Same write-only-on-change rule as dc1.
                    if (mConnection.RightBeam_Coped_ct == value) { return; }
                    mConnection.RightBeam_Coped_ct = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleRightBeam_Coped_ct
            {
                get { return mConnection.IsActive(32); }
            }

            /// <summary>
            /// Cope dimension dc2 at OrderIndex 5, paired with LeftBeam_Coped_dc2.
            /// </summary>
            [Property(33, "LABEL_SCR_000001A6", typeof(AISCStrings), OrderIndex = 5, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_dc2
            {
                get { return mConnection.RightBeam_Coped_dc2; }
                set
                {
                    if (mConnection.RightBeam_Coped_dc2 == value) { return; }
                    mConnection.RightBeam_Coped_dc2 = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleRightBeam_Coped_dc2
            {
                get { return mConnection.IsActive(33); }
            }

            /// <summary>
            /// Cope dimension cb at OrderIndex 6, the last of the four cope inputs for this beam.
            /// </summary>
            [Property(34, "LABEL_SCR_000001A7", typeof(AISCStrings), OrderIndex = 6, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_cb
            {
                get { return mConnection.RightBeam_Coped_cb; }
                set
                {
                    if (mConnection.RightBeam_Coped_cb == value) { return; }
                    mConnection.RightBeam_Coped_cb = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 34 must match the Property attribute of cb for this flag to control that
            /// input.
            /// </summary>
            [PropertyVisible(34)]
            public bool IsVisibleRightBeam_Coped_cb
            {
                get { return mConnection.IsActive(34); }
            }
        }

        /// <summary>
        /// The ranges 0 to 2 and 3 to 6 line up with the OrderIndex values below: section, material
        /// and flange position fall in the first group, the four cope dimensions in the second.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        [PropertyGroup("LABEL_SCR_00000097", typeof(AISCStrings), 3, 6)]
        private class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Holds every value this zone shows; getters and setters go straight to it, so the
            /// zone keeps no copy of its own.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Source of the section and material catalogs; the filter lambdas look each item up
            /// through it every time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused for every pick-list request from
            /// LeftBeam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;

            /// <summary>
            /// Both fields are assigned before the factories are created because the filter lambdas
            /// read mDatabase; the factories must exist before either ArticleContent method is
            /// called.
            /// </summary>
            public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                mDatabase.Sections, (Item) =>
                {
                    // Keeps only I-beam sections, so the left beam pick-list offers no other
                    // shape; the item key is resolved in mDatabase.Sections on each test.
                    return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                });
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                mDatabase.Materials, (Item) =>
                {
                    // Only steel materials pass this filter.
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// Returns true at the first active index among 35 to 41 and false only when all seven
            /// are inactive; those are exactly the indices of this zone's properties.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Must stay in step with the Property indices below; an input added to the zone
                // but left out of this array does not count toward the zone being active.
                int[] indices = { 35, 36, 37, 38, 39, 40, 41 };
                foreach (int idx in indices)
                {
                    if (mConnection.IsActive(idx)) { return true; }
                }
                return false;
            }

            /// <summary>
            /// Pick-list for input 35. A null Criteria calls the no-argument overload; two or more
            /// entries pass only the first two, so {"W", "12"} calls CreateCollection("W", "12"),
            /// and a third entry is ignored; a single entry {"W"} calls CreateCollection("W").
            /// </summary>
            [PropertyArticleItemsValues(35, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeam_Section.CreateCollection();
                }

                return Criteria.Length > 1
                    ? mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1])
                    : mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Same dispatch on Criteria as the section list, applied to the steel-only material
            /// factory for input 36.
            /// </summary>
            [PropertyArticleItemsValues(36, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeam_Material.CreateCollection();
                }

                return Criteria.Length > 1
                    ? mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1])
                    : mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Stores the chosen section by its name string; the choices come from
            /// LeftBeam_SectionArticleContent, which carries the same index 35.
            /// </summary>
            [Property(35, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BeamCBB", IsLeading = true)]
            public string LeftBeam_Section
            {
                get { return mConnection.LeftBeam_Section; }
                set
                {
                    // String == compares content, so picking the already selected section again
                    // changes nothing and notifies nobody.
                    if (mConnection.LeftBeam_Section == value) { return; }
                    mConnection.LeftBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(35)]
            public bool IsVisibleLeftBeam_Section
            {
                get { return mConnection.IsActive(35); }
            }


            /// <summary>
            /// Material is also held as a name string, chosen from the list built by
            /// LeftBeam_MaterialArticleContent for index 36.
            /// </summary>
            [Property(36, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LeftBeam_Material
            {
                get { return mConnection.LeftBeam_Material; }
                set
                {
                    if (mConnection.LeftBeam_Material == value) { return; }
                    mConnection.LeftBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleLeftBeam_Material
            {
                get { return mConnection.IsActive(36); }
            }

            /// <summary>
            /// Presents the BuiltUpIFlangePosition enum as an int for a dropdown; the getter
            /// converts with Convert.ToInt32 and the setter casts back.
            /// </summary>
            [Property(37, "LABEL_SCR_0000029E", typeof(AISCStrings), OrderIndex = 2, Html = "BeamFlangePosition", IsLeading = true)]
            public int LeftBeamFlangePosition
            {
                get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
                set
                {
                    // Compares the enum's integer value with the incoming key, so selecting the
                    // current position returns early.
                    if ((int)(mConnection.LeftBeamFlangePosition) == value) { return; }
                    // The cast turns any int into the enum type without checking that it names a
                    // defined member; the keys offered come from LeftBeamFlangePositionList.
                    mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown entries for input 37: the keys are the integer values of Top and Bottom,
            /// the text comes from localized strings, and a new array is built on each read.
            /// </summary>
            [PropertyValues(37)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, AISCStrings.DROPDOWN_JOA_00000076),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Bottom, AISCStrings.DROPDOWN_JOA_00000077)
                    };
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                get { return mConnection.IsActive(37); }
            }

            /// <summary>
            /// First of the left beam's four cope dimensions dc1, ct, dc2 and cb, which take
            /// OrderIndex 3 to 6 and so form the second property group of this class.
            /// </summary>
            [Property(38, "LABEL_SCR_000001A4", typeof(AISCStrings), OrderIndex = 3, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_dc1
            {
                get { return mConnection.LeftBeam_Coped_dc1; }
                set
                {
                    // Guard and write follow the same rule as every other setter: no change, no
                    // write, no notification.
                    if (mConnection.LeftBeam_Coped_dc1 == value) { return; }
                    mConnection.LeftBeam_Coped_dc1 = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleLeftBeam_Coped_dc1
            {
                get { return mConnection.IsActive(38); }
            }

            /// <summary>
            /// Cope dimension ct at OrderIndex 4, sharing its label key with RightBeam_Coped_ct.
            /// </summary>
            [Property(39, "LABEL_SCR_000001A5", typeof(AISCStrings), OrderIndex = 4, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_ct
            {
                get { return mConnection.LeftBeam_Coped_ct; }
                set
                {
                    if (mConnection.LeftBeam_Coped_ct == value) { return; }
                    mConnection.LeftBeam_Coped_ct = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleLeftBeam_Coped_ct
            {
                get { return mConnection.IsActive(39); }
            }

            /// <summary>
            /// Cope dimension dc2 at OrderIndex 5, sharing its label key with RightBeam_Coped_dc2.
            /// </summary>
            [Property(40, "LABEL_SCR_000001A6", typeof(AISCStrings), OrderIndex = 5, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_dc2
            {
                get { return mConnection.LeftBeam_Coped_dc2; }
                set
                {
                    if (mConnection.LeftBeam_Coped_dc2 == value) { return; }
                    mConnection.LeftBeam_Coped_dc2 = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleLeftBeam_Coped_dc2
            {
                get { return mConnection.IsActive(40); }
            }

            /// <summary>
            /// Cope dimension cb at OrderIndex 6, the last index in the second group; its index 41
            /// is also the last entry in IsAnyDataActive.
            /// </summary>
            [Property(41, "LABEL_SCR_000001A7", typeof(AISCStrings), OrderIndex = 6, Html = "Coped")]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_cb
            {
                get { return mConnection.LeftBeam_Coped_cb; }
                set
                {
                    if (mConnection.LeftBeam_Coped_cb == value) { return; }
                    mConnection.LeftBeam_Coped_cb = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleLeftBeam_Coped_cb
            {
                get { return mConnection.IsActive(41); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
        private partial class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection read and written by every brace property in this zone.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Section factory for the brace pick-list, built in the constructor with a wider shape
            /// filter than the left beam's.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

            /// <summary>
            /// Same order as the left-beam zone: store the connection and database first, then
            /// build the factories whose lambdas read mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone5(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                mDatabase.Sections, (Item) =>
                {
                    // Accepts I-beam, rectangular, angle, pipe and channel sections for the brace;
                    // any other shape makes the predicate return false.
                    return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular ||
                           mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                           mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe ||
                           mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                           mDatabase.Sections[Item].Shape == SectionShapes.Channel;
                });

                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                mDatabase.Materials, (Item) =>
                {
                    // As for the beam, only steel materials reach the brace material list.
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            /// <summary>
            /// Reports the zone active if any of its fifteen indices, 42 through 56, is active; the
            /// loop stops at the first hit and returns false only after checking all of them.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] indices = { 42,43,44,45,46,47,48,49,50,51,52,53,54,55,56};
                foreach (int idx in indices)
                {
                    if (mConnection.IsActive(idx)) { return true; }
                }
                return false;
            }
            /// <summary>
            /// Same Criteria dispatch as the beam lists: null uses the no-argument overload, one
            /// entry passes Criteria[0], and two or more pass only the first two.
            /// </summary>
            [PropertyArticleItemsValues(42, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Section.CreateCollection();
                }

                return Criteria.Length > 1
                    ? mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1])
                    : mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(43, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBrace_Material.CreateCollection();
                }

                return Criteria.Length > 1
                    ? mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1])
                    : mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Brace section name for input 42, chosen from the shape-filtered list above.
            /// </summary>
            [Property(42, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBrace_Section
            {
                get { return mConnection.URBrace_Section; }
                set
                {
                    if (mConnection.URBrace_Section == value) { return; }
                    mConnection.URBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(42)]
            public bool IsVisibleURBrace_Section
            {
                get { return mConnection.IsActive(42); }
            }

            /// <summary>
            /// Brace material name for input 43, chosen from the steel-only list.
            /// </summary>
            [Property(43, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string URBrace_Material
            {
                get { return mConnection.URBrace_Material; }
                set
                {
                    if (mConnection.URBrace_Material == value) { return; }
                    mConnection.URBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(43)]
            public bool IsVisibleURBrace_Material
            {
                get { return mConnection.IsActive(43); }
            }

            /// <summary>
            /// A plain double with no QuantitySpecifications, so the guard uses exact equality and
            /// any difference in the stored value, however small, counts as a change.
            /// </summary>
            [Property(44, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get { return mConnection.URBrace_SlopeAngle; }
                set
                {
                    if (mConnection.URBrace_SlopeAngle == value) { return; }
                    mConnection.URBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get { return mConnection.IsActive(44); }
            }

            /// <summary>
            /// Brace rotation presented as an int, converted from and cast back to
            /// BraceRotationAngle the same way as the flange position.
            /// </summary>
            [Property(45, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
            public int URBrace_Rotation
            {
                get { return Convert.ToInt32(mConnection.URBrace_Rotation); }
                set
                {
                    if ((int)(mConnection.URBrace_Rotation) == value) { return; }
                    // As with the flange position, the cast does not check the int against the
                    // enum; the offered keys come from URBrace_RotationList.
                    mConnection.URBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Five choices, keyed by the integer values of Angle0, Angle90, Angle180, Angle270 and
            /// Free, rebuilt as a new array on each read.
            /// </summary>
            [PropertyValues(45)]
            public DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    return new[] {
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000070),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, AISCStrings.DROPDOWN_JOA_00000071),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Free, AISCStrings.DROPDOWN_JOA_00000072)
                    };
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleURBrace_Rotation
            {
                get { return mConnection.IsActive(45); }
            }

            /// <summary>
            /// Boolean brace option for input 46; unlike its neighbours it does not set IsLeading.
            /// </summary>
            [Property(46, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble")]
            public bool URBrace_DoubleSection
            {
                get { return mConnection.URBrace_DoubleSection; }
                set
                {
                    if (mConnection.URBrace_DoubleSection == value) { return; }
                    mConnection.URBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleURBrace_DoubleSection
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// Boolean brace option for input 47, written through only when the flag actually
            /// flips.
            /// </summary>
            [Property(47, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool URBrace_OSL
            {
                get { return mConnection.URBrace_OSL; }
                set
                {
                    if (mConnection.URBrace_OSL == value) { return; }
                    mConnection.URBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(47)]
            public bool IsVisibleURBrace_OSL
            {
                get { return mConnection.IsActive(47); }
            }

            /// <summary>
            /// Boolean brace option for input 48, with the same guard and notification as the other
            /// flags.
            /// </summary>
            [Property(48, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get { return mConnection.URBrace_LSOG; }
                set
                {
                    if (mConnection.URBrace_LSOG == value) { return; }
                    mConnection.URBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleURBrace_LSOG
            {
                get { return mConnection.IsActive(48); }
            }

            /// <summary>
            /// Boolean brace option for input 49; it is the only property here without an Html key.
            /// </summary>
            [Property(49, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool URBrace_Invert
            {
                get { return mConnection.URBrace_Invert; }
                set
                {
                    if (mConnection.URBrace_Invert == value) { return; }
                    mConnection.URBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleURBrace_Invert
            {
                get { return mConnection.IsActive(49); }
            }

            /// <summary>
            /// Brace force quantity formatted by "0 kp", with no decimal places, unlike the
            /// two-decimal cope dimensions.
            /// </summary>
            [Property(50, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce")]
            [QuantitySpecifications("0 kp")]
            public Quantity URBrace_dV
            {
                get { return mConnection.URBrace_dV; }
                set
                {
                    if (mConnection.URBrace_dV == value) { return; }
                    mConnection.URBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleURBrace_dV
            {
                get { return mConnection.IsActive(50); }
            }

            /// <summary>
            /// Brace member length for input 51, a Quantity formatted by "10 ft" and written to the
            /// connection only when it differs from the stored value.
            /// </summary>
            [Property(51, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity URBrace_Length
            {
                get { return mConnection.URBrace_Length; }
                set
                {
                    // Returning here on an unchanged length keeps the editor from raising a
                    // notification for a value that did not move.
                    if (mConnection.URBrace_Length == value) { return; }
                    mConnection.URBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
