/*
 * Exposes the prismatic section shapes, dimensions and properties from a section database factory
 * as property sets. It lists and reads saved sections through a DBTableManager. For each
 * saved-section call, the shape's dimensions and properties are merged into one set that serves as
 * the table schema. The shape's enum name serves as the table name.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;
using System.Linq;

using DBManager = Bentley.Staad.DBInterface.Section.ISectionDbFactory;
using DBShape = Bentley.Staad.DBInterface.Section.SectionShape;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the prismatic
	/// database for the ModelCatalogService.
	/// </summary>
	internal class PrismaticSectionsBrowser : IPrismaticSectionsBrowser
	{
		#region Fields and Constructor
		private readonly DBManager m_sectionDbManager;
		private readonly DBTableManager m_sectionsDB;

		public PrismaticSectionsBrowser( DBManager dbManager, DBTableManager sectionsDB )
		{
			m_sectionDbManager = dbManager;
			m_sectionsDB = sectionsDB;
		}
		#endregion

		#region Public methods
		/// <see cref="IPrismaticSectionsBrowser.Sections" />
		public IEnumerable<string> Sections( SectionShape shape )
		{
			// The table name is the shape's enum name, which DBTableManager maps to its stored
			// name.
			return m_sectionsDB.Items( GetAllProperies( shape), shape.ToString() );
		}

		/// <see cref="IPrismaticSectionsBrowser.PropertiesFromDatabase" />
		public IPropertySet PropertiesFromDatabase( SectionShape shape, string sectionName )
		{
			return m_sectionsDB.PropertiesFromDatabase( GetAllProperies( shape ), shape.ToString(), sectionName );
		}

		/// <summary>
		/// Dimension entries are added first, then property entries, giving one set whose value
		/// types define the table columns.
		/// </summary>
		private IPropertySet GetAllProperies( SectionShape shape )
		{
			PropertyList allProps = new PropertyList();
			foreach( KeyValuePair<string, object> property in Dimensions( shape ) )
			{
				allProps.Add( property.Key, property.Value );
			}
			foreach( KeyValuePair<string, object> property in Properties( shape ) )
			{
				allProps.Add( property.Key, property.Value );
			}

			return PropertySet.New( allProps );
		}
		#endregion

		#region IPrismaticSectionsBrowser implementation
		/// <summary>
		/// Filled on the first call to Shapes and reused afterwards, so the factory is asked for
		/// prismatic shapes only once per instance.
		/// </summary>
		private ICollection<SectionShape> m_prismaticSectionShapes;
		/// <see cref="IPrismaticSectionsBrowser.Shapes" />
		public IEnumerable<SectionShape> Shapes()
		{
			// A HashSet keeps each shape once and makes the Contains check in ShapesFromDatabase a
			// set lookup.
			return m_prismaticSectionShapes ?? (m_prismaticSectionShapes
					= new HashSet<SectionShape>( from x in m_sectionDbManager.GetPrismaticShapes() select x.ToSPPM() ));
		}

		/// <see cref="IPrismaticSectionsBrowser.Dimensions" />
		public IPropertySet Dimensions( SectionShape shape )
		{
			// Shapes are converted to the database's own shape type before the query, and the
			// results are tagged as Prismatic sections.
			var dbProps = m_sectionDbManager.GetPrismaticDimensions( shape.ToSPro() );

			var staadPropertyList = new PropertyList();
			foreach( var property in dbProps )
			{
				staadPropertyList.Add( property.Key, property.Value );
			}
			return PropertySet.New( staadPropertyList, SectionType.Prismatic );
		}

		/// <see cref="IPrismaticSectionsBrowser.Properties" />
		public IPropertySet Properties( SectionShape shape )
		{
			var dbProps = m_sectionDbManager.GetPrismaticProperties( shape.ToSPro() );

			var staadPropertyList = new PropertyList();
			foreach( var property in dbProps )
			{
				staadPropertyList.Add( property.Key, property.Value );
			}
			return PropertySet.New( staadPropertyList, SectionType.Prismatic );
		}

		/// <see cref="IPrismaticSectionsBrowser.ShapesFromDatabase" />
		public IEnumerable<SectionShape> ShapesFromDatabase()
		{
			// Table names are matched to shape names case-insensitively, and only shapes the
			// factory reports as prismatic are kept. A name still holding '-' cannot match,
			// because enum names contain no dashes.
			foreach (string tableName in m_sectionsDB.Tables())
			{
				SectionShape shape;
				if (System.Enum.TryParse(tableName, true, out shape) && Shapes().Contains(shape))
				{
					yield return shape;
				}
			}
		}

		#endregion
	}
}
