/*
 * Exposes a steel connection's column, beam and brace inputs to a property editor, split into zone
 * view models that each wrap the same IGPlateCBB connection. Each editable property reads straight
 * from the connection and writes back only when the new value differs, then calls
 * NotifyPropertiesChanged. A paired IsVisible property, and each zone's IsAnyDataActive, ask the
 * connection's IsActive with the same numeric id that tags the property's attributes, so the
 * connection decides what is shown. Section and material pick lists come from
 * ArticleCollectionFactory instances built in each constructor over the connection database,
 * filtered by section shape or material type. Enum-backed settings reach the editor as ints and
 * come back through Enum.Parse.
 */
using System;

namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
        private partial class GPlateCBB_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

            /// <summary>
            /// The number 42 ties this property's PropertyAttribute to the PropertyVisible
            /// attribute on IsVisibleHasLLBrace and to IsActive(42), so all three must change
            /// together. In this zone the flags use ids 42, 43 and 44 with OrderIndex 4, 5 and 6.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(42, "LABEL_SCR_00000196", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "MembersEN", IsLeading = true)]
            public bool HasLLBrace
            {
                get
                {
                    // Nothing is cached here: every read goes to the connection, so a change made
                    // to the connection elsewhere shows up on the next read.
                    return mConnection.HasLLBrace;
                }
                set
                {
                    // Comparing first means that assigning the current value, for example true
                    // when the flag is already true, returns before anything is written. Without
                    // this check every no-op assignment would still raise NotifyPropertiesChanged.
                    if (mConnection.HasLLBrace == value)
                    {
                        return;
                    }
                    // The connection is written before the notification, so anything that rereads
                    // properties in response sees the new flag rather than the old one.
                    mConnection.HasLLBrace = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(42)]
            public bool IsVisibleHasLLBrace
            {
                get
                {
                    // Visibility is not stored in the view model; it is recomputed from the
                    // connection on each read, so it follows whatever state the other settings
                    // have put the connection in.
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// Same read, compare, write and notify pattern as HasLLBrace, keyed on id 43 for both
            /// the attribute and the visibility check.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(43, "LABEL_SCR_00000197", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 5, Html = "MembersEN", IsLeading = true)]
            public bool HasLRBrace
            {
                get
                {
                    return mConnection.HasLRBrace;
                }
                set
                {
                    if (mConnection.HasLRBrace == value)
                    {
                        return;
                    }
                    mConnection.HasLRBrace = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(43)]
            public bool IsVisibleHasLRBrace
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            /// <summary>
            /// Unlike the two brace flags, this property has IsLeading set to false and uses its
            /// own Html key. It keeps the same compare-before-write guard on id 44.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(44, "LABEL_SCR_00000198", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, Html = "AlignBeamsEN", IsLeading = false)]
            public bool AlignBeams
            {
                get
                {
                    return mConnection.AlignBeams;
                }
                set
                {
                    if (mConnection.AlignBeams == value)
                    {
                        return;
                    }
                    mConnection.AlignBeams = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(44)]
            public bool IsVisibleAlignBeams
            {
                get
                {
                    // Reads IsActive(44), the same id as the AlignBeams attribute, so the flag and
                    // its visibility cannot drift apart while the ids match.
                    return mConnection.IsActive(44);
                }
            }

        }



        // Zone3 Column


        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 4)]
		private class GPlateCBB_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database references are readonly and set only in the constructor.
			/// The two factories are created there once and reused for every list request.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			/// <summary>
			/// Builds the section list for the column picker. It is assigned in the constructor
			/// only, so it is never null after construction.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryColumn_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryColumn_Material;
			public GPlateCBB_VM_Zone3(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
                // The predicate receives each item key, looks the section up again through
                // mDatabase.Sections[item] and keeps it only when its shape is IBeam. The lambda
                // reads the mDatabase field at call time, not a copy taken here.
                mArticleFactoryColumn_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam);
                // Same lookup-by-key approach for materials: only entries whose MaterialType is
                // Steel pass the filter.
                mArticleFactoryColumn_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }


			/// <summary>
			/// The || chain stops at the first active id. For example, if only 47 is active, 45 and
			/// 46 are queried and return false, 47 returns true, and 48 and 49 are never asked. The
			/// ids 45 to 49 are the same ones used by this zone's five properties.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				return ( mConnection.IsActive(45)
						 || mConnection.IsActive(46)
						 || mConnection.IsActive(47)
						 || mConnection.IsActive(48)
						 || mConnection.IsActive(49)
					   );
			}

			/// <summary>
			/// Shares id 45 with Column_Section and IsVisibleColumn_Section, so the three must keep
			/// the same number.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(45, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] Column_SectionArticleContent(string[] Criteria)
			{
				// Criteria decides which factory overload runs. Null asks for the unfiltered call,
				// two or more entries pass only the first two, and exactly one entry passes that
				// one.
				if (Criteria == null)
				{
					return mArticleFactoryColumn_Section.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					// For example, with {"A", "B", "C"} the call receives "A" and "B", and "C" is
					// ignored.
					return mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					// This branch also runs for an empty array, where Criteria[0] throws
					// IndexOutOfRangeException. Callers must therefore pass null or at least one
					// entry.
					return mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(46, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
			{
				// Same three-way branching on Criteria as the section list, but it draws from the
				// steel-only material factory.
				if (Criteria == null)
				{
					return mArticleFactoryColumn_Material.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					return mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					return mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(45, "LABEL_SCR_00000199", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
			public string Column_Section
			{
				get
				{
					return mConnection.Column_Section;
				}
				set
				{
					// String == compares ordinally and is case-sensitive. For example, changing
					// "ipe200" to "IPE200" counts as a change, is written through and raises a
					// notification.
					if (mConnection.Column_Section == value)
					{
						return;
					}
					mConnection.Column_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(45)]
			public bool IsVisibleColumn_Section
			{
				get
				{
					// Id 45 matches both the Column_Section attribute and the IsAnyDataActive
					// check above.
					return mConnection.IsActive(45);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(46, "LABEL_SCR_0000019A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string Column_Material
			{
				get
				{
					return mConnection.Column_Material;
				}
				set
				{
					if (mConnection.Column_Material == value)
					{
						return;
					}
					// Written only after the equality guard, so NotifyPropertiesChanged follows
					// every actual change of the material name and no other.
					mConnection.Column_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(46)]
			public bool IsVisibleColumn_Material
			{
				get
				{
					return mConnection.IsActive(46);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(47, "LABEL_SCR_0000019B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, Html = "WebPosEN", IsLeading = true)]
			public int ColumnOrientation
			{
				get
				{
					// Convert.ToInt32 turns the enum into its underlying integer, which is the int
					// key the editor works with.
					return Convert.ToInt32(mConnection.ColumnOrientation);
				}
				set
				{
					// The comparison is done in ints, before any parsing, so choosing the entry
					// that is already current does nothing.
					if (Convert.ToInt32(mConnection.ColumnOrientation) == value)
					{
						return;
					}
					// The int is turned into its decimal string and parsed back into the enum. A
					// key taken from ColumnOrientationList is the cast of a member, so parsing it
					// gives back that same member.
					mConnection.ColumnOrientation = (SteelFrameConnectionElements.SupportOrientation)Enum.Parse(typeof(SteelFrameConnectionElements.SupportOrientation), value.ToString());
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(47)]
			public General.Core.DisplayedKeyValuePair<int>[] ColumnOrientationList
			{
				get
				{
					// A new two-entry array is built on each read. Its keys are casts of the two
					// SupportOrientation members, so they match what the getter above returns for
					// those members.
					return new[] {
						new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SupportOrientation.WebPerpendicularToFrontAxis, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067)
						, new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SupportOrientation.WebParallelToFrontAxis, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068)
					};
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(47)]
			public bool IsVisibleColumnOrientation
			{
				get
				{
					return mConnection.IsActive(47);
				}
			}


			/// <summary>
			/// A plain bool pass-through with id 48 and OrderIndex 3, using the same guard as the
			/// other setters.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(48, "LABEL_SCR_0000010F", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 3, Html = "columnEnd", IsLeading = true)]
			public bool IsColumnEnd
			{
				get
				{
					return mConnection.IsColumnEnd;
				}
				set
				{
					if (mConnection.IsColumnEnd == value)
					{
						return;
					}
					mConnection.IsColumnEnd = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(48)]
			public bool IsVisibleIsColumnEnd
			{
				get
				{
					return mConnection.IsActive(48);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(49, "LABEL_SCR_000001EF", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
			public int SupportingMemberFlangePosition
			{
				get
				{
					// The same enum-to-int conversion as ColumnOrientation, applied to the
					// BuiltUpIFlangePosition value.
					return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
				}
				set
				{
					if (Convert.ToInt32(mConnection.SupportingMemberFlangePosition) == value)
					{
						return;
					}
					// Parsing works as in ColumnOrientation: for example, the key for Top from the
					// list below becomes its decimal string and parses back to Top.
					mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Enum.Parse(typeof(SteelFrameConnectionElements.BuiltUpIFlangePosition), value.ToString());
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(49)]
			public General.Core.DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
			{
				get
				{
					// Offers only Top and Bottom. The same two-entry list is rebuilt in the beam
					// zones for their own flange positions.
					return new[] {
						new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F)
						, new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
					};
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(49)]
			public bool IsVisibleSupportingMemberFlangePosition
			{
				get
				{
					return mConnection.IsActive(49);
				}
			}


		}


		/// <summary>
		/// The range 0 to 2 given here matches the OrderIndex values 0, 1 and 2 used by this zone's
		/// three properties.
		/// </summary>
		[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 2)]
		private class GPlateCBB_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The fields mirror the column zone's, but they belong to this zone's own instance
			/// with its own factories.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRightBeam_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeam_Material;
			public GPlateCBB_VM_Zone4(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
                // Uses the same IBeam-only section filter as the column, built as a separate
                // factory over the same database.
                mArticleFactoryRightBeam_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam);
                mArticleFactoryRightBeam_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }


			public override bool IsAnyDataActive()
			{
				// The same short-circuit test as the column zone, over ids 50 to 52.
				return ( mConnection.IsActive(50)
						 || mConnection.IsActive(51)
						 || mConnection.IsActive(52)
					   );
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(50, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
			{
				// Criteria is handled as in the column lists: null, two or more entries, or
				// otherwise Criteria[0], which throws on an empty array.
				if (Criteria == null)
				{
					return mArticleFactoryRightBeam_Section.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(51, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
			{
				// Same branching, over the steel-only material factory for this zone.
				if (Criteria == null)
				{
					return mArticleFactoryRightBeam_Material.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(50, "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
			public string RightBeam_Section
			{
				get
				{
					return mConnection.RightBeam_Section;
				}
				set
				{
					// The ordinal string guard skips writing and notifying when the section name
					// is unchanged.
					if (mConnection.RightBeam_Section == value)
					{
						return;
					}
					mConnection.RightBeam_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(50)]
			public bool IsVisibleRightBeam_Section
			{
				get
				{
					return mConnection.IsActive(50);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(51, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string RightBeam_Material
			{
				get
				{
					return mConnection.RightBeam_Material;
				}
				set
				{
					if (mConnection.RightBeam_Material == value)
					{
						return;
					}
					// The connection is written before the notification so listeners read the new
					// material name.
					mConnection.RightBeam_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(51)]
			public bool IsVisibleRightBeam_Material
			{
				get
				{
					return mConnection.IsActive(51);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(52, "LABEL_SCR_000001EB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, IsLeading = true)]
			public int RightBeamFlangePosition
			{
				get
				{
					// Returns the flange position enum as its underlying int for the editor.
					return Convert.ToInt32(mConnection.RightBeamFlangePosition);
				}
				set
				{
					if (Convert.ToInt32(mConnection.RightBeamFlangePosition) == value)
					{
						return;
					}
					// Maps the int from the editor back to BuiltUpIFlangePosition through its
					// decimal string. The guard above stops this from running for an unchanged
					// key.
					mConnection.RightBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Enum.Parse(typeof(SteelFrameConnectionElements.BuiltUpIFlangePosition), value.ToString());
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(52)]
			public General.Core.DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
			{
				get
				{
					// Keys are cast from the enum's Top and Bottom members, so they parse back to
					// those members in the setter.
					return new[] {
						new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F)
						, new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
					};
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(52)]
			public bool IsVisibleRightBeamFlangePosition
			{
				get
				{
					return mConnection.IsActive(52);
				}
			}


		}


		/// <summary>
		/// Mirrors the right-beam zone member for member, with ids 53 to 55 in place of 50 to 52.
		/// </summary>
		[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 2)]
		private class GPlateCBB_VM_Zone5 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLeftBeam_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeam_Material;
			public GPlateCBB_VM_Zone5(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
                // The same IBeam-only section filter, in an independent factory for the left beam.
                mArticleFactoryLeftBeam_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam);
                mArticleFactoryLeftBeam_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }


			public override bool IsAnyDataActive()
			{
				// True once any of 53, 54 or 55 is active; later ids are not queried after the
				// first true.
				return ( mConnection.IsActive(53)
						 || mConnection.IsActive(54)
						 || mConnection.IsActive(55)
					   );
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(53, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
			{
				// A null criteria array gives the unfiltered collection. Entries past the second
				// are ignored, and an empty array throws at Criteria[0].
				if (Criteria == null)
				{
					return mArticleFactoryLeftBeam_Section.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(54, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
			{
				// Same criteria handling, over the steel-only material list for the left beam.
				if (Criteria == null)
				{
					return mArticleFactoryLeftBeam_Material.CreateCollection();
				}
				else if (Criteria.Length > 1)
				{
					return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
				else
				{
					return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(53, "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
			public string LeftBeam_Section
			{
				get
				{
					return mConnection.LeftBeam_Section;
				}
				set
				{
					// String equality is ordinal, so a case-only difference in the name still
					// reaches the connection.
					if (mConnection.LeftBeam_Section == value)
					{
						return;
					}
					mConnection.LeftBeam_Section = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(53)]
			public bool IsVisibleLeftBeam_Section
			{
				get
				{
					return mConnection.IsActive(53);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(54, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string LeftBeam_Material
			{
				get
				{
					return mConnection.LeftBeam_Material;
				}
				set
				{
					if (mConnection.LeftBeam_Material == value)
					{
						return;
					}
					// Writes the new material name and then notifies, as in the other zones.
					mConnection.LeftBeam_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(54)]
			public bool IsVisibleLeftBeam_Material
			{
				get
				{
					return mConnection.IsActive(54);
				}
			}


			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(55, "LABEL_SCR_000001EB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, IsLeading = true)]
			public int LeftBeamFlangePosition
			{
				get
				{
					// Returns the underlying int of the left beam's flange position.
					return Convert.ToInt32(mConnection.LeftBeamFlangePosition);
				}
				set
				{
					if (Convert.ToInt32(mConnection.LeftBeamFlangePosition) == value)
					{
						return;
					}
					// The decimal string of the incoming int is parsed back into
					// BuiltUpIFlangePosition and stored on the connection.
					mConnection.LeftBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Enum.Parse(typeof(SteelFrameConnectionElements.BuiltUpIFlangePosition), value.ToString());
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(55)]
			public General.Core.DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
			{
				get
				{
					// The same Top and Bottom pair as the other flange lists, rebuilt as a new
					// array on each read.
					return new[] {
						new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F)
						, new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
					};
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(55)]
			public bool IsVisibleLeftBeamFlangePosition
			{
				get
				{
					return mConnection.IsActive(55);
				}
			}


		}


		[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 6)]
		[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SCR_000001C0", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 7, 11)]
		private partial class GPlateCBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Like the other zones, it holds the connection, the database and two factories that
			/// the constructor fills once.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_Section;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Material;
			public GPlateCBB_VM_Zone6(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
                // Unlike the beam zones, this section filter accepts several shapes: Rectangular,
                // Angle, Pipe, Channel and IBeam. The comparisons run left to right and stop at
                // the first match, so an IBeam section is tested against every earlier shape
                // before it passes.
                mArticleFactoryURBrace_Section = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.Rectangular || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.Channel || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.IBeam);
                // Materials are limited to Steel, the same filter every zone here uses.
                mArticleFactoryURBrace_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
			}


			/// <summary>
			/// Checks twelve ids, 56 through 67, stopping at the first active one. That count
			/// matches the two PropertyGroup ranges on this class, 0 to 6 and 7 to 11, which
			/// together cover twelve positions.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				return ( mConnection.IsActive(56)
						 || mConnection.IsActive(57)
						 || mConnection.IsActive(58)
						 || mConnection.IsActive(59)
						 || mConnection.IsActive(60)
						 || mConnection.IsActive(61)
						 || mConnection.IsActive(62)
						 || mConnection.IsActive(63)
						 || mConnection.IsActive(64)
						 || mConnection.IsActive(65)
						 || mConnection.IsActive(66)
						 || mConnection.IsActive(67)
					   );
			}
		}
	}
}
