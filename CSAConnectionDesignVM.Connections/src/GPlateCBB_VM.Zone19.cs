/*
 * Backs the gusset-plate group of a GPlateCBB connection in the property editor. It keeps the
 * connection and database it is given and reports whether any of four gusset properties is active.
 * It also supplies steel-only material choices and exposes the plate thickness. Thickness edits
 * read, compare, write, then notify, and visibility comes from mConnection.IsActive.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System.Diagnostics.CodeAnalysis;

namespace CSAConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        #region Zone 19

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once in the constructor and reused for every material lookup.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
            
            public GPlateCBB_VM_Zone19( IGPlateCBB Connection, IConnectionDatabase Database)                
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter keeps only materials whose MaterialType is Steel. The lambda looks up
                // mDatabase.Materials by the key it receives, so mDatabase must be assigned before
                // this line, as it is.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Walks the four ids in order and returns true at the first active one. It returns
            /// false only when none is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] props = new int[] {
            GPlateCBB.PropLLBrace_GussetPlate_t,
            GPlateCBB.PropLLBrace_GussetPlate_Material,
            GPlateCBB.PropLLBrace_GussetPlate_Finish,
            GPlateCBB.PropLLBrace_GussetPlate_ConnectionToGusset};

                foreach (int item in props)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }
                return false;
            }                                                
                           
            [PropertyArticleItemsValues(GPlateCBB.PropLLBrace_GussetPlate_Material, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Null or empty criteria return the full list. With one criterion only the first entry is
                // passed. With two or more, only the first two are passed and the rest are
                // ignored.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Thickness has OrderIndex 0 and a 20 mm specification.
            /// </summary>
            [Property(GPlateCBB.PropLLBrace_GussetPlate_t, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex = 0, Html = "GussetAS")]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_t;
                }
                set
                {
                    // Quantity == decides here. An equal value skips both the write and
                    // NotifyPropertiesChanged.
                    if (mConnection.LLBrace_GussetPlate_t == value)
                        return;

                    mConnection.LLBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCBB.PropLLBrace_GussetPlate_t)]
            public bool IsVisibleLLBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(GPlateCBB.PropLLBrace_GussetPlate_t); }
            } 
        }

        #endregion
    }
}
