/*
 * Holds a section and material together with optional start and end depth and width values for a
 * tapered member; any value left out falls back to the section's own depth or width. SectionType
 * turns the section type and shape into a SproSectionType, and a geometrically defined section
 * counts as tapered once either depth value is given. SectionProfile and Properties both branch on
 * that result. Tapered kinds get a profile built once at the average of the start and end sizes
 * and then kept, while all other kinds return the section's own profile and properties.
 */
using System;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Supplementary class for wrapping section data
    /// </summary>
    internal class SectionData
    {
        /// <summary>
        /// A null value means "use the section's own value"; the four getters below apply this
        /// rule.
        /// </summary>
        private readonly Quantity? m_initialDepth;
        private readonly Quantity? m_initialWidth;
        private readonly Quantity? m_finalDepth;
        private readonly Quantity? m_finalWidth;
        /// <summary>
        /// Filled on the first SectionProfile read for a tapered kind and returned on every read
        /// after that.
        /// </summary>
        private ISectionProfile m_taperedProfile;

        /// <summary>
        /// Passes null widths, so both widths fall back to Section.Width.
        /// </summary>
        public SectionData(Section section, Material material, Quantity? initialDepth, Quantity? finalDepth) : this(section, material, initialDepth, null, finalDepth, null) { }

        public SectionData(Section section, Material material, Quantity? initialDepth, Quantity? initialWidth, Quantity? finalDepth, Quantity? finalWidth)
        {
            Section = section;
            Material = material;
            m_initialDepth = initialDepth;
            m_initialWidth = initialWidth;
            m_finalDepth = finalDepth;
            m_finalWidth = finalWidth;
        }

        public Section Section { get; }

        public Material Material { get; }

        /// <summary>
        /// With initialDepth null and Section.Depth equal to 300 mm, InitialDepth is 300 mm.
        /// </summary>
        public Quantity InitialDepth { get { return m_initialDepth ?? Section.Depth; } }
        public Quantity InitialWidth { get { return m_initialWidth ?? Section.Width; } }
        public Quantity FinalDepth { get { return m_finalDepth ?? Section.Depth; } }
        public Quantity FinalWidth { get { return m_finalWidth ?? Section.Width; } }

        public SproSectionType SectionType()
        {
            switch (Section.Type)
            {
                case Services.ModelData.SectionType.Standard:
                    return SproSectionType.Standard;
                case Services.ModelData.SectionType.GeometricallyDefined:
                    // Only the depth values decide tapering: a section with width values and no
                    // depth values stays Prismatic.
                    if (m_initialDepth != null || m_finalDepth != null)
                    {
                        if (Section.Shape == Services.ModelData.SectionShape.IShape)
                        {
                            return SproSectionType.TaperedI;
                        }
                        if (Section.Shape == Services.ModelData.SectionShape.TubeShape
                            || Section.Shape == Services.ModelData.SectionShape.HSS)
                        {
                            return SproSectionType.TaperedTube;
                        }
                        // Any shape other than I, tube or HSS gives the general tapered kind.
                        return SproSectionType.TaperedGeneral;
                    }
                    return SproSectionType.Prismatic;
                case Services.ModelData.SectionType.Generic:
                    return SproSectionType.Generic;
                case Services.ModelData.SectionType.External:
                    return SproSectionType.External;
                // A section type not listed above is treated as Standard.
                default:
                    return SproSectionType.Standard;
            }
        }

        public ISectionProfile SectionProfile
        {
            get
            {
                switch (SectionType())
                {
                    case SproSectionType.Standard:
                    case SproSectionType.Prismatic:
                    case SproSectionType.Generic:
                    case SproSectionType.Custom:
                    case SproSectionType.External:
                        {
                            return Section.SectionProfile;
                        }
                    case SproSectionType.TaperedI:
                    case SproSectionType.TaperedTube:
                    case SproSectionType.TaperedGeneral:
                        {
                            if (m_taperedProfile == null)
                            {
                                // Despite their names, these locals hold the mean of the start and
                                // end values: depths of 400 and 200 give a profile depth of 300,
                                // and when no widths were given both widths are Section.Width, so
                                // the width stays the same.
                                var initialDepth = .5 * (InitialDepth + FinalDepth);
                                var initialWidth = .5 * (InitialWidth + FinalWidth);
                                m_taperedProfile = Section.TaperedSectionProfile(initialDepth, initialWidth);
                            }
                            return m_taperedProfile;
                        }
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public IPropertySet Properties
        {
            get
            {
                switch (SectionType())
                {
                    case SproSectionType.Standard:
                    case SproSectionType.Prismatic:
                    case SproSectionType.Generic:
                    case SproSectionType.Custom:
                    case SproSectionType.External:
                        {
                            return Section.Properties;
                        }
                    case SproSectionType.TaperedI:
                    case SproSectionType.TaperedTube:
                    case SproSectionType.TaperedGeneral:
                        {
                            // For tapered kinds the properties come from the averaged profile, so
                            // reading Properties builds and caches that profile if it does not
                            // exist yet.
                            return SectionProfile.OtherProperties;
                        }
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// True when any of AX, AY, AZ, IX, IY or IZ is positive, and false when all six are zero
        /// or negative. The values are read from Section.Properties even for tapered kinds, not
        /// from the averaged profile.
        /// </summary>
        public bool IsUPT()
        {
            double ax = ImportExportExtensions.GetValue(Section.Properties, "AX");
            double ay = ImportExportExtensions.GetValue(Section.Properties, "AY");
            double az = ImportExportExtensions.GetValue(Section.Properties, "AZ");
            double ix = ImportExportExtensions.GetValue(Section.Properties, "IX");
            double iy = ImportExportExtensions.GetValue(Section.Properties, "IY");
            double iz = ImportExportExtensions.GetValue(Section.Properties, "IZ");
            return ax > 0 || ay > 0 || az > 0 || ix > 0 || iy > 0 || iz > 0;
        }
    }
}
