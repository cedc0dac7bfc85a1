/*
 * Rewrites one Section in place into a form the target catalog accepts and reports whether its
 * type changed. Run dispatches on the current type. A Standard section is mapped to a catalog
 * profile when a mapping exists and is otherwise rebuilt as Prismatic. A Prismatic section whose
 * shape is not handled falls through to Generic. Every path ends by setting Type and replacing
 * Properties with a new PropertySet, after all reads of the old profile. The Sections collection
 * is used only to give mapped standard sections a unique name.
 */
using System;
using Bentley.Staad.DBInterface.Section;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using IProp = Bentley.LorneRia.Data.IPropertySet;
using PropertyList = Bentley.LorneRia.Data.PropertyList;
using DataType = General.Core.DataType;
using SectionType = Bentley.LorneRia.Services.ModelData.SectionType;
using SectionShape = Bentley.LorneRia.Services.ModelData.SectionShape;

namespace Bentley.SPPM.StdpConverter
{
	class SectionConverter
	{
		readonly Section m_section;
		readonly Sections m_sections;
		/// <summary>
		/// Type before conversion, captured by Run so the returned record can show both the old and
		/// the new type.
		/// </summary>
		SectionType m_initialSectionType;

		void FixGenericSection()
		{
			var dimensions = new PropertyList();
			dimensions.Add("SectionName", m_section.Name);
			if (!m_section.TryAddGenericDimensions(dimensions))
			{
				// Fallback square: an area of 16 gives a depth of sqrt(16) = 4, used for both YD
				// and ZD, with YB and ZB set to zero.
				var depth = QuantityExtensions.FromDataType(Math.Sqrt(m_section.SectionProfile.Axx.ToDouble()), DataType.Length);
				dimensions.Add("YD", depth);
				dimensions.Add("ZD", depth);
				dimensions.Add("YB", Constants.ZeroDimension);
				dimensions.Add("ZB", Constants.ZeroDimension);
			}
			// Area and inertia values are copied whichever way the dimensions were obtained.
			dimensions.Add("AX", m_section.SectionProfile.Axx);
			dimensions.Add("AY", m_section.SectionProfile.Ayy);
			dimensions.Add("AZ", m_section.SectionProfile.Azz);
			dimensions.Add("IX", m_section.SectionProfile.Ixx);
			dimensions.Add("IY", m_section.SectionProfile.Iyy);
			dimensions.Add("IZ", m_section.SectionProfile.Izz);
			m_section.Type = SectionType.Generic;
			m_section.Properties = PropertySet.New(dimensions, SectionType.Generic);
		}
		
