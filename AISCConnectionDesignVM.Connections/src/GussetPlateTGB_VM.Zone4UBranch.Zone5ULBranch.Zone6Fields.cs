/*
 * Binds the brace-branch inputs of a tube gusset plate connection to a property editor, with one
 * region-zone view model for each branch. Every value property reads straight through to
 * mConnection. Its setter writes back and calls NotifyPropertiesChanged only when the new value
 * differs from the stored one. Each property carries a numeric id that is shared by its Property,
 * PropertyVisible and, where present, PropertyValues or PropertyArticleItemsValues attributes, and
 * its visibility is mConnection.IsActive(id). Zone4 uses ids 30 to 40 and Zone5 uses 41 to 51,
 * while Zone6 here declares only its connection, database and factory fields. Zone5's constructor
 * builds the section and material article factories that its ArticleContent methods query.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Provides properties binding of the tube gusset plate connection with the editor
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Regions

        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            #region Properties

            // Brace Section
            [PropertyArticleItemsValues(30, "LABEL_SCR_00000275", typeof(AISCStrings))] // "Section"
            public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its collection with no criteria at
                // all.
                if (Criteria == null)
                {
                    return this.mArticleFactoryUBranch_Section.CreateCollection();
                }
                // An array of length 0 or 1 takes this branch. A zero-length array therefore
                // reaches Criteria[0] and throws IndexOutOfRangeException rather than falling back
                // to the unfiltered call.
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // With two or more criteria only the first two are passed on, so any further
                    // entries are ignored.
                    return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            /// <summary>
            /// Id 30 links this property to the ArticleContent method above and to
            /// IsVisibleUBranch_Section below. OrderIndex 0 puts it first among this zone's
            /// properties.
            /// </summary>
            [Property(30, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            // Section
            public string UBranch_Section
            {
                get { return mConnection.UBranch_Section; }
                set
                {

                    // Comparing first means that assigning the current value raises no change
                    // notification.
                    if (mConnection.UBranch_Section != value)
                    {
                        mConnection.UBranch_Section = value;
                        // The notification follows the write, so anything that refreshes on it
                        // reads the new section from mConnection.
                        NotifyPropertiesChanged();
                    }
                } 
            }

            /// <summary>
            /// Visibility comes from the connection, not from this view model. The id passed to
            /// IsActive must match the property's id, or the row would show and hide by another
            /// input's state.
            /// </summary>
            [PropertyVisible(30)]
            public bool IsVisibleUBranch_Section
            {
                get
                {
                    return this.mConnection.IsActive(30);
                }
            }

            //Brace Material
            [PropertyArticleItemsValues(31, "LABEL_SCR_00000276", typeof(AISCStrings))] // "Material"
            public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
            {
                // The material list follows the same criteria rule as the section list. Null gives
                // no criteria, one entry is used alone, two or more use only the first two, and an
                // empty array throws at Criteria[0].
                if (Criteria == null)
                {
                    return this.mArticleFactoryUBranch_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            [Property(31, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            // Material
            public string UBranch_Material
            {
                get { return mConnection.UBranch_Material; }
                set
                {

                    // The string comparison is by value, so only a different material name
                    // triggers the write and the notification.
                    if (mConnection.UBranch_Material != value)
                    {
                        mConnection.UBranch_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleUBranch_Material
            {
                get
                {
                    return this.mConnection.IsActive(31);
                }
            }

            
            [Property(32, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            // Slope Angle
            public double UBranch_SlopeAngle
            {
                get { return mConnection.UBranch_SlopeAngle; }
                set
                {

                    // The double is compared exactly, so any difference, however small, counts as
                    // a change and raises a notification.
                    if (mConnection.UBranch_SlopeAngle != value)
                    {
                        mConnection.UBranch_SlopeAngle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleUBranch_SlopeAngle
            {
                get
                {
                    return this.mConnection.IsActive(32);
                }
            }


            [Property(33, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            // Rotation Angle
            public int UBranch_Rotation
            {
                // Convert.ToInt32 turns the enum into its underlying integer. That integer is the
                // key the editor matches against UBranch_RotationList.
                get { return Convert.ToInt32(mConnection.UBranch_Rotation); }
                set
                {

                    // The cast from int to BraceRotationAngle does not check that the number is a
                    // defined member. The stored value is whatever integer the editor sends, for
                    // example 3 becomes (BraceRotationAngle)3.
                    if (mConnection.UBranch_Rotation != (BraceRotationAngle)value)
                    {
                        mConnection.UBranch_Rotation = (BraceRotationAngle)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(33)]
            public DisplayedKeyValuePair<int>[] UBranch_RotationList
            {
                get
                {
                    // A new array is built on each read. Keys 0 to 4 must equal the underlying
                    // values of BraceRotationAngle, or the getter's integer would select the wrong
                    // entry or none.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
                    };
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleUBranch_Rotation
            {
                get
                {
                    return this.mConnection.IsActive(33);
                }
            }


            [Property(34, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool UBranch_OSL
            {
                get { return mConnection.UBranch_OSL; }
                set
                {

                    // Only a flip of the flag writes to the connection and notifies.
                    if (mConnection.UBranch_OSL != value)
                    {
                        mConnection.UBranch_OSL = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleUBranch_OSL
            {
                get
                {
                    return this.mConnection.IsActive(34);
                }
            }


            [Property(35, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool UBranch_LSOG
            {
                get { return mConnection.UBranch_LSOG; }
                set
                {

                    // As with the other boolean inputs, setting the same value leaves the
                    // connection untouched and raises no notification.
                    if (mConnection.UBranch_LSOG != value)
                    {
                        mConnection.UBranch_LSOG = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(35)]
            public bool IsVisibleUBranch_LSOG
            {
                get
                {
                    return this.mConnection.IsActive(35);
                }
            }


            [Property(36, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            // Invert Brace Miter
            public bool UBranch_Invert
            {
                get { return mConnection.UBranch_Invert; }
                set
                {

                    // This is the last property at OrderIndex 6, so it closes the index range 0 to
                    // 6 that is used for the first group of the zone.
                    if (mConnection.UBranch_Invert != value)
                    {
                        mConnection.UBranch_Invert = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleUBranch_Invert
            {
                get
                {
                    return this.mConnection.IsActive(36);
                }
            }


            /// <summary>
            /// OrderIndex 7 to 10 are the four Quantity inputs, each with its own
            /// QuantitySpecifications string. IsLeading is false for these, whereas it is true for
            /// the seven inputs before them.
            /// </summary>
            [Property(37, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            // Distance Off Workpoint
            public Quantity UBranch_OffsetWP
            {
                get { return mConnection.UBranch_OffsetWP; }
                set
                {

                    // Whether two Quantity values count as different depends on the Quantity
                    // type's != operator. A change is detected only when that operator reports
                    // one.
                    if (mConnection.UBranch_OffsetWP != value)
                    {
                        mConnection.UBranch_OffsetWP = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleUBranch_OffsetWP
            {
                get
                {
                    return this.mConnection.IsActive(37);
                }
            }


            [Property(38, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            // Distance from Edge of Gusset
            public Quantity UBranch_GussetPlate_Le
            {
                get { return mConnection.UBranch_GussetPlate_Le; }
                set
                {

                    // The write and the notification both sit inside the comparison, so an
                    // unchanged Quantity does nothing.
                    if (mConnection.UBranch_GussetPlate_Le != value)
                    {
                        mConnection.UBranch_GussetPlate_Le = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleUBranch_GussetPlate_Le
            {
                get
                {
                    return this.mConnection.IsActive(38);
                }
            }


            /// <summary>
            /// This property and the one after it share the Html value "TGBGusset" but have
            /// different ids, labels and OrderIndex values.
            /// </summary>
            [Property(39, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            // Horizontal Distance to Tube Edge
            public Quantity UBranch_GussetPlate_LeS
            {
                get { return mConnection.UBranch_GussetPlate_LeS; }
                set
                {

                    if (mConnection.UBranch_GussetPlate_LeS != value)
                    {
                        mConnection.UBranch_GussetPlate_LeS = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleUBranch_GussetPlate_LeS
            {
                get
                {
                    return this.mConnection.IsActive(39);
                }
            }


            /// <summary>
            /// Id 40 is the highest in Zone4, so the ids here run without a gap from 30 to 40.
            /// </summary>
            [Property(40, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            // Vertical Dist to Tube Edge
            public Quantity UBranch_GussetPlate_LeI
            {
                get { return mConnection.UBranch_GussetPlate_LeI; }
                set
                {

                    if (mConnection.UBranch_GussetPlate_LeI != value)
                    {
                        mConnection.UBranch_GussetPlate_LeI = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleUBranch_GussetPlate_LeI
            {
                get
                {
                    return this.mConnection.IsActive(40);
                }
            }
            #endregion Properties
        }


        /// <summary>
        /// The two group ranges line up with the OrderIndex values of the properties below. Indices
        /// 0 to 6 cover section through invert, and 7 to 10 cover the four distance quantities.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)] // "On the Cross Member"
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)] // "Gusset Plate"
        private class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// The zone reports data as active if at least one of its own ids is active. The loop
            /// returns on the first hit, so for example if only 43 is active the loop stops at the
            /// third entry, and if none is active the result is false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array must list exactly the ids of the properties in this zone, 41 through
                // 51. A property added with a new id has to be added here too, or its activity
                // would not count toward this zone.
                int[] UBranch = { 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51 };

                for (int i = 0; i < UBranch.Length; i++)
                    if (this.mConnection.IsActive(UBranch[i]))
                        return true;

                return false;
            }
            /// <summary>
            /// The connection and database references are set once in the constructor and cannot be
            /// reassigned.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The factories are not readonly, but within this class they are assigned only in the
            /// constructor.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Material;
            /// <summary>
            /// mDatabase must be assigned before the factories are built, because each factory
            /// constructor reads this.mDatabase.Sections or this.mDatabase.Materials directly.
            /// </summary>
            public GussetPlateTGB_VM_Zone5(AISCConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The predicate receives an item key and looks that key up in mDatabase.Sections
                // for each comparison. Only the Rectangular, Pipe, IBeam, Angle and Channel shapes
                // pass, and every other shape is left out of the ULBranch section list.
                this.mArticleFactoryULBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, delegate(string Item)
                {
                    return (this.mDatabase.Sections[Item].Shape == SectionShapes.Rectangular)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.Pipe)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.IBeam)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.IBeam)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.Angle)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.Angle)
                    || (this.mDatabase.Sections[Item].Shape == SectionShapes.Channel);
                });
                // Only materials whose MaterialType is Steel pass into the ULBranch material list.
                this.mArticleFactoryULBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(string Item)
                {
                    return (this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                });
            }


            #region Properties

            // Brace Section
            [PropertyArticleItemsValues(41, "LABEL_SCR_00000275", typeof(AISCStrings))] // "Section"
            public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
            {
                // The ULBranch section list uses the same criteria rule as Zone4. Null gives the
                // unfiltered collection, one entry filters by Criteria[0], two or more use only
                // the first two entries, and an empty array throws at Criteria[0].
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBranch_Section.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 41 ties this property to ULBranch_SectionArticleContent and to
            /// IsVisibleULBranch_Section. It is also the first entry checked by IsAnyDataActive.
            /// </summary>
            [Property(41, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            // Section
            public string ULBranch_Section
            {
                get { return mConnection.ULBranch_Section; }
                set
                {

                    // Setting the current section again changes nothing and raises no
                    // notification.
                    if (mConnection.ULBranch_Section != value)
                    {
                        mConnection.ULBranch_Section = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleULBranch_Section
            {
                get
                {
                    return this.mConnection.IsActive(41);
                }
            }

            //Brace Material
            [PropertyArticleItemsValues(42, "LABEL_SCR_00000276", typeof(AISCStrings))] // "Material"
            public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
            {
                // The ULBranch material list follows the same criteria handling, so the rules for
                // null, one entry, two or more entries and an empty array are the same.
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBranch_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return this.mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            [Property(42, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            // Material
            public string ULBranch_Material
            {
                get { return mConnection.ULBranch_Material; }
                set
                {

                    // A write and a notification happen only when the material name actually
                    // differs.
                    if (mConnection.ULBranch_Material != value)
                    {
                        mConnection.ULBranch_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(42)]
            public bool IsVisibleULBranch_Material
            {
                get
                {
                    return this.mConnection.IsActive(42);
                }
            }

            [Property(43, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            // Slope Angle
            public double ULBranch_SlopeAngle
            {
                get { return mConnection.ULBranch_SlopeAngle; }
                set
                {

                    // The exact double comparison means any different slope value is stored and
                    // announced.
                    if (mConnection.ULBranch_SlopeAngle != value)
                    {
                        mConnection.ULBranch_SlopeAngle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(43)]
            public bool IsVisibleULBranch_SlopeAngle
            {
                get
                {
                    return this.mConnection.IsActive(43);
                }
            }


            [Property(44, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            // Rotation Angle
            public int ULBranch_Rotation
            {
                // The enum is exposed to the editor as its underlying integer, so that integer
                // must be one of the keys in ULBranch_RotationList.
                get { return Convert.ToInt32(mConnection.ULBranch_Rotation); }
                set
                {

                    // The unchecked cast stores any integer as a BraceRotationAngle, whether or
                    // not it names a defined member.
                    if (mConnection.ULBranch_Rotation != (BraceRotationAngle)value)
                    {
                        mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(44)]
            public DisplayedKeyValuePair<int>[] ULBranch_RotationList
            {
                get
                {
                    // This list is identical to UBranch_RotationList, so both branches offer the
                    // same five choices keyed 0 to 4.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
                    };
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleULBranch_Rotation
            {
                get
                {
                    return this.mConnection.IsActive(44);
                }
            }


            [Property(45, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool ULBranch_OSL
            {
                get { return mConnection.ULBranch_OSL; }
                set
                {

                    // The setter is guarded by the comparison, so the same flag value written
                    // twice notifies only once.
                    if (mConnection.ULBranch_OSL != value)
                    {
                        mConnection.ULBranch_OSL = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleULBranch_OSL
            {
                get
                {
                    return this.mConnection.IsActive(45);
                }
            }


            [Property(46, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool ULBranch_LSOG
            {
                get { return mConnection.ULBranch_LSOG; }
                set
                {

                    // Only a change of the flag reaches the connection.
                    if (mConnection.ULBranch_LSOG != value)
                    {
                        mConnection.ULBranch_LSOG = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleULBranch_LSOG
            {
                get
                {
                    return this.mConnection.IsActive(46);
                }
            }


            [Property(47, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            // Invert Brace Miter
            public bool ULBranch_Invert
            {
                get { return mConnection.ULBranch_Invert; }
                set
                {

                    // This is the last of the OrderIndex 0 to 6 properties in this zone.
                    if (mConnection.ULBranch_Invert != value)
                    {
                        mConnection.ULBranch_Invert = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(47)]
            public bool IsVisibleULBranch_Invert
            {
                get
                {
                    return this.mConnection.IsActive(47);
                }
            }


            [Property(48, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            // Distance Off Workpoint
            public Quantity ULBranch_OffsetWP
            {
                get { return mConnection.ULBranch_OffsetWP; }
                set
                {

                    // Change detection depends on Quantity's != operator, just as in Zone4.
                    if (mConnection.ULBranch_OffsetWP != value)
                    {
                        mConnection.ULBranch_OffsetWP = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleULBranch_OffsetWP
            {
                get
                {
                    return this.mConnection.IsActive(48);
                }
            }

            /// <summary>
            /// Attribute order has no effect in C#, so listing QuantitySpecifications before
            /// Property here behaves the same as the reverse order used elsewhere.
            /// </summary>
            [QuantitySpecifications("0.75 in")]
            [Property(49, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            // Distance from Edge of Gusset
            public Quantity ULBranch_GussetPlate_Le
            {
                get { return mConnection.ULBranch_GussetPlate_Le; }
                set
                {

                    if (mConnection.ULBranch_GussetPlate_Le != value)
                    {
                        mConnection.ULBranch_GussetPlate_Le = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleULBranch_GussetPlate_Le
            {
                get
                {
                    return this.mConnection.IsActive(49);
                }
            }


            [Property(50, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            // Horizontal Distance to Tube Edge
            public Quantity ULBranch_GussetPlate_LeS
            {
                get { return mConnection.ULBranch_GussetPlate_LeS; }
                set
                {

                    // Guarded like the other quantities, so an equal value leaves the connection
                    // untouched.
                    if (mConnection.ULBranch_GussetPlate_LeS != value)
                    {
                        mConnection.ULBranch_GussetPlate_LeS = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleULBranch_GussetPlate_LeS
            {
                get
                {
                    return this.mConnection.IsActive(50);
                }
            }


            [Property(51, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            // Vertical Dist to Tube Edge
            public Quantity ULBranch_GussetPlate_LeI
            {
                get { return mConnection.ULBranch_GussetPlate_LeI; }
                set
                {

                    // Id 51 is the last entry in the IsAnyDataActive array, and this property is
                    // the last one in the zone.
                    if (mConnection.ULBranch_GussetPlate_LeI != value)
                    {
                        mConnection.ULBranch_GussetPlate_LeI = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This is the final visibility check, so every id from 41 to 51 has exactly one
            /// IsVisible property.
            /// </summary>
            [PropertyVisible(51)]
            public bool IsVisibleULBranch_GussetPlate_LeI
            {
                get
                {
                    return this.mConnection.IsActive(51);
                }
            }
            #endregion Properties
        }


        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)] // "On the Cross Member"
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)] // "Gusset Plate"
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// These are the same readonly connection and database fields that Zone5 declares.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These factory fields have the same generic types as Zone5's section and material
            /// factories, with the LLBranch prefix in their names.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Material;
        }
        #endregion Regions
    }
}
