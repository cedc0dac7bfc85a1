using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="ModifierPressureLoadTransferrer"/> for copying modifier pressure load in one model to another model
    /// </summary>
    public class ModifierPressureLoadTransferrer : Services.IServiceProvider
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="ModifierPressureLoadTransferrer"/>
        /// </summary>
        public ModifierPressureLoadTransferrer( SurfaceModifiersMap modifierMap )
        {
            m_modifierMap = modifierMap;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the transfer of modifier variable pressure loads from source model to target model
        /// </summary>
        public void Run( ModifierPressureLoadData data )
        {
            // Only shells that have an entry in the modifier map receive loads; shells without one
            // are skipped.
            foreach (Surface sourceShell in data.Shells)
            {
                if (m_modifierMap.TryGetValue(sourceShell as Surface, out List<SurfaceModifier> surfaceModifiers))
                {
                    foreach (SurfaceModifier modifier in surfaceModifiers)
                    {
                        // Every source load is checked against every modifier of the shell. A
                        // shell can therefore get several target loads, one for each matching
                        // modifier and load pair.
                        foreach (ModifierVariablePressureLoad sourceModifierPressure in data.SourceLoads)
                        {
                            if (modifier == sourceModifierPressure.SurfaceModifier)
                            {
                                SurfaceVariablePressureLoad targetSurfacePressure = data.TargetCollection.Add();

                                // Then create the loads
                                DPoint3d[] points = new[] { sourceShell.Nodes[0].Point3D, sourceShell.Nodes[1].Point3D, sourceShell.Nodes[2].Point3D };
                                // The pressure field is sampled only at the first three node
                                // positions of the shell, in node order.
                                IReadOnlyList<double> pressures = sourceModifierPressure.Pressures(points);

                                // These are indices 0, 1, 2 into the shell's node list, in the
                                // same order as the sampled points. Magnitude1 is therefore the
                                // pressure at Nodes[0].
                                targetSurfacePressure.Node1 = 0;
                                targetSurfacePressure.Node2 = 1;
                                targetSurfacePressure.Node3 = 2;
                                // Pressures returns plain doubles; FromDataType turns each one
                                // back into a pressure quantity.
                                targetSurfacePressure.Magnitude1 = pressures[0].FromDataType(DataType.Pressure);
                                targetSurfacePressure.Magnitude2 = pressures[1].FromDataType(DataType.Pressure);
                                targetSurfacePressure.Magnitude3 = pressures[2].FromDataType(DataType.Pressure);
                                targetSurfacePressure.Direction = sourceModifierPressure.Direction;
                                // The target load is placed on the same shell that was sampled
                                // above.
                                targetSurfacePressure.Surface = sourceShell;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ID of the service
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
        }

        private static Guid m_guid = new Guid("ADEC397C-AFC1-4FFF-B7B0-2E62453CAFEF");

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return "Surface Modifier Variable Pressure Transferrer"; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof( ModifierPressureLoadData ); }
        }

        #endregion

        #region Fields

        private readonly SurfaceModifiersMap m_modifierMap;

        #endregion
    }
}