		/// <summary>
		/// Each case collapses a family of source shapes onto one target shape. Each dimension is
		/// read through GetDim, where the first alias found wins and a missing one becomes a zero
		/// dimension.
		/// </summary>
		void FixPrismaticSection()
		{
			var dimensions = new PropertyList();
			dimensions.Add("SectionName", m_section.Name);
			var userDimensions = m_section.SectionProfile.InputProperties;
			switch (m_section.Shape)
			{
				case SectionShape.ISection:
				case SectionShape.ChannelSection:
				case SectionShape.CSection:
					// Channel and C sections are written as ISection. The cover-flange and
					// bottom-plate options that follow are switched off with zero sizes and a
					// modular ratio of 1.
					dimensions.Add("Shape", SectionShape.ISection);
					dimensions.Add("D", userDimensions.GetDim("D", "Depth"));
					dimensions.Add("TF", userDimensions.GetDim("TF"));
					dimensions.Add("WF", userDimensions.GetDim("BF"));
					dimensions.Add("TW", userDimensions.GetDim("TW"));
					dimensions.Add("TF1", userDimensions.GetDim("TFB"));
					dimensions.Add("WF1", userDimensions.GetDim("BFB"));

					dimensions.Add("IS_CF", false);
					dimensions.Add("CF_BLEFT", Constants.ZeroDimension);
					dimensions.Add("CF_BRIGHT", Constants.ZeroDimension);
					dimensions.Add("CF_THICKNESS", Constants.ZeroDimension);
					dimensions.Add("CF_MODULARRATIO", 1.0);

					dimensions.Add("IS_BSP", false);
					dimensions.Add("BSP_BLEFT", Constants.ZeroDimension);
					dimensions.Add("BSP_BRIGHT", Constants.ZeroDimension);
					dimensions.Add("BSP_THICKNESS", Constants.ZeroDimension);

					dimensions.Add("AX", m_section.SectionProfile.Axx);
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					break;
				case SectionShape.HSection1:
				case SectionShape.RectangularTUBE:
					dimensions.Add("Shape", SectionShape.HSection1);
					// Alias lists let different source layouts fill the same field. For a tube
					// that stores only H and T, H becomes D and T is used for both TF and TW.
					dimensions.Add("D", userDimensions.GetDim("D", "Depth", "H"));
					dimensions.Add("TF", userDimensions.GetDim("TF", "T"));
					dimensions.Add("WF", userDimensions.GetDim("BF"));
					dimensions.Add("TW", userDimensions.GetDim("TW", "T"));
					dimensions.Add("AX", m_section.SectionProfile.Axx);
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					dimensions.Add("CZ", m_section.SectionProfile.Z);
					break;
				case SectionShape.ZSection:
				case SectionShape.FlexuralTUBE:
					dimensions.Add("Shape", SectionShape.ZSection);
					dimensions.Add("D", userDimensions.GetDim("D", "Depth", "H"));
					dimensions.Add("WF", userDimensions.GetDim("WF", "BF", "B"));
					dimensions.Add("TF", userDimensions.GetDim("TF", "TW", "T"));
					// The radius comes from the profile's other properties under Ru, not from the
					// user dimensions.
					dimensions.Add("R", m_section.SectionProfile.OtherProperties.GetDim("Ru"));
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					break;
				case SectionShape.TSection1:
					dimensions.Add("Shape", SectionShape.TSection1);
					dimensions.Add("D", userDimensions.GetDim("D", "Depth"));
					dimensions.Add("TF", userDimensions.GetDim("TF", "T"));
					dimensions.Add("WF", userDimensions.GetDim("BF", "B"));
					dimensions.Add("SP", userDimensions.GetDim("S"));
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					dimensions.Add("CY", m_section.SectionProfile.Y);
					dimensions.Add("RVV", Constants.ZeroDimension);
					break;
				case SectionShape.ISection2:
				case SectionShape.ChannelSection1:
				case SectionShape.CSection1:
					dimensions.Add("Shape", SectionShape.ISection2);
					dimensions.Add("D", userDimensions.GetDim("D", "Depth"));
					// TF falls back on TW when no TF is stored.
					dimensions.Add("TF", userDimensions.GetDim("TF", "TW"));
					dimensions.Add("WF", userDimensions.GetDim("BF"));
					dimensions.Add("TW", userDimensions.GetDim("TW"));
					dimensions.Add("AX", m_section.SectionProfile.Axx);
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					dimensions.Add("CY", m_section.SectionProfile.Y);
					break;
				case SectionShape.PipeSection:
				case SectionShape.PipeWithRoundEnd:
				case SectionShape.TubeWithRoundEnd:
					var od = Constants.ZeroDimension;
					dimensions.Add("Shape", SectionShape.TubeWithRoundEnd);
					// od keeps the outer diameter for the inner-diameter fallback on the next
					// line.
					dimensions.Add("OD", od = userDimensions.GetDim("OD", "D"));
					// With no BF or ID stored, ID is OD minus twice the wall thickness, so OD 10
					// and T 0.5 give ID 9. Otherwise the stored value is used.
					dimensions.Add("ID", userDimensions.GetDim("BF", "ID") == Constants.ZeroDimension ? od - userDimensions.GetDim("TDES", "TNOM", "T") - userDimensions.GetDim("TDES", "TNOM", "T") : userDimensions.GetDim("BF", "ID"));
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					break;
				case SectionShape.LeftTrapezoidalTube:
					dimensions.Add("Shape", SectionShape.LeftTrapezoidalTube);
					dimensions.Add("D", userDimensions.GetDim("D", "Depth", "HT", "H"));
					dimensions.Add("WF", userDimensions.GetDim("BF", "B"));
					dimensions.Add("TF", userDimensions.GetDim("TF", "TDES", "TNOM", "T"));
					dimensions.Add("AX", m_section.SectionProfile.Axx);
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					break;
				case SectionShape.Angle:
					dimensions.Add("Shape", SectionShape.Angle);
					dimensions.Add("YD", userDimensions.GetDim("YD"));
					dimensions.Add("ZD", userDimensions.GetDim("ZD"));
					dimensions.Add("AX", m_section.SectionProfile.Axx);
					dimensions.Add("AY", m_section.SectionProfile.Ayy);
					dimensions.Add("AZ", m_section.SectionProfile.Azz);
					dimensions.Add("IX", m_section.SectionProfile.Ixx);
					dimensions.Add("IY", m_section.SectionProfile.Iyy);
					dimensions.Add("IZ", m_section.SectionProfile.Izz);
					break;
				case SectionShape.FlatBar:
					dimensions.Add("Shape", SectionShape.FlatBar);
					dimensions.Add("YD", userDimensions.GetDim("YD"));
					break;
				case SectionShape.Tee:
					dimensions.Add("Shape", SectionShape.Tee);
					dimensions.Add("YD", userDimensions.GetDim("YD"));
					dimensions.Add("ZD", userDimensions.GetDim("ZD"));
					dimensions.Add("ZB", userDimensions.GetDim("ZB"));
					break;
				default:
					// Unhandled shapes become Generic. The return skips the Prismatic assignment
					// below, which would otherwise overwrite the Generic type.
					FixGenericSection();
					return;
			}

			m_section.Type = SectionType.Prismatic;
			m_section.Properties = PropertySet.New(dimensions, SectionType.Prismatic);
		}

