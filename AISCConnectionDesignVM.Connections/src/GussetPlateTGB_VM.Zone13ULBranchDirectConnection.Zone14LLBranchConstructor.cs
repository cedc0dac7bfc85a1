/*
 * Two nested zone view models of the gusset plate view model turn fields of the IGussetPlateTGB
 * connection into properties for a property editor. In the first zone, each property has a numeric
 * id in its Property attribute. A PropertyVisible member with the same id asks
 * mConnection.IsActive, and enum-backed properties also get a PropertyValues list under that id.
 * Setters do nothing when the connection already holds the value; otherwise they write it and then
 * call NotifyPropertiesChanged. The second zone's constructor keeps the connection and database
 * and builds one article collection factory per pick list.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model for the 'Gusset Plate TGB' connection.
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flags are read-only and are computed on every get by calling
            /// mConnection.IsActive with the id from their PropertyVisible attribute. They
            /// therefore follow the connection's state with no cached field; this one uses id 215.
            /// </summary>
            [PropertyVisible(215)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_VertSlot => this.mConnection.IsActive(215);

            /// <summary>
            /// The editor sees the hole type as an int while the connection stores a HoleTypes
            /// enum. Ids and OrderIndex values rise together through this zone, with OrderIndex
            /// equal to id minus 191: id 216 has 25 and id 236 has 45. Every property here keeps
            /// that pairing.
            /// </summary>
            [Property(216, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum returns its underlying integer, so a stored member
                // whose value is 2 reads back as 2, the same key the drop-down list uses for it.
                get => Convert.ToInt32(this.mConnection.ULGusset_DC_Bolts_bolt_HT);
                set
                {
                    // The comparison is done on ints before casting, so picking the current entry
                    // again neither writes to the connection nor raises a notification.
                    if ((int)this.mConnection.ULGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // C# lets any int be cast to HoleTypes, even one with no named member, so the
                    // stored value is exactly the key the editor passed in.
                    this.mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // Notification follows the write, so anything reading the connection in
                    // response sees the new value; every setter below keeps this order.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every get. Keys 0 to 3 are the ints the setter casts, so
            /// choosing the entry with key 3 stores (HoleTypes)3. Captions come from the
            /// AISCStrings resources.
            /// </summary>
            [PropertyValues(216)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            }

            /// <summary>
            /// The hole type property is shown or hidden through IsActive(216), the same id as its
            /// Property and PropertyValues attributes.
            /// </summary>
            [PropertyVisible(216)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT => this.mConnection.IsActive(216);

            [Property(217, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                // This is the same int-to-enum bridge as the hole type, here over SlotDirection,
                // with the int compared before the cast.
                get => Convert.ToInt32(this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered, so through this list the setter stores either
            /// (SlotDirection)0 or (SlotDirection)1.
            /// </summary>
            [PropertyValues(217)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                };
            }

            [PropertyVisible(217)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot => this.mConnection.IsActive(217);

            /// <summary>
            /// Column and row counts pass straight through as ints. This layer applies no range
            /// check, so zero or negative values reach the connection unchanged.
            /// </summary>
            [Property(218, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_ncol
            {
                get => this.mConnection.ULBranch_DC_Bolts_ncol;
                set
                {
                    if (this.mConnection.ULBranch_DC_Bolts_ncol == value)
                        return;
                    this.mConnection.ULBranch_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(218)]
            public bool IsVisibleULBranch_DC_Bolts_ncol => this.mConnection.IsActive(218);

            [Property(219, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_nrow
            {
                // The row count follows the same pass-through rule as the column count, with id
                // 219 shared by its visibility flag.
                get => this.mConnection.ULBranch_DC_Bolts_nrow;
                set
                {
                    if (this.mConnection.ULBranch_DC_Bolts_nrow == value)
                        return;
                    this.mConnection.ULBranch_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleULBranch_DC_Bolts_nrow => this.mConnection.IsActive(219);

            /// <summary>
            /// QuantitySpecifications attaches "3 in" to this property. The view model itself reads
            /// and writes the Quantity as is, with no unit conversion of its own.
            /// </summary>
            [Property(220, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity ULBranch_DC_Bolts_spaH
            {
                get => this.mConnection.ULBranch_DC_Bolts_spaH;
                set
                {
                    if (this.mConnection.ULBranch_DC_Bolts_spaH == value)
                        return;
                    this.mConnection.ULBranch_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(220)]
            public bool IsVisibleULBranch_DC_Bolts_spaH => this.mConnection.IsActive(220);

            [Property(221, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity ULBranch_DC_Bolts_spaV
            {
                get => this.mConnection.ULBranch_DC_Bolts_spaV;
                set
                {
                    if (this.mConnection.ULBranch_DC_Bolts_spaV == value)
                        return;
                    this.mConnection.ULBranch_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(221)]
            public bool IsVisibleULBranch_DC_Bolts_spaV => this.mConnection.IsActive(221);

            [Property(222, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBranch_DC_Leh
            {
                // The edge distances Leh and Lev carry a "1.5 in" specification. No relation to
                // the bolt spacing or counts is checked in this class.
                get => this.mConnection.ULBranch_DC_Leh;
                set
                {
                    if (this.mConnection.ULBranch_DC_Leh == value)
                        return;
                    this.mConnection.ULBranch_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleULBranch_DC_Leh => this.mConnection.IsActive(222);

            [Property(223, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBranch_DC_Lev
            {
                get => this.mConnection.ULBranch_DC_Lev;
                set
                {
                    if (this.mConnection.ULBranch_DC_Lev == value)
                        return;
                    this.mConnection.ULBranch_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleULBranch_DC_Lev => this.mConnection.IsActive(223);

            /// <summary>
            /// String equality in C# compares text, so re-entering the same material name does
            /// nothing, and a null stored value matches a null input.
            /// </summary>
            [Property(224, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_PlateMaterial
            {
                get => this.mConnection.ULBranch_DC_TieRod_PlateMaterial;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleULBranch_DC_TieRod_PlateMaterial => this.mConnection.IsActive(224);

            [Property(225, "LABEL_SER_0000002F", typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_TieRod_PlateThickness
            {
                // The plate thickness is a Quantity with a "0.375 in" specification and is written
                // unchanged to the connection.
                get => this.mConnection.ULBranch_DC_TieRod_PlateThickness;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_PlateThickness == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleULBranch_DC_TieRod_PlateThickness => this.mConnection.IsActive(225);

            [Property(226, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_DC_TieRod_Setback
            {
                get => this.mConnection.ULBranch_DC_TieRod_Setback;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_Setback == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleULBranch_DC_TieRod_Setback => this.mConnection.IsActive(226);

            [Property(227, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_Weld
            {
                get => this.mConnection.ULBranch_DC_TieRod_Weld;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_Weld == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleULBranch_DC_TieRod_Weld => this.mConnection.IsActive(227);

            /// <summary>
            /// This weld size shares label key LABEL_SER_00000079 with ULBranch_DC_Weld_D further
            /// down. The two differ in id, OrderIndex and Html key (TieRodBrace versus FilletWeld).
            /// </summary>
            [Property(228, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public int ULBranch_DC_TieRod_WeldD
            {
                get => this.mConnection.ULBranch_DC_TieRod_WeldD;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_WeldD == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_WeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleULBranch_DC_TieRod_WeldD => this.mConnection.IsActive(228);

            [Property(229, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_TieRod_WeldLength
            {
                // Weld length and weld clearance are independent Quantity values here; nothing in
                // this setter relates one to the other.
                get => this.mConnection.ULBranch_DC_TieRod_WeldLength;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_WeldLength == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(229)]
            public bool IsVisibleULBranch_DC_TieRod_WeldLength => this.mConnection.IsActive(229);

            [Property(230, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBranch_DC_TieRod_WeldClearance
            {
                get => this.mConnection.ULBranch_DC_TieRod_WeldClearance;
                set
                {
                    if (this.mConnection.ULBranch_DC_TieRod_WeldClearance == value)
                        return;
                    this.mConnection.ULBranch_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(230)]
            public bool IsVisibleULBranch_DC_TieRod_WeldClearance => this.mConnection.IsActive(230);

            /// <summary>
            /// Unlike the other properties in this zone, this one sets no Html key in its Property
            /// attribute.
            /// </summary>
            [Property(231, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_FlattenedEndClearance
            {
                get => this.mConnection.ULBranch_FlattenedEndClearance;
                set
                {
                    if (this.mConnection.ULBranch_FlattenedEndClearance == value)
                        return;
                    this.mConnection.ULBranch_FlattenedEndClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(231)]
            public bool IsVisibleULBranch_FlattenedEndClearance => this.mConnection.IsActive(231);

            [Property(232, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_Toe_L
            {
                // Toe and heel lengths are separate properties with the same "8 in" specification,
                // and each one is stored without reference to the other.
                get => this.mConnection.ULBranch_DC_Toe_L;
                set
                {
                    if (this.mConnection.ULBranch_DC_Toe_L == value)
                        return;
                    this.mConnection.ULBranch_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleULBranch_DC_Toe_L => this.mConnection.IsActive(232);

            [Property(233, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_Heel_L
            {
                get => this.mConnection.ULBranch_DC_Heel_L;
                set
                {
                    if (this.mConnection.ULBranch_DC_Heel_L == value)
                        return;
                    this.mConnection.ULBranch_DC_Heel_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(233)]
            public bool IsVisibleULBranch_DC_Heel_L => this.mConnection.IsActive(233);

            [Property(234, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public string ULBranch_DC_Weld
            {
                get => this.mConnection.ULBranch_DC_Weld;
                set
                {
                    if (this.mConnection.ULBranch_DC_Weld == value)
                        return;
                    this.mConnection.ULBranch_DC_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleULBranch_DC_Weld => this.mConnection.IsActive(234);

            /// <summary>
            /// The weld size is an int with no PropertyValues list in this class, so unlike the
            /// hole and slot properties it has no fixed set of keys here.
            /// </summary>
            [Property(235, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int ULBranch_DC_Weld_D
            {
                get => this.mConnection.ULBranch_DC_Weld_D;
                set
                {
                    if (this.mConnection.ULBranch_DC_Weld_D == value)
                        return;
                    this.mConnection.ULBranch_DC_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(235)]
            public bool IsVisibleULBranch_DC_Weld_D => this.mConnection.IsActive(235);

            [Property(236, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity ULBranch_DC_s
            {
                // This is the last property of the zone: id 236 with OrderIndex 45. Its visibility
                // comes from IsActive(236).
                get => this.mConnection.ULBranch_DC_s;
                set
                {
                    if (this.mConnection.ULBranch_DC_s == value)
                        return;
                    this.mConnection.ULBranch_DC_s = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleULBranch_DC_s => this.mConnection.IsActive(236);
        }


        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 45)]
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are assigned once in the constructor and never replaced, so every
            /// factory below works against the same database object for the life of the zone.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// There is one factory per pick list, even where several lists use the same source and
            /// the same filter, so each list has its own factory instance.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial;
            private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_DC_EndTeeSection;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndPlateMaterial;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_CoverPlatesMaterial;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_EndWeld;
            private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_DC_Bolts_bolt;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_TieRod_PlateMaterial;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_TieRod_Weld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_Weld;

            /// <summary>
            /// A null Database makes the first factory line throw a NullReferenceException when it
            /// reads this.mDatabase.Materials.
            /// </summary>
            public GussetPlateTGB_VM_Zone14(
                IGussetPlateTGB Connection,
                IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                // This assignment must come before the factory lines. Their first argument reads
                // this.mDatabase at construction, while the filter lambdas read it again each time
                // they run.
                this.mDatabase = Database;
                // Material pick lists keep only entries whose MaterialType is MaterialTypes.Steel.
                // The predicate re-reads this.mDatabase.Materials and indexes it by the item key
                // each time it runs, so it sees whatever list the database returns at that moment.
                // The end plate, cover plate and tie rod plate factories below repeat this exact
                // rule.
                this.mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    (TArticleList<Material, MaterialFilter>)this.mDatabase.Materials,
                    (IsActiveArticleItemDelegate)(Item => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));
                // The section pick list keeps only entries whose Shape equals SectionShapes.Tee,
                // indexed by item key in the Sections list on each call.
                this.mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    (TArticleList<Section, SectionFilter>)this.mDatabase.Sections,
                    (IsActiveArticleItemDelegate)(Item => ((TArticleList<Section, SectionFilter>)this.mDatabase.Sections)[Item].Shape == SectionShapes.Tee));
                // Each database list is cast explicitly to its TArticleList type. A list of
                // another runtime type would throw InvalidCastException here at construction, and
                // the casts inside the lambdas would throw when the lambdas are called.
                this.mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    (TArticleList<Material, MaterialFilter>)this.mDatabase.Materials,
                    (IsActiveArticleItemDelegate)(Item => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));
                this.mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    (TArticleList<Material, MaterialFilter>)this.mDatabase.Materials,
                    (IsActiveArticleItemDelegate)(Item => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));
                // The weld factory gets a null predicate instead of a filter, so unlike the
                // material and section factories, no item test is supplied for it.
                this.mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    (TArticleList<Weld, WeldFilter>)this.mDatabase.Welds, (IsActiveArticleItemDelegate)null);
                // Bolts come from the Bolts list with a null predicate, the same as the weld
                // factories.
                this.mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    (TArticleList<Bolt, BoltFilter>)this.mDatabase.Bolts, (IsActiveArticleItemDelegate)null);
                this.mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    (TArticleList<Material, MaterialFilter>)this.mDatabase.Materials,
                    (IsActiveArticleItemDelegate)(Item => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel));
                // The tie rod weld factory and the branch weld factory below each wrap the same
                // Welds list with no predicate. They are still distinct objects, one per pick
                // list.
                this.mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    (TArticleList<Weld, WeldFilter>)this.mDatabase.Welds, (IsActiveArticleItemDelegate)null);
                this.mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    (TArticleList<Weld, WeldFilter>)this.mDatabase.Welds, (IsActiveArticleItemDelegate)null);
            }
        }
    }
}
