/*
 * Turns the model's cross-sections and materials into STAAD properties through m_openStaadHandler.
 * Sections are sorted by shape: circles, rectangles, tees and trapezoids are built from their
 * dimensions, and every other recognised shape goes through a user-provided table (UPT). The _SPro
 * variants take an isPhysical flag that picks the physical-member or the analytical-member form of
 * each property. Materials go through three steps: ResetMaterials clears existing assignments,
 * CreateMaterials fills m_materials and defines each material once, and AssignMaterials then reads
 * m_materials, so it must run after CreateMaterials.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using STAADLibBentley;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{
	internal partial class StaadWriter
	{
		/// <summary>
		/// Returns the handle of a physical-member property, or 0 when the UPT route fails to add
		/// its table row. Unrecognised shapes throw ArgumentException carrying the section name.
		/// </summary>
		private int CreatePrismaticSectionProperty(SectionData section)
		{
			switch (section.Section.Shape)
			{
				case SectionShape.Channel:
				case SectionShape.CChannel:
					return CreateUPTSectionProperty(section, UserTableType.ChannelTable);

				case SectionShape.Circle:
					return m_openStaadHandler.CreatePrismaticCirclePhysicalProperty(section.GetPropertyValue("YD"));

				case SectionShape.Pipe:
				case SectionShape.ElbowPipe:
					return CreateUPTSectionProperty(section, UserTableType.TubeTable);

				case SectionShape.Angle:
				case SectionShape.SmartAngle:
					return CreateUPTSectionProperty(section, UserTableType.AngleTable);

				case SectionShape.LangleUnequal:
					return CreateUPTSectionProperty(section, UserTableType.DoubleAngleTable);

				case SectionShape.I:
				case SectionShape.W:
				case SectionShape.S:
				case SectionShape.WFHorizontal:
				case SectionShape.ITaper:
					return CreateUPTSectionProperty(section, UserTableType.WideFlangeTable);

				case SectionShape.BuiltupT:
				case SectionShape.WTSection:
				case SectionShape.CShape:
				case SectionShape.MC:
					return CreateUPTSectionProperty(section, UserTableType.PipeTable);

				case SectionShape.Rectangle:
					return m_openStaadHandler.CreatePrismaticRectanglePhysicalProperty(section.GetPropertyValue("YD"), section.GetPropertyValue("ZD"));

				case SectionShape.Tee:
				case SectionShape.SmartTee:
				case SectionShape.STee:
				case SectionShape.Tsection:
					{
						// The stem depth passed below is the total depth minus the flange
						// thickness, so depth 300 with TF 20 gives a stem of 280.
						double depth = section.GetPropertyValue("D", "YD");
						return m_openStaadHandler.CreatePrismaticTeePhysicalProperty(depth, section.GetPropertyValue("BF", "WF"), depth - section.GetPropertyValue("TF"), section.GetPropertyValue("TW"));
					}

				case SectionShape.Trapezoid:
					return m_openStaadHandler.CreatePrismaticTrapezoidalPhysicalProperty(section.GetPropertyValue("YD"), section.GetPropertyValue("ZD"), section.GetPropertyValue("ZB"));

				case SectionShape.Diamond:
				case SectionShape.Slab:
				case SectionShape.Jsection:
				case SectionShape.Arbitrary:
				case SectionShape.Ellipse:
				case SectionShape.ECShape:
				case SectionShape.GeneralTaper:
				case SectionShape.EllipticalTaper:
				case SectionShape.IncludedAngle:
				case SectionShape.Ibeam:
				case SectionShape.QuadArbitrary:
				case SectionShape.AngleCajon:
				case SectionShape.RCircleCjacket:
				case SectionShape.HexagonalSolid:
					return CreateUPTSectionProperty(section, UserTableType.PrismaticTable);

				default:
					throw new ArgumentException(string.Format(Resources.Import.ERROR_UnknownShapeForSection, section.Section.Name));
			}
		}

		/// <summary>
		/// Same shape dispatch as CreatePrismaticSectionProperty, with two differences: isPhysical
		/// chooses between the physical-member and the analytical-member property of each kind, and
		/// Rectangle and Tee sections that report IsUPT() go to a UPT table rather than being built
		/// from their dimensions.
		/// </summary>
		private int CreatePrismaticSectionProperty_SPro(SectionData section, bool isPhysical)
		{
			section.Properties.GetValue("AX");
			section.Properties.GetValue("AY");
			section.Properties.GetValue("AZ");
			section.Properties.GetValue("IX");
			section.Properties.GetValue("IY");
			section.Properties.GetValue("IZ");
			switch (section.Section.Shape)
			{
				case SectionShape.Channel:
				case SectionShape.CChannel:
					return CreateUPTSectionProperty_SPro(section, UserTableType.ChannelTable, isPhysical);

				case SectionShape.Circle:
					{
						double yd = section.GetPropertyValue("YD");
						if (isPhysical)
						{
							return m_openStaadHandler.CreatePrismaticCirclePhysicalProperty(yd);
						}
						return m_openStaadHandler.CreatePrismaticCircleProperty(yd);
					}

				case SectionShape.Pipe:
				case SectionShape.ElbowPipe:
					return CreateUPTSectionProperty_SPro(section, UserTableType.TubeTable, isPhysical);

				case SectionShape.Angle:
				case SectionShape.SmartAngle:
					return CreateUPTSectionProperty_SPro(section, UserTableType.AngleTable, isPhysical);

				case SectionShape.LangleUnequal:
					return CreateUPTSectionProperty_SPro(section, UserTableType.DoubleAngleTable, isPhysical);

				case SectionShape.I:
				case SectionShape.W:
				case SectionShape.S:
				case SectionShape.WFHorizontal:
				case SectionShape.ITaper:
					return CreateUPTSectionProperty_SPro(section, UserTableType.WideFlangeTable, isPhysical);

				case SectionShape.BuiltupT:
				case SectionShape.WTSection:
				case SectionShape.CShape:
				case SectionShape.MC:
					return CreateUPTSectionProperty_SPro(section, UserTableType.PipeTable, isPhysical);

				case SectionShape.Rectangle:
					{
						// A rectangle flagged as UPT is written to the prismatic table. Otherwise
						// it is built only from YD and ZD.
						if (section.IsUPT())
						{
							return CreateUPTSectionProperty_SPro(section, UserTableType.PrismaticTable, isPhysical);
						}
						double yd = section.GetPropertyValue("YD");
						double zd = section.GetPropertyValue("ZD");
						if (isPhysical)
						{
							return m_openStaadHandler.CreatePrismaticRectanglePhysicalProperty(yd, zd);
						}
						return m_openStaadHandler.CreatePrismaticRectangleProperty(yd, zd);
					}

				case SectionShape.Tee:
				case SectionShape.SmartTee:
				case SectionShape.STee:
				case SectionShape.Tsection:
					{
						// Unlike the non-SPro path, a UPT tee goes to the tee table here.
						if (section.IsUPT())
						{
							return CreateUPTSectionProperty_SPro(section, UserTableType.TeeTable, isPhysical);
						}
						double depth = section.GetPropertyValue("D", "YD");
						double flangeWidth = section.GetPropertyValue("BF", "WF");
						double stemDepth = depth - section.GetPropertyValue("TF");
						double webThickness = section.GetPropertyValue("TW");
						if (isPhysical)
						{
							return m_openStaadHandler.CreatePrismaticTeePhysicalProperty(depth, flangeWidth, stemDepth, webThickness);
						}
						return m_openStaadHandler.CreatePrismaticTeeProperty(depth, flangeWidth, stemDepth, webThickness);
					}

				case SectionShape.Trapezoid:
					{
						double yd = section.GetPropertyValue("YD");
						double zd = section.GetPropertyValue("ZD");
						double zb = section.GetPropertyValue("ZB");
						if (isPhysical)
						{
							return m_openStaadHandler.CreatePrismaticTrapezoidalPhysicalProperty(yd, zd, zb);
						}
						return m_openStaadHandler.CreatePrismaticTrapezoidalProperty(yd, zd, zb);
					}

				case SectionShape.Diamond:
				case SectionShape.Slab:
				case SectionShape.Jsection:
				case SectionShape.Arbitrary:
				case SectionShape.Ellipse:
				case SectionShape.ECShape:
				case SectionShape.GeneralTaper:
				case SectionShape.EllipticalTaper:
				case SectionShape.IncludedAngle:
				case SectionShape.Ibeam:
				case SectionShape.QuadArbitrary:
				case SectionShape.AngleCajon:
				case SectionShape.RCircleCjacket:
				case SectionShape.HexagonalSolid:
					return CreateUPTSectionProperty_SPro(section, UserTableType.PrismaticTable, isPhysical);

				default:
					throw new ArgumentException(string.Format(Resources.Import.ERROR_UnknownShapeForSection, section.Section.Name));
			}
		}

		/// <summary>
		/// Adds the section as a row of a table of tableType under its STAAD name, then creates a
		/// physical-member property from that row. Returns 0, not a negative value, when
		/// AddUPTProperty reports failure, so callers must treat 0 as "no property".
		/// </summary>
		private int CreateUPTSectionProperty(SectionData sectionData, UserTableType tableType)
		{
			string name = sectionData.Section.STAADName(m_uptSectionNames);
			int tableNumber;
			if (AddUPTProperty(sectionData, name, tableType, out tableNumber))
			{
				return m_openStaadHandler.CreatePMemberPropertyFromUPTTable(tableNumber, name);
			}
			return 0;
		}

		/// <summary>
		/// Works like CreateUPTSectionProperty, but a physical member gets a property from
		/// CreatePMemberPropertyFromUPTTable and an analytical member gets one from
		/// CreatePropertyFromUPTTable. Failure to add the row still returns 0.
		/// </summary>
		private int CreateUPTSectionProperty_SPro(SectionData sectionData, UserTableType tableType, bool isPhysical)
		{
			string name = sectionData.Section.STAADName(m_uptSectionNames);
			int tableNumber;
			if (AddUPTProperty_SPro(sectionData, name, tableType, out tableNumber))
			{
				if (isPhysical)
				{
					return m_openStaadHandler.CreatePMemberPropertyFromUPTTable(tableNumber, name);
				}
				return m_openStaadHandler.CreatePropertyFromUPTTable(tableNumber, name);
			}
			return 0;
		}

		/// <summary>
		/// Both arguments must be absolute paths, or the Uri constructor throws. A relativeTo
		/// ending in a file name is treated as that file's folder: relativeTo C:\a\b\model.std and
		/// path C:\a\c\x.upt give "../c/x.upt", with forward slashes and URI escaping.
		/// </summary>
		private string GetRelativePath(string relativeTo, string path)
		{
			Uri uri = new Uri(relativeTo);
			Uri to = new Uri(path);
			return uri.MakeRelativeUri(to).OriginalString;
		}

		/// <summary>
		/// Builds a physical-member property from a section whose data lives in an external table
		/// file. Returns -1 when the section has no FilePath or the table cannot be created.
		/// externalUPTDirectory maps each resolved file path to its table number, so sections
		/// sharing a file reuse one table.
		/// </summary>
		private int CreateExternalSectionProperty(Section section, ref Dictionary<string, int> externalUPTDirectory)
		{
			SectionProfile sectionProfile = section.SectionProfile;
			string filePath = section.Properties.Get<string>("FilePath");
			if (string.IsNullOrEmpty(filePath))
			{
				return -1;
			}
			// If the stored path does not exist and the model's own path is known, the file is
			// looked for by name in the model file's folder. The new path is not checked for
			// existence here, and the handler call decides.
			if (!string.IsNullOrEmpty(m_modelFilePath) && !File.Exists(filePath))
			{
				filePath = Path.Combine(Path.GetDirectoryName(m_modelFilePath), Path.GetFileName(filePath));
			}
			int tableNumber;
			if (externalUPTDirectory.ContainsKey(filePath))
			{
				tableNumber = externalUPTDirectory[filePath];
			}
			else
			{
				// A new table is cached and recorded in m_usedUserProvidedTables only when the
				// handler returns a positive number. A failed file is therefore retried for each
				// section that names it.
				tableNumber = m_openStaadHandler.CreateUPTTableFromExternalFile(filePath);
				if (tableNumber <= 0)
				{
					return -1;
				}
				externalUPTDirectory.Add(filePath, tableNumber);
				m_usedUserProvidedTables.Add(tableNumber);
			}
			if (tableNumber <= 0)
			{
				return -1;
			}
			// The property takes the section's own Name, not the STAADName used for UPT sections.
			return m_openStaadHandler.CreatePMemberPropertyFromUPTTable(tableNumber, section.Name);
		}

		/// <summary>
		/// Creates a general prismatic physical property from the section's raw values. The handler
		/// reads the array by position, so the order must stay AX, AY, AZ, IX, IY, IZ, YD, ZD, YB,
		/// ZB.
		/// </summary>
		private int CreateGenericSectionProperty(Section section)
		{
			double ax = section.Properties.GetValue("AX");
			double ay = section.Properties.GetValue("AY");
			double az = section.Properties.GetValue("AZ");
			double ix = section.Properties.GetValue("IX");
			double iy = section.Properties.GetValue("IY");
			double iz = section.Properties.GetValue("IZ");
			double yd = section.Properties.GetValue("YD");
			double zd = section.Properties.GetValue("ZD");
			double yb = section.Properties.GetValue("YB");
			double zb = section.Properties.GetValue("ZB");
			double[] inPropertyarr = new double[10] { ax, ay, az, ix, iy, iz, yd, zd, yb, zb };
			return m_openStaadHandler.CreatePrismaticGeneralPhysicalProperty(inPropertyarr);
		}

		/// <summary>
		/// Removes materials from every analytical beam in m_modelData, every physical member in
		/// m_stdpModel and every plate. Each removal call is made only for a kind that has at least
		/// one ID.
		/// </summary>
		private void ResetMaterials()
		{
			int[] beamIds = (from member in m_modelData.Model.Members
							select m_reader.GetBeamInfo(member).ID).ToArray();
			int[] pMemberIds = (from member in m_stdpModel.Members
						   select m_reader.GetPhysicalMemberInfo(member).ID).ToArray();
			int[] plateIds = (from plate in m_modelData.Model.Surfaces
							 select m_reader.GetPlateInfo(plate).ID).ToArray();
			if (beamIds.Length != 0)
			{
				m_openStaadHandler.RemoveMaterialFromEntity(STAADEntityType.MemberEntity, beamIds);
			}
			if (pMemberIds.Length != 0)
			{
				m_openStaadHandler.RemoveMaterialFromEntity(STAADEntityType.PhysicalMemberEntity, pMemberIds);
			}
			if (plateIds.Length != 0)
			{
				m_openStaadHandler.RemoveMaterialFromEntity(STAADEntityType.PlateEntity, plateIds);
			}
		}

		/// <summary>
		/// Rebuilds m_materials from scratch. Each key is a material and maps entity kinds (MEMBER,
		/// PMEMBER, PLATE) to lists of STAAD IDs. Only materials whose MaterialProfile has
		/// Properties are collected, and each collected material is defined once, whatever the
		/// number of entities that use it.
		/// </summary>
		private void CreateMaterials()
		{
			m_materials = new Dictionary<Material, Dictionary<int, List<int>>>();
			// Analytical beams are reached through the mesh map of each physical member. Only
			// beams of type PhysicalGenericBeam are recorded, as MEMBER entities.
			foreach (Member member in m_stdpModel.Members)
			{
				foreach (MemberMap item in m_modelData.MeshModelMap.MemberToBeams.MemberMapAttachedTo(member))
				{
					foreach (Member beam in item.Beams)
					{
						m_runner.Ping();
						if (beam.Material?.MaterialProfile?.Properties != null && beam.MemberType == MemberType.PhysicalGenericBeam)
						{
							m_materials.Add(beam.Material, MEMBER, m_reader.GetBeamInfo(beam).ID);
						}
					}
				}
			}
			// Physical members of any type other than PhysicalGenericBeam are recorded as PMEMBER.
			// This keeps the two passes from giving one material to both a beam and its physical
			// member.
			foreach (Member physicalMember in m_stdpModel.Members)
			{
				m_runner.Ping();
				if (physicalMember.Material?.MaterialProfile?.Properties != null && physicalMember.MemberType != MemberType.PhysicalGenericBeam)
				{
					m_materials.Add(physicalMember.Material, PMEMBER, m_reader.GetPhysicalMemberInfo(physicalMember).ID);
				}
			}
			// Surfaces are recorded as PLATE entities, using the plate IDs from m_reader.
			foreach (Surface surface in m_modelData.Model.Surfaces)
			{
				m_runner.Ping();
				if (surface.Material?.MaterialProfile?.Properties != null)
				{
					m_materials.Add(surface.Material, PLATE, m_reader.GetPlateInfo(surface).ID);
				}
			}
			// materialNumber and count only feed the progress message, for example "1 of 3".
			int materialNumber = 1;
			int count = m_materials.Count;
			foreach (KeyValuePair<Material, Dictionary<int, List<int>>> material in m_materials)
			{
				m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_CreatingMaterialCount, materialNumber++, count));
				Material key = material.Key;
				IPropertySet materialProfile = key.MaterialProfile?.Properties;
				if (materialProfile == null)
				{
					continue;
				}
				// materialName comes from the material's MaterialType property and stays empty
				// when that property is absent.
				string materialType = string.Empty;
				string materialName = string.Empty;
				if (key.Properties.Contains<string>("MaterialType"))
				{
					materialName = key.Properties.Get<string>("MaterialType");
				}
				// With the SPro database the stored name is passed through as the type. Otherwise
				// the name is looked up in the standard or custom catalogue and its Material value
				// is used. Any other MaterialType value leaves the type empty.
				if (m_useSProDatabase)
				{
					materialType = materialName;
				}
				else
				{
					switch (key.Type)
					{
						case MaterialType.Standard:
							{
								MaterialData materialData = m_spcService.StandardMaterials.Details(materialName);
								materialType = materialData.Material;
							}
							break;
						case MaterialType.Custom:
							{
								MaterialData materialData = m_spcService.CustomMaterials.Details(materialName);
								materialType = materialData.Material;
							}
							break;
					}
				}
				// AssignMaterials uses this same STAADName, so the name of the defined material
				// and the name used for assignment must match.
				string staadName = key.STAADName();
				if (m_useSProDatabase)
				{
					CreateMaterialProperties_SPro(materialProfile, staadName, materialType, true);
				}
				else
				{
					CreateMaterialProperties(materialProfile, staadName, materialType, true);
				}
			}
		}

		/// <summary>
		/// Needs m_materials filled by CreateMaterials. For each material it makes at most three
		/// calls, one per entity kind present, in the order physical members, analytical members,
		/// plates.
		/// </summary>
		private void AssignMaterials()
		{
			int materialNumber = 1;
			int count = m_materials.Count;
			foreach (KeyValuePair<Material, Dictionary<int, List<int>>> material in m_materials)
			{
				m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_AssigningMaterialCount, materialNumber++, count));
				string materialName = material.Key.STAADName();
				if (material.Value.TryGetValue(PMEMBER, out List<int> value))
				{
					m_openStaadHandler.AssignMaterialToPMember(materialName, value.ToArray());
				}
				if (material.Value.TryGetValue(MEMBER, out value))
				{
					m_openStaadHandler.AssignMaterialToMember(materialName, value.ToArray());
				}
				if (material.Value.TryGetValue(PLATE, out value))
				{
					m_openStaadHandler.AssignMaterialToPlate(materialName, value.ToArray());
				}
			}
		}

		/// <summary>
		/// Maps a country name and a material category to a CountryTable, comparing both
		/// case-insensitively. The result is the table's integer value, and the table is also
		/// returned through countryTable. When nothing matches, the result is 0 and countryTable
		/// keeps its incoming value.
		/// </summary>
		private int GetCountryCode_SPC(string countryName, string materialCategory, ref CountryTable countryTable)
		{
			int result = 0;
			// A null countryName throws here. For the United States, the United Kingdom, Europe
			// and Australia only "HOT ROLLED" and "COLD ROLLED" match, so any other category gives
			// 0, and a null category throws.
			switch (countryName.ToUpperInvariant())
			{
				case "UNITED STATES":
					if (materialCategory.ToUpperInvariant().Equals("HOT ROLLED"))
					{
						countryTable = CountryTable.American;
						result = Convert.ToInt32(countryTable);
					}
					else if (materialCategory.ToUpperInvariant().Equals("COLD ROLLED"))
					{
						countryTable = CountryTable.AmericanColdFormed;
						result = Convert.ToInt32(countryTable);
					}
					break;
				case "UNITED KINGDOM":
					if (materialCategory.ToUpperInvariant().Equals("HOT ROLLED"))
					{
						countryTable = CountryTable.British;
						result = Convert.ToInt32(countryTable);
					}
					else if (materialCategory.ToUpperInvariant().Equals("COLD ROLLED"))
					{
						countryTable = CountryTable.BritishColdFormed;
						result = Convert.ToInt32(countryTable);
					}
					break;
				case "EUROPE":
					if (materialCategory.ToUpperInvariant().Equals("HOT ROLLED"))
					{
						countryTable = CountryTable.European;
						result = Convert.ToInt32(countryTable);
					}
					else if (materialCategory.ToUpperInvariant().Equals("COLD ROLLED"))
					{
						countryTable = CountryTable.EuropeanColdFormed;
						result = Convert.ToInt32(countryTable);
					}
					break;
				// India, Japan, Mexico, China, Brazil, Canada, Germany and South Africa ignore
				// materialCategory and always map to a single table.
				case "INDIA":
					countryTable = CountryTable.Indian;
					result = Convert.ToInt32(countryTable);
					break;
				case "AUSTRALIA":
					if (materialCategory.ToUpperInvariant().Equals("HOT ROLLED"))
					{
						countryTable = CountryTable.Australian;
						result = Convert.ToInt32(countryTable);
					}
					else if (materialCategory.ToUpperInvariant().Equals("COLD ROLLED"))
					{
						countryTable = CountryTable.AustralianColdFormed;
						result = Convert.ToInt32(countryTable);
					}
					break;
				case "JAPAN":
					countryTable = CountryTable.Japanese;
					result = Convert.ToInt32(countryTable);
					break;
				case "MEXICO":
					countryTable = CountryTable.Mexican;
					result = Convert.ToInt32(countryTable);
					break;
				case "CHINA":
					countryTable = CountryTable.Chinese;
					result = Convert.ToInt32(countryTable);
					break;
				case "BRAZIL":
					countryTable = CountryTable.Brazilian;
					result = Convert.ToInt32(countryTable);
					break;
				case "CANADA":
					countryTable = CountryTable.Canadian;
					result = Convert.ToInt32(countryTable);
					break;
				case "GERMANY":
					countryTable = CountryTable.German;
					result = Convert.ToInt32(countryTable);
					break;
				case "SOUTH AFRICA":
					countryTable = CountryTable.SouthAfrican;
					result = Convert.ToInt32(countryTable);
					break;
			}
			return result;
		}
	}
}
