/*
 * Exposes the connection's design parameters to a property editor through two zone view models
 * nested in GPlateCBB_VM. Each editable property reads straight from mConnection. When the value
 * changes, it writes the new value back and then calls NotifyPropertiesChanged; an unchanged value
 * returns early. Each numbered Property attribute pairs with a PropertyVisible getter that has the
 * same number and passes that number to mConnection.IsActive. Choice properties also add a
 * PropertyValues list with that number. The first zone holds factor values and their type
 * selectors; the second receives its connection through its constructor, holds member presence
 * flags, and answers IsAnyDataActive from the connection's activity flags.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;

using LanguageStrings = ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for number 11 comes only from mConnection.IsActive(11), so the connection
            /// alone decides when this entry appears; the getter keeps no state of its own.
            /// </summary>
            [PropertyVisible(11)]
            public bool IsVisibleAlphaCCFactor
            {
                get { return mConnection.IsActive(11); }
            }

            /// <summary>
            /// Number 12 ties this value to IsVisiblePartialSafetyFactorsGammaM0 and to
            /// IsActive(12). Across this zone the OrderIndex is the property number minus six, so
            /// 12 gives 6 and 37 gives 31; keep both in step when inserting a property between
            /// others.
            /// </summary>
            [Property(12, "LABEL_SCR_0000002E", typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM0
            {
                // No copy is kept in the view model; every read goes to mConnection, so a change
                // made elsewhere on the connection shows on the next read.
                get { return mConnection.PartialSafetyFactorsGammaM0; }
                set
                {
                    // Exact double comparison: entering 1.0 over a stored 1.0 returns without
                    // writing or notifying, so an unchanged edit raises no refresh. A NaN never
                    // equals itself, so it always passes this check.
                    if (mConnection.PartialSafetyFactorsGammaM0 == value) return;
                    mConnection.PartialSafetyFactorsGammaM0 = value;
                    // Runs only after the write, so anything reacting to the notification reads
                    // the new value. It is passed no property name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Asks the connection each time it is read, so the answer follows whatever
            /// IsActive(12) reports at that moment.
            /// </summary>
            [PropertyVisible(12)]
            public bool IsVisiblePartialSafetyFactorsGammaM0
            {
                get { return mConnection.IsActive(12); }
            }

            /// <summary>
            /// Number 13 and OrderIndex 7 continue the sequence; the getter, setter and visibility
            /// follow the same pattern as the value above.
            /// </summary>
            [Property(13, "LABEL_SCR_0000002F", typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM1
            {
                get { return mConnection.PartialSafetyFactorsGammaM1; }
                set
                {
                    // Same early return on an equal value. This keeps repeated writes of the value
                    // just read from notifying again.
                    if (mConnection.PartialSafetyFactorsGammaM1 == value) return;
                    mConnection.PartialSafetyFactorsGammaM1 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(13)]
            public bool IsVisiblePartialSafetyFactorsGammaM1
            {
                get { return mConnection.IsActive(13); }
            }

            /// <summary>
            /// Number 14 and OrderIndex 8; the read goes to the connection and the write happens
            /// only on change.
            /// </summary>
            [Property(14, "LABEL_SCR_00000030", typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM2
            {
                get { return mConnection.PartialSafetyFactorsGammaM2; }
                set
                {
                    // An unchanged value stops here, so neither the connection nor the
                    // notification is touched.
                    if (mConnection.PartialSafetyFactorsGammaM2 == value) return;
                    mConnection.PartialSafetyFactorsGammaM2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(14)]
            public bool IsVisiblePartialSafetyFactorsGammaM2
            {
                get { return mConnection.IsActive(14); }
            }

            /// <summary>
            /// Number 15 pairs with IsActive(15) below; OrderIndex 9 keeps the offset of six.
            /// </summary>
            [Property(15, "LABEL_SCR_00000031", typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM3
            {
                get { return mConnection.PartialSafetyFactorsGammaM3; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM3 == value) return;
                    mConnection.PartialSafetyFactorsGammaM3 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(15)]
            public bool IsVisiblePartialSafetyFactorsGammaM3
            {
                get { return mConnection.IsActive(15); }
            }

            /// <summary>
            /// Number 16 with OrderIndex 10. This value sits next to the other factors in the same
            /// Html group.
            /// </summary>
            [Property(16, "LABEL_SCR_00000032", typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM3Ser
            {
                get { return mConnection.PartialSafetyFactorsGammaM3Ser; }
                set
                {
                    // The equality check comes before the write, so the connection's setter is not
                    // called for a repeated value.
                    if (mConnection.PartialSafetyFactorsGammaM3Ser == value) return;
                    mConnection.PartialSafetyFactorsGammaM3Ser = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(16)]
            public bool IsVisiblePartialSafetyFactorsGammaM3Ser
            {
                get { return mConnection.IsActive(16); }
            }

            /// <summary>
            /// Number 17 and OrderIndex 11, wired like the neighbouring factor values.
            /// </summary>
            [Property(17, "LABEL_SCR_00000033", typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM4
            {
                get { return mConnection.PartialSafetyFactorsGammaM4; }
                set 
                { 
                    if (mConnection.PartialSafetyFactorsGammaM4 == value) return; 
                    mConnection.PartialSafetyFactorsGammaM4 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(17)]
            public bool IsVisiblePartialSafetyFactorsGammaM4
            {
                get { return mConnection.IsActive(17); }
            }

            /// <summary>
            /// Number 18 with OrderIndex 12; visibility comes from IsActive(18).
            /// </summary>
            [Property(18, "LABEL_SCR_00000034", typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM5
            {
                get { return mConnection.PartialSafetyFactorsGammaM5; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM5 == value) return;
                    mConnection.PartialSafetyFactorsGammaM5 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(18)]
            public bool IsVisiblePartialSafetyFactorsGammaM5
            {
                get { return mConnection.IsActive(18); }
            }

            /// <summary>
            /// Number 19 and OrderIndex 13, same read-compare-write-notify steps.
            /// </summary>
            [Property(19, "LABEL_SCR_00000035", typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM6Ser
            {
                get { return mConnection.PartialSafetyFactorsGammaM6Ser; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM6Ser == value) return;
                    mConnection.PartialSafetyFactorsGammaM6Ser = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(19)]
            public bool IsVisiblePartialSafetyFactorsGammaM6Ser
            {
                get { return mConnection.IsActive(19); }
            }

            /// <summary>
            /// Number 20 with OrderIndex 14.
            /// </summary>
            [Property(20, "LABEL_SCR_00000036", typeof(LanguageStrings.ENStrings), OrderIndex = 14, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM7
            {
                get { return mConnection.PartialSafetyFactorsGammaM7; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM7 == value) return;
                    mConnection.PartialSafetyFactorsGammaM7 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(20)]
            public bool IsVisiblePartialSafetyFactorsGammaM7
            {
                get { return mConnection.IsActive(20); }
            }

            /// <summary>
            /// Number 21 and OrderIndex 15; a separate stored value from
            /// PartialSafetyFactorsGammaM2, with its own number and visibility.
            /// </summary>
            [Property(21, "LABEL_SCR_00000037", typeof(LanguageStrings.ENStrings), OrderIndex = 15, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM2Section
            {
                get { return mConnection.PartialSafetyFactorsGammaM2Section; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM2Section == value) return;
                    mConnection.PartialSafetyFactorsGammaM2Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(21)]
            public bool IsVisiblePartialSafetyFactorsGammaM2Section
            {
                get { return mConnection.IsActive(21); }
            }

            /// <summary>
            /// Number 22 with OrderIndex 16.
            /// </summary>
            [Property(22, "LABEL_SCR_00000038", typeof(LanguageStrings.ENStrings), OrderIndex = 16, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMc
            {
                get { return mConnection.PartialSafetyFactorsGammaMc; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMc == value) return;
                    mConnection.PartialSafetyFactorsGammaMc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(22)]
            public bool IsVisiblePartialSafetyFactorsGammaMc
            {
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// Number 23 and OrderIndex 17.
            /// </summary>
            [Property(23, "LABEL_SCR_00000039", typeof(LanguageStrings.ENStrings), OrderIndex = 17, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMu
            {
                get { return mConnection.PartialSafetyFactorsGammaMu; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMu == value) return;
                    mConnection.PartialSafetyFactorsGammaMu = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(23)]
            public bool IsVisiblePartialSafetyFactorsGammaMu
            {
                get { return mConnection.IsActive(23); }
            }

            /// <summary>
            /// Number 24 with OrderIndex 18.
            /// </summary>
            [Property(24, "LABEL_SCR_0000003A", typeof(LanguageStrings.ENStrings), OrderIndex = 18, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMsre
            {
                get { return mConnection.PartialSafetyFactorsGammaMsre; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMsre == value) return;
                    mConnection.PartialSafetyFactorsGammaMsre = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(24)]
            public bool IsVisiblePartialSafetyFactorsGammaMsre
            {
                get { return mConnection.IsActive(24); }
            }

            /// <summary>
            /// Number 25 and OrderIndex 19, the last plain factor before the first type selector.
            /// </summary>
            [Property(25, "LABEL_SCR_0000003B", typeof(LanguageStrings.ENStrings), OrderIndex = 19, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMp
            {
                get { return mConnection.PartialSafetyFactorsGammaMp; }
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMp == value) return;
                    mConnection.PartialSafetyFactorsGammaMp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(25)]
            public bool IsVisiblePartialSafetyFactorsGammaMp
            {
                get { return mConnection.IsActive(25); }
            }

            /// <summary>
            /// Exposed as an int because the dropdown keys are ints. The getter converts the
            /// ModificationFactor enum with Convert.ToInt32, so a stored value of 1 reads back as 1
            /// and selects the second entry of FastenersTensionPartialSafetyFactorsTypeList.
            /// </summary>
            [Property(26, "LABEL_SCR_0000003C", typeof(LanguageStrings.ENStrings), OrderIndex = 20, Html = "NationalAnnexParameters", IsLeading = true)]
            public int FastenersTensionPartialSafetyFactorsType
            {
                get { return System.Convert.ToInt32(mConnection.FastenersTensionPartialSafetyFactorsType); }
                set 
                { 
                    // Compares on the enum's integer value, so picking the entry that is already
                    // selected returns before any write or notification.
                    if (((int)mConnection.FastenersTensionPartialSafetyFactorsType == value)) return;
                    // The cast accepts any int without checking that ModificationFactor defines
                    // it. Values chosen in the editor come from the keys of the list below, 0 and
                    // 1 here.
                    mConnection.FastenersTensionPartialSafetyFactorsType = (ENConnectionDesign.ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 26 ties this list to the selector above. A new array is built on every read,
            /// and each pair holds the stored key and its localized text.
            /// </summary>
            [PropertyValues(26)]
            public DisplayedKeyValuePair<int>[] FastenersTensionPartialSafetyFactorsTypeList { get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_00000010 ),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000011 )
                    };
                }
            }
            /// <summary>
            /// Controls the selector only; its list is tied by number 26 and has no visibility
            /// getter of its own.
            /// </summary>
            [PropertyVisible(26)]
            public bool IsVisibleFastenersTensionPartialSafetyFactorsType
            {
                get { return mConnection.IsActive(26); }
            }

            /// <summary>
            /// Number 27 and OrderIndex 21; a plain double like the factors above, placed after its
            /// type selector.
            /// </summary>
            [Property(27, "LABEL_SCR_0000003D", typeof(LanguageStrings.ENStrings), OrderIndex = 21, Html = "NationalAnnexParameters", IsLeading = true)]
            public double FastenersPartialSafetyFactorsGammaMsTension
            {
                get { return mConnection.FastenersPartialSafetyFactorsGammaMsTension; }
                set
                {
                    if (mConnection.FastenersPartialSafetyFactorsGammaMsTension == value) return;
                    mConnection.FastenersPartialSafetyFactorsGammaMsTension = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(27)]
            public bool IsVisibleFastenersPartialSafetyFactorsGammaMsTension
            {
                get { return mConnection.IsActive(27); }
            }

            /// <summary>
            /// Mirrors the tension selector: same conversion in the getter, same enum cast in the
            /// setter, and a list with the same two keys and texts.
            /// </summary>
            [Property(28, "LABEL_SCR_0000003E", typeof(LanguageStrings.ENStrings), OrderIndex = 22, Html = "NationalAnnexParameters", IsLeading = true)]
            public int FastenersShearPartialSafetyFactorsType
            {
                get { return System.Convert.ToInt32(mConnection.FastenersShearPartialSafetyFactorsType); }
                set
                {
                    // Selecting the current entry again leaves the connection untouched.
                    if (((int)mConnection.FastenersShearPartialSafetyFactorsType == value)) return;
                    // As with the tension selector, the cast does not range-check; the keys
                    // offered below are 0 and 1.
                    mConnection.FastenersShearPartialSafetyFactorsType = (ENConnectionDesign.ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Rebuilt on each read like the other lists; key order here is the order the entries
            /// are listed.
            /// </summary>
            [PropertyValues(28)]
            public DisplayedKeyValuePair<int>[] FastenersShearPartialSafetyFactorsTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_00000010 ),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000011 )
                    };
                }
            }
            [PropertyVisible(28)]
            public bool IsVisibleFastenersShearPartialSafetyFactorsType
            {
                get { return mConnection.IsActive(28); }
            }

            /// <summary>
            /// Number 29 and OrderIndex 23, the shear counterpart of the tension value at number
            /// 27.
            /// </summary>
            [Property(29, "LABEL_SCR_0000003F", typeof(LanguageStrings.ENStrings), OrderIndex = 23, Html = "NationalAnnexParameters", IsLeading = true)]
            public double FastenersPartialSafetyFactorsGammaMsShear
            {
                get { return mConnection.FastenersPartialSafetyFactorsGammaMsShear; }
                set
                {
                    if (mConnection.FastenersPartialSafetyFactorsGammaMsShear == value) return;
                    mConnection.FastenersPartialSafetyFactorsGammaMsShear = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleFastenersPartialSafetyFactorsGammaMsShear
            {
                get { return mConnection.IsActive(29); }
            }

            /// <summary>
            /// Number 30 with OrderIndex 24. The second value, number 31, has its own entry and
            /// visibility flag.
            /// </summary>
            [Property(30, "LABEL_SCR_00000040", typeof(LanguageStrings.ENStrings), OrderIndex = 24, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingLambdaLT_x1
            {
                get { return mConnection.LateralTorsionBucklingLambdaLT_x1; }
                set
                {
                    if (mConnection.LateralTorsionBucklingLambdaLT_x1 == value) return;
                    mConnection.LateralTorsionBucklingLambdaLT_x1 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(30)]
            public bool IsVisibleLateralTorsionBucklingLambdaLT_x1
            {
                get { return mConnection.IsActive(30); }
            }

            /// <summary>
            /// Number 31 and OrderIndex 25; stored separately from the value at number 30, with no
            /// link between them in this view model.
            /// </summary>
            [Property(31, "LABEL_SCR_00000041", typeof(LanguageStrings.ENStrings), OrderIndex = 25, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingLambdaLT_x2
            {
                get { return mConnection.LateralTorsionBucklingLambdaLT_x2; }
                set
                {
                    if (mConnection.LateralTorsionBucklingLambdaLT_x2 == value) return;
                    mConnection.LateralTorsionBucklingLambdaLT_x2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleLateralTorsionBucklingLambdaLT_x2
            {
                get { return mConnection.IsActive(31); }
            }

            /// <summary>
            /// Unlike the other selectors, this one's list offers keys 1 and 2, so key 0 cannot be
            /// picked from the editor. A stored 0 reads back as 0, which matches no entry in the
            /// list.
            /// </summary>
            [Property(32, "LABEL_SCR_00000042", typeof(LanguageStrings.ENStrings), OrderIndex = 26, Html = "NationalAnnexParameters", IsLeading = true)]
            public int LateralTorsionBucklingAlphaLTFactorType
            {
                get { return System.Convert.ToInt32(mConnection.LateralTorsionBucklingAlphaLTFactorType); }
                set
                {
                    // Integer comparison against the enum, so choosing the entry already shown
                    // does nothing.
                    if (((int)mConnection.LateralTorsionBucklingAlphaLTFactorType == value)) return;
                    mConnection.LateralTorsionBucklingAlphaLTFactorType = (ENConnectionDesign.ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(32)]
            public DisplayedKeyValuePair<int>[] LateralTorsionBucklingAlphaLTFactorTypeList
            {
                get
                {
                    // Key 1 uses the same text, DROPDOWN_SCR_00000011, as key 1 in the other
                    // lists. Key 2 adds DROPDOWN_SCR_00000012; choosing it stores
                    // (ModificationFactor)2 on the connection.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000011 ),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.ENStrings.DROPDOWN_SCR_00000012 )
                    };
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleLateralTorsionBucklingAlphaLTFactorType
            {
                get { return mConnection.IsActive(32); }
            }

            /// <summary>
            /// Number 33 and OrderIndex 27; visibility comes from IsActive(33).
            /// </summary>
            [Property(33, "LABEL_SCR_00000043", typeof(LanguageStrings.ENStrings), OrderIndex = 27, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingAlphaLT_x1
            {
                get { return mConnection.LateralTorsionBucklingAlphaLT_x1; }
                set
                {
                    if (mConnection.LateralTorsionBucklingAlphaLT_x1 == value) return;
                    mConnection.LateralTorsionBucklingAlphaLT_x1 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleLateralTorsionBucklingAlphaLT_x1
            {
                get { return mConnection.IsActive(33); }
            }

            /// <summary>
            /// Number 34 with OrderIndex 28, handled like its partner at number 33.
            /// </summary>
            [Property(34, "LABEL_SCR_00000044", typeof(LanguageStrings.ENStrings), OrderIndex = 28, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingAlphaLT_x2
            {
                get { return mConnection.LateralTorsionBucklingAlphaLT_x2; }
                set
                {
                    if (mConnection.LateralTorsionBucklingAlphaLT_x2 == value) return;
                    mConnection.LateralTorsionBucklingAlphaLT_x2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(34)]
            public bool IsVisibleLateralTorsionBucklingAlphaLT_x2
            {
                get { return mConnection.IsActive(34); }
            }

            /// <summary>
            /// Uses keys 0 and 1, like the fastener selectors, rather than the 1 and 2 of the
            /// selector at number 32.
            /// </summary>
            [Property(35, "LABEL_SCR_00000045", typeof(LanguageStrings.ENStrings), OrderIndex = 29, Html = "NationalAnnexParameters", IsLeading = true)]
            public int LateralTorsionBucklingModificationFactorType
            {
                get { return System.Convert.ToInt32(mConnection.LateralTorsionBucklingModificationFactorType); }
                set
                {
                    // Returns early when the chosen key equals the stored enum's integer value.
                    if (((int)mConnection.LateralTorsionBucklingModificationFactorType == value)) return;
                    mConnection.LateralTorsionBucklingModificationFactorType = (ENConnectionDesign.ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 35 links this list to the selector; the two entries are created fresh on each
            /// read.
            /// </summary>
            [PropertyValues(35)]
            public DisplayedKeyValuePair<int>[] LateralTorsionBucklingModificationFactorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_00000010),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000011)
                    };
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleLateralTorsionBucklingModificationFactorType
            {
                get { return mConnection.IsActive(35); }
            }

            /// <summary>
            /// Number 36 and OrderIndex 30; a double stored separately from the type chosen at
            /// number 35.
            /// </summary>
            [Property(36, "LABEL_SCR_00000046", typeof(LanguageStrings.ENStrings), OrderIndex = 30, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingModificationFactor
            {
                get { return mConnection.LateralTorsionBucklingModificationFactor; }
                set
                {
                    if (mConnection.LateralTorsionBucklingModificationFactor == value) return;
                    mConnection.LateralTorsionBucklingModificationFactor = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleLateralTorsionBucklingModificationFactor
            {
                get { return mConnection.IsActive(36); }
            }

            /// <summary>
            /// Number 37 and OrderIndex 31, the last entry of this zone and the end of its
            /// numbering.
            /// </summary>
            [Property(37, "LABEL_SCR_00000047", typeof(LanguageStrings.ENStrings), OrderIndex = 31, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingBetaFactor
            {
                get { return mConnection.LateralTorsionBucklingBetaFactor; }
                set
                {
                    if (mConnection.LateralTorsionBucklingBetaFactor == value) return;
                    mConnection.LateralTorsionBucklingBetaFactor = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(37)]
            public bool IsVisibleLateralTorsionBucklingBetaFactor
            {
                get { return mConnection.IsActive(37); }
            }
        }

        [PropertyGroup("LABEL_SCR_000001BF", typeof(LanguageStrings.ENStrings), 0, 6)]
        private partial class GPlateCBB_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor and readonly afterwards. Every property of this zone and
            /// IsAnyDataActive go through it.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Set once from the constructor and readonly afterwards.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Takes both references as given and keeps them for the zone's lifetime.
            /// </summary>
            public GPlateCBB_VM_Zone2(ENConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// Tells the owner whether this zone has anything to show. It walks the fixed indices
            /// 38 through 44 in order and returns true at the first active one; if only 40 is
            /// active, it checks 38, 39 and 40 and stops. With none active, it returns false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The index array is allocated on every call. A numbered property added to this
                // zone needs its number added here as well, or the zone can be reported as empty
                // while that property is active.
                foreach (int idx in new int[] { 38, 39, 40, 41, 42, 43, 44 })
                {
                    if (mConnection.IsActive(idx)) return true;
                }
                return false;
            }

            /// <summary>
            /// Number 38 with OrderIndex 0 starts this zone's own sequence; here the OrderIndex is
            /// the number minus 38.
            /// </summary>
            [Property(38, "LABEL_SCR_00000004", typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "MembersEN", IsLeading = true)]
            public bool HasRightBeam
            {
                get { return mConnection.HasRightBeam; }
                set
                {
                    // Setting the flag to its current value does nothing, so only a real toggle
                    // writes and notifies.
                    if (mConnection.HasRightBeam == value) return;
                    mConnection.HasRightBeam = value;
                    // Notifying after the write means any getter re-read in response already sees
                    // the toggled flag.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(38)]
            public bool IsVisibleHasRightBeam
            {
                get { return mConnection.IsActive(38); }
            }

            /// <summary>
            /// Number 39 and OrderIndex 1, wired the same way as HasRightBeam.
            /// </summary>
            [Property(39, "LABEL_SCR_00000005", typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "MembersEN", IsLeading = true)]
            public bool HasLeftBeam
            {
                get { return mConnection.HasLeftBeam; }
                set
                {
                    if (mConnection.HasLeftBeam == value) return;
                    mConnection.HasLeftBeam = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(39)]
            public bool IsVisibleHasLeftBeam
            {
                get { return mConnection.IsActive(39); }
            }

            /// <summary>
            /// Number 40 with OrderIndex 2; visibility comes from IsActive(40).
            /// </summary>
            [Property(40, "LABEL_SCR_00000194", typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "MembersEN", IsLeading = true)]
            public bool HasURBrace
            {
                get { return mConnection.HasURBrace; }
                set
                {
                    if (mConnection.HasURBrace == value) return;
                    mConnection.HasURBrace = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(40)]
            public bool IsVisibleHasURBrace
            {
                get { return mConnection.IsActive(40); }
            }

            /// <summary>
            /// Number 41 and OrderIndex 3, the last flag shown in this zone. Its index is among
            /// those IsAnyDataActive checks.
            /// </summary>
            [Property(41, "LABEL_SCR_00000195", typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "MembersEN", IsLeading = true)]
            public bool HasULBrace
            {
                get { return mConnection.HasULBrace; }
                set
                {
                    if (mConnection.HasULBrace == value) return;
                    mConnection.HasULBrace = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(41)]
            public bool IsVisibleHasULBrace
            {
                get { return mConnection.IsActive(41); }
            }
        }
    }
}
