/*
 * Holds a model surface together with a read-only list of shell surfaces; both are set once by the
 * constructor.
 */
using System.Collections.Generic;


using ModelSurface = Bentley.LorneRia.Services.ModelData.Surface;

namespace Bentley.LorneRia.Meshing
   {
   public class SurfaceData
      {
      public SurfaceData(ModelSurface surface, IReadOnlyList<ModelSurface> shells)
         {
         Surface = surface;
         Shells = shells;
         }
      public ModelSurface Surface { get; private set; }
      public IReadOnlyList<ModelSurface> Shells { get; private set; }
      }
   }
