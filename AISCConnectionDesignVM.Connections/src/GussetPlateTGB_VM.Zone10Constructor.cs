/*
 * Zone 10 of the TGB gusset plate view model is the lower-branch zone. Its constructor sets up a
 * gusset-plate material list and a weld list from the database. Its active check always reports
 * inactive.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// The lower-branch zone's constructor and active check, as Zone9 has them for the upper branch.
        /// </summary>
        private partial class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
        {
            public GussetPlateTGB_VM_Zone10(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate looks each item up in mDatabase.Materials and keeps it only when
                // its MaterialType is Steel.
                mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The weld list gets null where the material list gets a predicate.
                mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            public override bool IsAnyDataActive()
            {
                // No id is checked, so this zone never reports data active.
                return false;
            }
        }
    }
}
