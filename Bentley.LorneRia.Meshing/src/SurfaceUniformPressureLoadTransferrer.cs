/*
 * Copies each uniform surface pressure onto every shell in the target set, keeping its magnitude
 * and direction. No geometry is checked, so 3 source loads and 4 shells produce 12 target loads,
 * and an empty shell list produces none.
 */
using System;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceUniformPressureLoadTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("98F38B93-129F-42B3-A5AB-DFB0ACDB4F43");

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_SurfaceUniformPressureLoadPropertiesTransferrer;

        public Type TargetType => typeof(SurfaceUniformPressureLoadData);

        public SurfaceUniformPressureLoadTransferrer()
        {
        }

        public void Run(SurfaceUniformPressureLoadData data)
        {
            foreach (var sourceLoad in data.SourceLoadGroup)
            {
                // Magnitude is a pressure and needs no rescaling, so each shell gets the same
                // value.
                foreach (var surface in data.Shells)
                {
                    var targetLoad = data.TargetLoadGroup.Add();
                    targetLoad.Magnitude = sourceLoad.Magnitude;
                    targetLoad.Direction = sourceLoad.Direction;
                    targetLoad.Surface = surface;
                }
            }
        }
    }
}