		/// <summary>
		/// Appends the specification to the name unless it is empty or ST: ("P1", "X") gives "P1
		/// X", and ("P1", "ST") gives "P1".
		/// </summary>
		string GetSpecName(string name, string spec)
		{
			if (string.IsNullOrEmpty(spec) || "ST".Equals(spec))
				return name;
			return name + " " + spec;
		}

		void FixStandardSection()
		{
			// Reads the single name and the section and shape pair used for the mapping lookup.
			var name = m_section.GetSingleNameAndType(out var section, out var shape);

			// A section with no catalog mapping is rebuilt from its own dimensions instead, so it
			// can end as Prismatic or Generic.
			if (!SectionExtensions.TryGetMappedSection(section, shape, out var profileName, out var country, out var database, out var sectionType))
				FixPrismaticSection();
			else
			{
				var properties = new PropertyList();
				properties.Add("SectionCategory", sectionType);
				properties.Add("Country", country);
				// The database object is chosen from the section category and country returned by
				// the mapping.
				properties.Add("Database", SectionDbFactory.Instance.GetDatabase(sectionType, country));
				properties.Add("Table", database);
				properties.Add("SectionName", profileName);

				// The specification entries for the name are merged into the property list. When
				// none is named Specification, ST is assumed, so the final name gets no suffix.
				var info = m_section.GetSpecification(name);
				properties.Add(info);

				if (!info.TryGetValue("Specification", out var specification))
					specification = "ST";

				m_section.Name = "BB1C2ECE-0EC3-4337-B460-4A32D264FAC0"; //It shouldn't be the same as section name because in that case, it ignores the name
				// GetValidName makes the profile-plus-specification name unique within the
				// collection.
				m_section.Name = m_sections.GetValidName(GetSpecName(profileName, specification as string));

				m_section.Type = SectionType.Standard;
				m_section.Properties = PropertySet.New(properties, SectionType.Standard);
			}
		}

		public SectionConverter(Section section, Sections sections)
		{
			m_section = section;
			m_sections = sections;
		}

		/// <summary>
		/// Returns "SEC;name;oldType;newType" when the type changed and null when it did not. For
		/// example, a prismatic section B1 with an unhandled shape gives SEC;B1;Prismatic;Generic,
		/// while a mapped standard section stays Standard and returns null. The name in the record
		/// is the name after conversion. Any type other than the three throws ArgumentException.
		/// </summary>
		public string Run()
		{
			m_initialSectionType = m_section.Type;

			switch (m_section.Type)
			{
				case SectionType.Standard:
					FixStandardSection();
					break;
				case SectionType.Prismatic:
					FixPrismaticSection();
					break;
				case SectionType.Generic:
					FixGenericSection();
					break;
				default:
					throw new ArgumentException();
			}

			return m_initialSectionType != m_section.Type ? $"SEC;{m_section.Name};{m_initialSectionType};{m_section.Type}" : null;
		}
	}
}
