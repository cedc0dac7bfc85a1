/*
 * Implements ISectionsManager on top of an IModelCatalogService. Section creation is routed to the
 * catalog's create method for the section's type, and prismatic and generic dimension and property
 * requests go to the catalog's browsers.
 */
using Bentley.LorneRia.Services.ModelData;
using System;

using Bentley.LorneRia.Data;

using Quantity = Bentley.Structural.Units.Quantity;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	public class SectionUpdator: ISectionsManager
	{
        /// <summary>
        /// The catalog used for every delegated call; the constructor stores it unchecked.
        /// </summary>
        private readonly IModelCatalogService m_service;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mcService">
        /// Parametrized ModelCatalogService constructor.
        /// </param>
        public SectionUpdator( IModelCatalogService mcService )
        {
            m_service = mcService;
        }
        
        /// <summary>
        /// Only Prismatic, Standard and Generic are handled; any other section type throws
        /// ArgumentException instead of returning null.
        /// </summary>
        public ISectionProfile GetSection( SectionType type, IPropertySet prop )
        {
            switch ( type )
            {
                case SectionType.Prismatic:
                    return m_service.CreatePrismaticSection(prop);
                case SectionType.Standard:
                    return m_service.CreateStandardSection( prop );
                case SectionType.Generic:
                    return m_service.CreateGenericSection(prop);
                default:
                    throw new ArgumentException( "Unknown section type" );
            }
        }
        /// <summary>
        /// Uses the section's own Type and Properties, so it behaves exactly like GetSection.
        /// </summary>
        public ISectionProfile SectionProfile( Section section )
        {
            return GetSection( section.Type, section.Properties );
        }

        #region SProfile AD-Hoc methods
        public IPropertySet GetSpecificationProperties( string specification )
        {
            return null;
        }

        /// <summary>
        /// Relies on the catalog's PrismaticSections, which its interface documents as never null.
        /// </summary>
        public IPropertySet PrismaticSectionDimensions_SPro( SectionShape shape )
        {
            return m_service.PrismaticSections.Dimensions( shape );
        }

        public IPropertySet PrismaticSectionProperties_SPro( SectionShape shape )
        {
            return m_service.PrismaticSections.Properties( shape );
        }

        /// <summary>
        /// Generic section requests take no shape and go to the catalog's GenericSections browser.
        /// </summary>
        public IPropertySet GenericSectionDimensions_SPro()
        {
            return m_service.GenericSections.Dimensions();
        }

        public IPropertySet GenericSectionProperties_SPro()
        {
            return m_service.GenericSections.Properties();
        }
        #endregion

        /// <returns>Always null.</returns>
        public ISectionProfile SectionProfile( Section section, Quantity? depth, Quantity? width )
        {
			return null;
		}

        public Quantity GetSectionDepth( Section section )
        {
            return default( Quantity );
        }

        public Quantity GetSectionWidth( Section section )
        {
            return default( Quantity );
        }

        #region Exposed to PP User Interface
		public IPropertySet PrismaticSectionProperties( string template )
        {
			return null;
        }

        public IPropertySet CustomSectionProperties( string template )
        {
            return null;
        }

        public IPropertySet GenericSectionProperties()
        {
            return null;
        }

        public string[] CustomSectionTemplates()
        {
            return null;
        }
        #endregion

        public bool InvalidateProfile( string sectionName )
        {
            return true;
        }
    }
}
