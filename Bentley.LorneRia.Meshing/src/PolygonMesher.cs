/*
 * Meshes one polygon at a time and keeps the result of the last call in MeshPoints and
 * MeshSegments. When surface meshing is active, Run passes the polygon's border, its openings and
 * circular openings, and its mesh size to MeshPolygon. It also passes the intersection points,
 * lines and line mesh size that the shared ModelIntersectionMap holds for the polygon's source.
 * Progress advances once per call either way. When surface meshing is off, the two result
 * properties keep whatever the previous call left.
 */
using System;
using System.Collections.Generic;

using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Structural = Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
   {
   public class PolygonMesher
      {
      private readonly ModelIntersectionMap m_intersections;
      private readonly IProgress m_progress;
      private readonly MeshOptions m_modelOptions;

      /// <summary>
      /// Reports progress only when a progress sink was given; the new value comes from the mesh
      /// options.
      /// </summary>
      private void IncreaseProgress()
         {
         if (m_progress != null)
            {
            m_progress.Progress = m_modelOptions.IncreasePolygonProgress();
            }
         }

      public PolygonMesher(MeshOptions modelOptions, ModelIntersectionMap intersections, IProgress progress)
         {
         m_modelOptions = modelOptions;
         m_intersections = intersections;
         m_progress = progress;
         }

      public void Run(PolygonData polygon)
         {
         if (m_modelOptions.SurfaceActive)
            {
            // The results are read inside the using block, before the mesher is disposed.
            using (var mesher = new MeshPolygon(polygon.Border,
                                                polygon.Openings,
                                                polygon.CircularOpenings,
                                                m_intersections.Points(polygon.Source), 
                                                m_intersections.Lines(polygon.Source), 
                                                polygon.MeshSize,
                                                m_intersections.LinesMeshSize(polygon.Source),
                                                m_modelOptions.Tolerance,
                                                m_modelOptions.MeshType,
                                                m_modelOptions.ElementType))
               {
               mesher.Run();
               MeshPoints =  mesher.MeshPoints;
               MeshSegments = mesher.MeshSegments;
               }
            }
         // Called outside the SurfaceActive check, so every polygon counts towards progress even
         // when nothing is meshed.
         IncreaseProgress();
         }
      public IReadOnlyList<DPoint3d> MeshPoints { get; private set; }
      public IReadOnlyList<int[]> MeshSegments { get; private set; }
      }
   }
