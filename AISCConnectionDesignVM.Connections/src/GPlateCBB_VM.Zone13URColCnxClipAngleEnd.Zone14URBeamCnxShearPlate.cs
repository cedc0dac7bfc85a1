/*
 * Exposes two zones of a connection's input form as view-model properties that read and write
 * straight through to the connection object. Each editable value pairs a numeric property ID with
 * a getter that returns the connection's field. Its setter writes the field and raises a change
 * notification only when the value differs. A matching visibility property asks the connection
 * whether that ID is active. The second zone also builds filtered article lists from the
 * connection database for the material, bolt, weld and section pickers, reports whether any of its
 * IDs from 390 through 438 is active, and exchanges its clip type with the form as an int while
 * the connection holds an enum.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
     public partial class GPlateCBB_VM : IConnectionViewModel
     {
          #region Zones

          private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
          {
                /// <summary>
                /// Number of bolt columns under property ID 382; the same ID ties this value to its
                /// IsVisible flag below, and the BoltsGroup Html tag is shared with the four
                /// entries after it.
                /// </summary>
                [Property(382, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup")]
                public int URColCnx_CA_BP_bolts_ncol
                {
                    // The getter reads the connection on every call, so the zone holds no copy of
                    // the value that could go stale.
                    get { return mConnection.URColCnx_CA_BP_bolts_ncol; }
                    set
                    {
                        // Returning early on an equal value means that writing back the value
                        // already shown raises no change notification.
                        if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
                            return;
                        mConnection.URColCnx_CA_BP_bolts_ncol = value;
                        // NotifyPropertiesChanged is called without a property name, so the
                        // notification is not tied to this one property.
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Visibility for ID 382 is left entirely to the connection's IsActive check; the
                /// zone keeps no visibility state of its own.
                /// </summary>
                [PropertyVisible(382)]
                public bool IsVisibleURColCnx_CA_BP_bolts_ncol
                {
                    get { return mConnection.IsActive(382); }
                }


                /// <summary>
                /// The value is a Quantity, which carries its own units; the attribute's
                /// specification text is in inches, here 3.0 in, and the getter and setter pass the
                /// Quantity through without conversion.
                /// </summary>
                [Property(383, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup")]
                [QuantitySpecifications("3.0 in")]
                public Quantity URColCnx_CA_BP_bolts_spaH
                {
                    get { return mConnection.URColCnx_CA_BP_bolts_spaH; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
                            return;
                        mConnection.URColCnx_CA_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(383)]
                public bool IsVisibleURColCnx_CA_BP_bolts_spaH
                {
                    get { return mConnection.IsActive(383); }
                }


                /// <summary>
                /// ID 384 follows the same pattern as 383 with the same 3.0 in specification, but
                /// the two are separate fields on the connection.
                /// </summary>
                [Property(384, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup")]
                [QuantitySpecifications("3.0 in")]
                public Quantity URColCnx_CA_BP_bolts_spaV
                {
                    get { return mConnection.URColCnx_CA_BP_bolts_spaV; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
                            return;
                        mConnection.URColCnx_CA_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(384)]
                public bool IsVisibleURColCnx_CA_BP_bolts_spaV
                {
                    get { return mConnection.IsActive(384); }
                }


                /// <summary>
                /// IDs 385 and 386 share a 1.25 in specification and continue the BoltsGroup tag at
                /// OrderIndex 44 and 45.
                /// </summary>
                [Property(385, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup")]
                [QuantitySpecifications("1.25 in")]
                public Quantity URColCnx_CA_BP_Leh
                {
                    get { return mConnection.URColCnx_CA_BP_Leh; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_Leh == value)
                            return;
                        mConnection.URColCnx_CA_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(385)]
                public bool IsVisibleURColCnx_CA_BP_Leh
                {
                    get { return mConnection.IsActive(385); }
                }


                [Property(386, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup")]
                [QuantitySpecifications("1.25 in")]
                public Quantity URColCnx_CA_BP_Lev
                {
                    get { return mConnection.URColCnx_CA_BP_Lev; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_Lev == value)
                            return;
                        mConnection.URColCnx_CA_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(386)]
                public bool IsVisibleURColCnx_CA_BP_Lev
                {
                    get { return mConnection.IsActive(386); }
                }


                /// <summary>
                /// The weld is held as a string rather than an article object, so equality here is
                /// plain string comparison and a null passes to the connection like any other
                /// value.
                /// </summary>
                [Property(387, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld")]
                public string URColCnx_CA_BP_welds_Weld
                {
                    get { return mConnection.URColCnx_CA_BP_welds_Weld; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_welds_Weld == value)
                            return;
                        mConnection.URColCnx_CA_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(387)]
                public bool IsVisibleURColCnx_CA_BP_welds_Weld
                {
                    get { return mConnection.IsActive(387); }
                }


                /// <summary>
                /// Unlike the Quantity sizes above, Weld_D is an int; it shares the FilletWeld tag
                /// with ID 387.
                /// </summary>
                [Property(388, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld")]
                public int URColCnx_CA_BP_welds_Weld_D
                {
                    get { return mConnection.URColCnx_CA_BP_welds_Weld_D; }
                    set
                    {
                        if (mConnection.URColCnx_CA_BP_welds_Weld_D == value)
                            return;
                        mConnection.URColCnx_CA_BP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(388)]
                public bool IsVisibleURColCnx_CA_BP_welds_Weld_D
                {
                    get { return mConnection.IsActive(388); }
                }


                /// <summary>
                /// ID 389 closes this zone at OrderIndex 48 under the LengthCnx tag, with a 10.0 in
                /// specification.
                /// </summary>
                [Property(389, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx")]
                [QuantitySpecifications("10.0 in")]
                public Quantity URColCnx_CA_SP_L
                {
                    get { return mConnection.URColCnx_CA_SP_L; }
                    set
                    {
                        if (mConnection.URColCnx_CA_SP_L == value)
                            return;
                        mConnection.URColCnx_CA_SP_L = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(389)]
                public bool IsVisibleURColCnx_CA_SP_L
                {
                    get { return mConnection.IsActive(389); }
                }
          }


          [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
          [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
          [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
          [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
          [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
          [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
          private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
          {
                /// <summary>
                /// Connection whose fields every property in this zone reads and writes, and whose
                /// IsActive answers every visibility and activity query here.
                /// </summary>
                private readonly IGPlateCBB mConnection;
                /// <summary>
                /// Database that supplies the materials, bolts, welds and sections listed by the
                /// article factories; the filter lambdas also use it to look items up by key.
                /// </summary>
                private readonly IConnectionDatabase mDatabase;
                /// <summary>
                /// One factory per picker, each created once in the constructor and reused on every
                /// ArticleContent call; two pickers of the same kind still get separate factory
                /// instances.
                /// </summary>
                private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
                private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;
                private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;

                /// <summary>
                /// The constructor stores both references first and then builds all ten factories,
                /// so every picker method can assume its factory exists.
                /// </summary>
                public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
                {
                    mConnection = Connection;
                    mDatabase = Database;

                    // The predicate looks each candidate key up in the database and keeps only
                    // steel materials; the CA material factory below repeats the same filter.
                    mArticleFactoryURBeamCnx_SP_Material = 
                         new ArticleCollectionFactory<Material, MaterialFilter>(
                              mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    // The bolt and weld factories get no predicate, so each lists every entry in
                    // its database collection.
                    mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = 
                         new ArticleCollectionFactory<Bolt, BoltFilter>(
                              mDatabase.Bolts);
                    mArticleFactoryURBeamCnx_SP_SP_welds_Weld = 
                         new ArticleCollectionFactory<Weld, WeldFilter>(
                              mDatabase.Welds);
                    mArticleFactoryURBeamCnx_DW_BP_welds_Weld = 
                         new ArticleCollectionFactory<Weld, WeldFilter>(
                              mDatabase.Welds);
                    // Keeps sections whose shape is Angle or Tee, so the CA angle picker offers
                    // both shapes and excludes all others.
                    mArticleFactoryURBeamCnx_CA_Angle = 
                         new ArticleCollectionFactory<Section, SectionFilter>(
                              mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle 
                                                                    || mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                    mArticleFactoryURBeamCnx_CA_Material = 
                         new ArticleCollectionFactory<Material, MaterialFilter>(
                              mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = 
                         new ArticleCollectionFactory<Bolt, BoltFilter>(
                              mDatabase.Bolts);
                    mArticleFactoryURBeamCnx_CA_SP_welds_Weld = 
                         new ArticleCollectionFactory<Weld, WeldFilter>(
                              mDatabase.Welds);
                    mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = 
                         new ArticleCollectionFactory<Bolt, BoltFilter>(
                              mDatabase.Bolts);
                    mArticleFactoryURBeamCnx_CA_BP_welds_Weld = 
                         new ArticleCollectionFactory<Weld, WeldFilter>(
                              mDatabase.Welds);

                }

                /// <summary>
                /// Reports whether this zone has anything to show by asking the connection about
                /// each of its property IDs in turn.
                /// </summary>
                public override bool IsAnyDataActive()
                {
                     // The list holds every ID from 390 to 438 inclusive, 49 in all; a property
                     // whose ID is not in this list cannot make the zone count as active.
                     foreach (var id in new[] { 390, 391, 392 ,393, 394, 395, 396, 397, 398, 399 ,
                          400, 401, 402, 403, 404, 405, 406, 407, 408, 409 ,
                          410, 411, 412, 413, 414, 415, 416, 417, 418, 419,
                          420, 421, 422, 423, 424, 425, 426, 427, 428, 429,
                          430, 431, 432, 433, 434, 435, 436, 437, 438  })
                     {
                          // The loop stops at the first active ID, so if 390 is active the other
                          // 48 are never queried.
                          if (mConnection.IsActive(id))
                               return true;
                     }

                     // Reached only when none of the 49 IDs is active.
                     return false;
                }


                /// <summary>
                /// Supplies the picker list for ID 393. A null criteria array asks the factory for
                /// its full filtered collection, and otherwise the first one or two criteria are
                /// passed on by position; for example, {"A", "B", "C"} calls CreateCollection("A",
                /// "B") and the third entry is ignored.
                /// </summary>
                [PropertyArticleItemsValues(393, "LABEL_SCR_00000276", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
                {
                    // Null is tested before Length, so the unfiltered call never touches the
                    // array.
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();

                    // A one-element array uses the single-argument overload; an array longer than
                    // two is cut to its first two entries.
                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Bolt list for ID 394, with the same criteria handling as the material list; its
                /// factory has no predicate, so any bolt in the database can appear.
                /// </summary>
                [PropertyArticleItemsValues(394, "LABEL_SCR_0000007F", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Weld list for ID 404; IDs 404, 407, 424 and 436 all use label
                /// LABEL_SCR_00000277, but each reads from its own factory.
                /// </summary>
                [PropertyArticleItemsValues(404, "LABEL_SCR_00000277", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Weld list for ID 407, backed by the DW weld factory and not by the SP one used
                /// for 404.
                /// </summary>
                [PropertyArticleItemsValues(407, "LABEL_SCR_00000277", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Section list for ID 409, drawn from the factory that is limited to Angle and Tee
                /// shapes.
                /// </summary>
                [PropertyArticleItemsValues(409, "LABEL_SCR_00000275", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Steel-only material list for ID 410; it shares label LABEL_SCR_00000276 with the
                /// ID 393 list.
                /// </summary>
                [PropertyArticleItemsValues(410, "LABEL_SCR_00000276", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Bolt list for ID 415; it shares label LABEL_SCR_0000007F with IDs 394 and 427
                /// and uses its own unfiltered factory.
                /// </summary>
                [PropertyArticleItemsValues(415, "LABEL_SCR_0000007F", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Weld list for ID 424, served by the CA SP weld factory.
                /// </summary>
                [PropertyArticleItemsValues(424, "LABEL_SCR_00000277", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Bolt list for ID 427, served by the CA BP bolt factory.
                /// </summary>
                [PropertyArticleItemsValues(427, "LABEL_SCR_0000007F", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }


                /// <summary>
                /// Weld list for ID 436, the last picker in this zone, served by the CA BP weld
                /// factory.
                /// </summary>
                [PropertyArticleItemsValues(436, "LABEL_SCR_00000277", typeof(AISCStrings))]
                public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
                {
                    if (Criteria == null)
                        return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();

                    if (Criteria.Length <= 1)
                        return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

               

                /// <summary>
                /// Exposed as an int so the form can bind it to the key list below, while the
                /// connection stores a GussetConnectorType enum.
                /// </summary>
                [Property(390, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType")]
                public int URBeamCnx_ClipType
                {
                    // Convert.ToInt32 turns the enum into its underlying number, which is compared
                    // against the keys 1, 2 and 3 offered in URBeamCnx_ClipTypeList.
                    get { return Convert.ToInt32(mConnection.URBeamCnx_ClipType); }
                    set
                    {
                        // The stored enum is cast to int for the comparison, so a value equal to
                        // the current number returns before any enum conversion or notification.
                        if ((int)mConnection.URBeamCnx_ClipType == value)
                            return;
                        // The int is cast back to the enum; a C# enum cast accepts any int, so the
                        // value is stored as given whether or not it is one of the listed keys.
                        mConnection.URBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Choices for ID 390 are keys 1, 2 and 3, each paired with localized dropdown
                /// text; the getter builds a new array on every read.
                /// </summary>
                [PropertyValues(390)]
                public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
                {
                    get
                    {
                        return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004)
                       };
                    }
                }

                [PropertyVisible(390)]
                public bool IsVisibleURBeamCnx_ClipType
                {
                    get { return mConnection.IsActive(390); }
                }


                /// <summary>
                /// OrderIndex 1 falls inside the first PropertyGroup range, 0 to 1, together with
                /// the clip type at 0; the setback uses a 0.5 in specification.
                /// </summary>
                [Property(391, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback")]
                [QuantitySpecifications("0.5 in")]
                public Quantity URBrace_GussetPlate_sB
                {
                    get { return mConnection.URBrace_GussetPlate_sB; }
                    set
                    {
                        if (mConnection.URBrace_GussetPlate_sB == value)
                            return;
                        mConnection.URBrace_GussetPlate_sB = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(391)]
                public bool IsVisibleURBrace_GussetPlate_sB
                {
                    get { return mConnection.IsActive(391); }
                }


                /// <summary>
                /// OrderIndex 2 is the start of the second PropertyGroup range, 2 to 16;
                /// URBeamCnx_SP_tp uses a 0.25 in specification.
                /// </summary>
                [Property(392, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html="Single_plate")]
                [QuantitySpecifications("0.25 in")]
                public Quantity URBeamCnx_SP_tp
                {
                    get { return mConnection.URBeamCnx_SP_tp; }
                    set
                    {
                        if (mConnection.URBeamCnx_SP_tp == value)
                            return;
                        mConnection.URBeamCnx_SP_tp = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisible(392)]
                public bool IsVisibleURBeamCnx_SP_tp
                {
                    get { return mConnection.IsActive(392); }
                }
          }
          #endregion
     }
}
