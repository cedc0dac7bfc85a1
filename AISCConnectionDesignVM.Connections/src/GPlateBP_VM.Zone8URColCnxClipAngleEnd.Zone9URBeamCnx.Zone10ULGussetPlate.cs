/*
 * Exposes three zones of the GPlateBP connection's inputs to a property editor: Zone8's
 * column-side welds, bolt group, edge distances, hole options and length; Zone9's beam weld pair;
 * and Zone10's gusset plate fields and reinforcement toggle. Each property reads and writes
 * straight through to the IGPlateBP object in mConnection, and the view models keep no copies of
 * the values. Setters skip values equal to the stored one, and otherwise store the value and then
 * call NotifyPropertiesChanged. Attributes bind each property, its IsVisible companion, any
 * dropdown list and any article-content method through one shared GPlateBP index. Zone9 and Zone10
 * build article factories from the database in their constructors, and their content methods use
 * them to supply weld or material choices.
 */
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
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Private Classes

        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {

            #region Properties

            #region URColCnx_CA_SP_welds_Weld

            /// <summary>
            /// Weld entry for this zone, held as a string. The Property attribute's index, label
            /// key and OrderIndex 34 place it in the editor, and the PropertyVisible attribute
            /// below uses the same index, so the two must change together.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_SP_welds_Weld, LabelStrings.LABEL_SCR_0000017D, typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                // Reads the connection on every call, so the editor always shows the connection's
                // current value, even one another zone or the connection itself has changed.
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    // String equality in C# compares by value, so setting the text the connection
                    // already holds returns here without raising a change notification.
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    // Runs only after the store, so anything that reacts to the notification reads
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is computed fresh on each read from the connection's IsActive for this
            /// index; the view model keeps no flag of its own.
            /// </summary>
            [PropertyVisible(GPlateBP.URColCnx_CA_SP_welds_Weld)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_SP_welds_Weld); }
            }

            #endregion

            #region URColCnx_CA_SP_welds_Weld_D

            /// <summary>
            /// Integer companion to the weld string above. It uses the same label key as
            /// URColCnx_CA_BP_welds_Weld_D further down, so both show the same caption.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_SP_welds_Weld_D, LabelStrings.LABEL_SCR_00000172, typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_SP_welds_Weld_D)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_SP_welds_Weld_D); }
            }

            #endregion

            #region URColCnx_CA_WeldedToBeam

            /// <summary>
            /// The connection stores this as a ConnectionTypes value, and the editor sees a plain
            /// int so that it can match entries in URColCnx_CA_WeldedToBeamList by key.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_WeldedToBeam, LabelStrings.LABEL_SCR_00000184, typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 on an enum gives its underlying number, which is the form the
                // dropdown keys use.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam); }
                set
                {
                    // Casting the stored enum to int lets it be compared with the incoming key, so
                    // choosing the entry that is already selected changes nothing.
                    if ((int)mConnection.URColCnx_CA_WeldedToBeam == value) return;
                    // An int-to-enum cast in C# does not check that the number names a defined
                    // member; the dropdown list is what keeps the choices to keys 1 and 2.
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(GPlateBP.URColCnx_CA_WeldedToBeam)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // Only keys 1 and 2 are offered. Picking the second entry passes 2 to the
                    // setter, which stores (ConnectionTypes)2.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                                                              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F) };
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_WeldedToBeam)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_WeldedToBeam); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_nrow

            /// <summary>
            /// Row count of the bolt group. It is stored as given, and the setter does no range
            /// check.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_nrow, LabelStrings.LABEL_SCR_00000081, typeof(AISCStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_nrow); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_ncol

            /// <summary>
            /// Column count of the bolt group. Like the row count, it goes to the connection
            /// unchanged.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_ncol, LabelStrings.LABEL_SCR_00000080, typeof(AISCStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_ncol); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_spaH

            /// <summary>
            /// Horizontal bolt spacing as a Quantity. The QuantitySpecifications string gives the
            /// editor a value written in inches.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_spaH, LabelStrings.LABEL_SCR_00000082, typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // Equality here is whatever Quantity's == operator defines; when it reports
                    // equal, the store and the notification are both skipped.
                    if (mConnection.URColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_spaH); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_spaV

            /// <summary>
            /// Vertical spacing mirrors the horizontal one, with the same 3.0 in specification and
            /// the same write-through setter.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_spaV, LabelStrings.LABEL_SCR_00000083, typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_spaV); }
            }

            #endregion

            #region URColCnx_CA_BP_Leh

            /// <summary>
            /// First of two edge-distance Quantity values, each with a 1.25 in specification; this
            /// one follows the spacing entries at OrderIndex 41.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_Leh, LabelStrings.LABEL_SCR_00000182, typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URColCnx_CA_BP_Leh
            {
                get { return mConnection.URColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Leh == value) return;
                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_Leh)]
            public bool IsVisibleURColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_Leh); }
            }

            #endregion

            #region URColCnx_CA_BP_Lev

            /// <summary>
            /// Second edge distance, at OrderIndex 42, handled exactly like the first.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_Lev, LabelStrings.LABEL_SCR_00000183, typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URColCnx_CA_BP_Lev
            {
                get { return mConnection.URColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Lev == value) return;
                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_Lev)]
            public bool IsVisibleURColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_Lev); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_bolt

            /// <summary>
            /// Bolt entry held as a string on the connection. This zone declares no article list
            /// for it, and it is edited through the same compare, store and notify pattern.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_bolt, LabelStrings.LABEL_SCR_0000007F, typeof(AISCStrings), OrderIndex = 43, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_bolt); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_bolt_HT

            /// <summary>
            /// Hole type, exposed as an int over the connection's HoleTypes value, so the editor
            /// can match it against the four keys in the list below.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_bolt_HT, LabelStrings.LABEL_SCR_0000016D, typeof(AISCStrings), OrderIndex = 44, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(GPlateBP.URColCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 in order. Choosing the third entry sends 2 to the setter, which
                    // stores (HoleTypes)2 on the connection.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                                                              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                                                              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                                                              new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_bolt_HT); }
            }

            #endregion

            #region URColCnx_CA_BP_bolts_bolt_VertSlot

            /// <summary>
            /// Slot direction, exposed as an int over SlotDirection and using the same int-to-enum
            /// pattern as the hole type above.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_bolts_bolt_VertSlot, LabelStrings.LABEL_SCR_0000016E, typeof(AISCStrings), OrderIndex = 45, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(GPlateBP.URColCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, with keys 0 and 1, which the setter casts to SlotDirection.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                                                              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_bolts_bolt_VertSlot); }
            }

            #endregion

            #region URColCnx_CA_BP_welds_Weld

            /// <summary>
            /// Second weld string in this zone, after the bolt entries at OrderIndex 46; it has its
            /// own index and label but shares the FilletWeld Html key.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_welds_Weld, LabelStrings.LABEL_SCR_00000185, typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_welds_Weld)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_welds_Weld); }
            }

            #endregion

            #region URColCnx_CA_BP_welds_Weld_D

            /// <summary>
            /// Integer paired with the weld string above. It reuses label key 00000172 from
            /// URColCnx_CA_SP_welds_Weld_D.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_BP_welds_Weld_D, LabelStrings.LABEL_SCR_00000172, typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.URColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_BP_welds_Weld_D)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_BP_welds_Weld_D); }
            }

            #endregion

            #region URColCnx_CA_SP_L

            /// <summary>
            /// Length as a Quantity with a 10.0 in specification. At OrderIndex 48 it is the last
            /// entry of this zone.
            /// </summary>
            [Property(GPlateBP.URColCnx_CA_SP_L, LabelStrings.LABEL_SCR_00000186, typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URColCnx_CA_SP_L
            {
                get { return mConnection.URColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_L == value) return;
                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URColCnx_CA_SP_L)]
            public bool IsVisibleURColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(GPlateBP.URColCnx_CA_SP_L); }
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// The group's range 0 to 1 matches the OrderIndex values 0 and 1 of this zone's two
        /// properties.
        /// </summary>
        [PropertyGroup(LabelStrings.LABEL_SCR_00000190, typeof(AISCStrings), 0, 1)]
        private class GPlateBP_VM_Zone9 : RegionZoneViewModel
        {

            #region Fields

            /// <summary>
            /// Both references are set once in the constructor and read by every member afterwards,
            /// so this zone always works on the connection and database it was built with.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Source for the weld choices returned by URBeamCnx_DW_BP_welds_WeldArticleContent; it
            /// is built once and reused on each request.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;

            #endregion

            /// <summary>
            /// mDatabase must be assigned before the factory is created, because the factory is
            /// built from mDatabase.Welds.
            /// </summary>
            public GPlateBP_VM_Zone9(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The second argument is null here, whereas Zone10's material factory receives a
                // steel-only predicate in the same position.
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Returns true as soon as either of the zone's two indices is active, and false only
            /// when neither is, so callers can tell whether the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] indexList = { GPlateBP.URBeamCnx_DW_BP_welds_Weld,
                                    GPlateBP.URBeamCnx_DW_BP_welds_Weld_D};

                foreach (var item in indexList)
                    if (mConnection.IsActive(item)) return true;

                return false;
            }

            #region URBeamCnx_DW_BP_welds_WeldArticleContent

            /// <summary>
            /// Shares its index with the URBeamCnx_DW_BP_welds_Weld property, which ties this list
            /// of choices to that entry. The label key matches that of Zone10's reinforcement weld
            /// list.
            /// </summary>
            [PropertyArticleItemsValues(GPlateBP.URBeamCnx_DW_BP_welds_Weld, LabelStrings.LABEL_SCR_00000277, typeof(AISCStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // With no criteria, the factory is asked for its collection with no arguments.
                if (Criteria == null) return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                // A single criterion is passed on as the one argument.
                if (Criteria.Length <= 1) return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);

                // With two or more criteria, only the first two are passed on and any further ones
                // are ignored.
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBeamCnx_DW_BP_welds_Weld

            /// <summary>
            /// String weld entry at OrderIndex 0, the first of the two members in this zone's
            /// group.
            /// </summary>
            [Property(GPlateBP.URBeamCnx_DW_BP_welds_Weld, LabelStrings.LABEL_SCR_00000042, typeof(AISCStrings), OrderIndex = 0, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URBeamCnx_DW_BP_welds_Weld)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(GPlateBP.URBeamCnx_DW_BP_welds_Weld); }
            }

            #endregion

            #region URBeamCnx_DW_BP_welds_Weld_D

            /// <summary>
            /// Integer companion at OrderIndex 1. Its visibility is driven by its own index,
            /// separately from the weld string.
            /// </summary>
            [Property(GPlateBP.URBeamCnx_DW_BP_welds_Weld_D, LabelStrings.LABEL_SCR_00000187, typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.URBeamCnx_DW_BP_welds_Weld_D)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(GPlateBP.URBeamCnx_DW_BP_welds_Weld_D); }
            }

            #endregion
        }

        [PropertyGroup(LabelStrings.LABEL_SCR_00000096, typeof(AISCStrings), 0, 4)]
        [PropertyGroup(LabelStrings.LABEL_SCR_0000018C, typeof(AISCStrings), 5, 9)]
        private partial class GPlateBP_VM_Zone10 : RegionZoneViewModel
        {

            #region Fields

            /// <summary>
            /// Set once in the constructor, like Zone9's fields, and shared by the article
            /// factories and every property.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Supplies the choices for ULBrace_GussetPlate_MaterialArticleContent; its filter is
            /// set up in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
            /// <summary>
            /// Supplies the choices for ULBrace_ReinforcementWeldArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;

            #endregion
            /// <summary>
            /// Assigns the database before building either factory, since both factories read
            /// collections from mDatabase.
            /// </summary>
            public GPlateBP_VM_Zone10(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Only materials whose MaterialType is Steel are offered for the gusset. The
                // predicate looks each item up in Materials by key every time it runs.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // No predicate is given for welds, unlike the material factory above.
                mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Checks ten indices, covering the gusset plate entries and the reinforcement entries,
            /// and returns true at the first active one. For example, if only
            /// ULBrace_ReinforcementWeld_D is active, the loop reaches the tenth item and returns
            /// true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] indexList = { GPlateBP.ULBrace_GussetPlate_t,
                                    GPlateBP.ULBrace_GussetPlate_Material,
                                    GPlateBP.ULBrace_GussetPlate_VerLength,
                                    GPlateBP.ULBrace_GussetPlate_HorLength,
                                    GPlateBP.ULBrace_WithReinforcementArea,
                                    GPlateBP.ULBrace_ReinforcementLength,
                                    GPlateBP.ULBrace_ReinforcementWidth,
                                    GPlateBP.ULBrace_ReinforcementThickness,
                                    GPlateBP.ULBrace_ReinforcementWeld,
                                    GPlateBP.ULBrace_ReinforcementWeld_D};

                foreach (var item in indexList)
                    if (mConnection.IsActive(item)) return true;

                return false;
            }

            #region ULBrace_GussetPlate_MaterialArticleContent

            /// <summary>
            /// Material choices for the gusset. The shared GPlateBP index ties this method to the
            /// ULBrace_GussetPlate_Material property, and the steel-only filter comes from the
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(GPlateBP.ULBrace_GussetPlate_Material, LabelStrings.LABEL_SCR_00000276, typeof(AISCStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // The criteria are handled as in Zone9: null gives the factory's full call with no
                // arguments.
                if (Criteria == null) return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);

                // Only Criteria[0] and Criteria[1] reach the factory; any later entries are
                // dropped.
                return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region ULBrace_ReinforcementWeldArticleContent

            /// <summary>
            /// Weld choices for the reinforcement, built from the factory that was given no filter.
            /// </summary>
            [PropertyArticleItemsValues(GPlateBP.ULBrace_ReinforcementWeld, LabelStrings.LABEL_SCR_00000277, typeof(AISCStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]);

                // Same argument handling as the other content methods: the first two criteria are
                // passed on and the rest are ignored.
                return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region ULBrace_GussetPlate_t

            /// <summary>
            /// Gusset thickness as a Quantity with a 0.75 in specification, at OrderIndex 0 in the
            /// first property group.
            /// </summary>
            [Property(GPlateBP.ULBrace_GussetPlate_t, LabelStrings.LABEL_SCR_00000163, typeof(AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) return;
                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.ULBrace_GussetPlate_t)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(GPlateBP.ULBrace_GussetPlate_t); }
            }

            #endregion

            #region ULBrace_GussetPlate_Material

            /// <summary>
            /// Material held as a string. The values offered for it come from
            /// ULBrace_GussetPlate_MaterialArticleContent, which carries the same index.
            /// </summary>
            [Property(GPlateBP.ULBrace_GussetPlate_Material, LabelStrings.LABEL_SCR_0000002D, typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get { return mConnection.ULBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) return;
                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.ULBrace_GussetPlate_Material)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(GPlateBP.ULBrace_GussetPlate_Material); }
            }

            #endregion

            #region ULBrace_GussetPlate_VerLength

            /// <summary>
            /// Vertical gusset length, with a 32 in specification.
            /// </summary>
            [Property(GPlateBP.ULBrace_GussetPlate_VerLength, LabelStrings.LABEL_SCR_00000164, typeof(AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("32 in")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get { return mConnection.ULBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) return;
                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.ULBrace_GussetPlate_VerLength)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(GPlateBP.ULBrace_GussetPlate_VerLength); }
            }

            #endregion

            #region ULBrace_GussetPlate_HorLength

            /// <summary>
            /// Horizontal gusset length, with a 37 in specification. It follows the vertical length
            /// at OrderIndex 3.
            /// </summary>
            [Property(GPlateBP.ULBrace_GussetPlate_HorLength, LabelStrings.LABEL_SCR_00000165, typeof(AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get { return mConnection.ULBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) return;
                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.ULBrace_GussetPlate_HorLength)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(GPlateBP.ULBrace_GussetPlate_HorLength); }
            }

            #endregion

            #region ULBrace_WithReinforcementArea

            /// <summary>
            /// Boolean toggle at OrderIndex 4, the last entry in the first group's 0 to 4 range.
            /// Its index is also one of the ten checked by IsAnyDataActive.
            /// </summary>
            [Property(GPlateBP.ULBrace_WithReinforcementArea, LabelStrings.LABEL_SCR_00000166, typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                get { return mConnection.ULBrace_WithReinforcementArea; }
                set
                {
                    // Setting the value it already holds returns without a notification, as with
                    // the other properties.
                    if (mConnection.ULBrace_WithReinforcementArea == value) return;
                    mConnection.ULBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateBP.ULBrace_WithReinforcementArea)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                get { return mConnection.IsActive(GPlateBP.ULBrace_WithReinforcementArea); }
            }

            #endregion
        }

        #endregion

    }
}
