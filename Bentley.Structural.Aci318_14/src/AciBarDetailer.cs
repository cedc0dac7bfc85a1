/*
 * Turns an ACI frame design into detailed individual bars and transverse zones, and rebuilds a
 * frame design from such detailing. BarDetailedDesign groups longitudinal bars by distinct rebar
 * design spec and by detailing region, and builds per-bar geometry from the parallel lists the
 * region helpers return. It then calls TransverseBarDetailedDesign with those groups, so
 * transverse zones are built only after the longitudinal groups exist. FrameDesign works the other
 * way, creating section designs at critical frame ratios from the detailed groups and the
 * transverse zone found at each ratio. The nested region types split overlapping ratio ranges,
 * merge equal neighbours and absorb zones shorter than their requirement.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
   internal class AciBarDetailer : BarDetailer
   {
      /// <summary>
      /// Passes the base detailer an ACI designer helper and the bar-end order built by
      /// BarHookDetailingOrder.
      /// </summary>
      public AciBarDetailer() : base(new AciDesignerHelper(), BarHookDetailingOrder())
      {}

      /// <summary>
      /// Builds the sequence of end treatments handed to the base detailer, in call order:
      /// straight, extension to the member end, straight again, 90° hook, 180° hook and anchor.
      /// FinishedBuilding is called only after every step has been added.
      /// </summary>
      private static BarEndDetailingOrder BarHookDetailingOrder()
      {
         BarEndDetailingOrder endOrder = new BarEndDetailingOrder();
         endOrder.AddBarHook(SC.Cast(HookType.Straight));
         endOrder.ExtendBarToMemberEnd();
         endOrder.AddBarHook(SC.Cast(HookType.Straight));
         endOrder.AddBarHook(SC.Cast(HookType.Hook90));
         endOrder.AddBarHook(SC.Cast(HookType.Hook180));
         endOrder.AddBarHook(SC.Cast(HookType.Anchor));
         endOrder.FinishedBuilding();
         return endOrder;
      }

      /// <summary>
      /// Pairs a termination frame ratio with the bar locations that end there. The ratio is
      /// snapped with SpanRatioTools.SnapSpanRatio on construction, so FrameRatio returns the
      /// snapped value rather than the raw one.
      /// </summary>
      private class FrameRatioPointListPair
      {
         private readonly double m_frameRatio;
         private readonly List<IPoint2D> m_point;

         public FrameRatioPointListPair(double frameRatio, List<IPoint2D> point)
         {
            m_frameRatio = SpanRatioTools.SnapSpanRatio(frameRatio);
            m_point = point;
         }

         public double FrameRatio => m_frameRatio;

         public IReadOnlyList<IPoint2D> PointList => m_point;
      }

      /// <summary>
      /// Mutable ratio range along the frame. Combine and OverlappingRegion treat touching ranges
      /// differently: for [0,0.3] and [0.3,0.5], Combine succeeds and widens this range to [0,0.5],
      /// while OverlappingRegion returns null because the shared point has zero length.
      /// </summary>
      private class FrameRegion
      {
         private double m_startRatio;
         private double m_endRatio;

         public FrameRegion(double startRatio, double endRatio)
         {
            m_startRatio = startRatio;
            m_endRatio = endRatio;
         }

         public double StartRatio => m_startRatio;
         public double EndRatio => m_endRatio;

         /// <summary>
         /// Widens this region in place to cover both ranges when they overlap or touch; otherwise
         /// it returns false and leaves the region unchanged.
         /// </summary>
         public bool Combine(FrameRegion otherRequirement)
         {
            if (StartRatio > otherRequirement.EndRatio || otherRequirement.StartRatio > EndRatio)
               //This and otherRequirement do not overlap
               return false;
            m_startRatio = Math.Min(StartRatio, otherRequirement.StartRatio);
            m_endRatio = Math.Max(EndRatio, otherRequirement.EndRatio);
            return true;
         }

         /// <summary>
         /// Returns a new region for the intersection, or null when the ranges do not share a
         /// positive length; neither input is changed.
         /// </summary>
         public FrameRegion OverlappingRegion(FrameRegion otherRegion)
         {
            if (StartRatio >= otherRegion.EndRatio || otherRegion.StartRatio >= EndRatio)
               //This and otherRequirement do not overlap
               return null;
            return new FrameRegion(Math.Max(StartRatio, otherRegion.StartRatio), Math.Min(EndRatio, otherRegion.EndRatio));
         }
      }

      /// <summary>
      /// Pairs a frame region with a fixed requirement value; the region itself can still be
      /// widened in place through Combine.
      /// </summary>
      private class FrameRegionRequirement
      {
         private readonly FrameRegion m_region;
         private readonly double m_requirement;

         public FrameRegionRequirement(double startRatio, double endRatio, double requirement)
         {
            m_region = new FrameRegion(startRatio, endRatio);
            m_requirement = requirement;
         }

         public FrameRegion Region => m_region;

         public double Requirement => m_requirement;
      }

      /// <summary>
      /// Removes zones whose frame length from CalcFrameDistance is shorter than their own
      /// requirement, merging each one with a directly touching list neighbour; a gap rules a
      /// neighbour out. The shorter neighbour is chosen, and a tie goes to the one before. The
      /// merged requirement is a length-weighted average when the small zone needs less, and
      /// otherwise is the neighbour's value. Example: a zone 2 long needing 4, beside one 6 long
      /// needing 8, merges to (2·4 + 6·8)/8 = 7. Neighbours are taken by list position, so the list
      /// must be in start-ratio order, as FinishedBuilding sorts it.
      /// </summary>
      private static void ConsolidateSmallZones(Frame frame, List<FrameRegionRequirement> requirements)
      {
         for (int iReq = 0; iReq < requirements.Count(); iReq++)
         {
            var req = requirements[iReq];
            double distance = CalcFrameDistance(frame, req.Region.StartRatio, req.Region.EndRatio);

            if (distance < req.Requirement)
            {
               var reqBefore = iReq == 0 ? null : requirements[iReq - 1];
               var reqAfter = iReq == requirements.Count() - 1 ? null : requirements[iReq + 1];

               //Only consolidate with consecutive zones.  Non-consecutive zones will have their own smaller zones added
               if (reqBefore != null && reqBefore.Region.EndRatio != req.Region.StartRatio)
                  reqBefore = null;
               if (reqAfter != null && reqAfter.Region.StartRatio != req.Region.EndRatio)
                  reqAfter = null;

               if (reqBefore != null || reqAfter != null)
               {
                  // An absent neighbour gets infinite length so that Math.Min picks the other one;
                  // inside this branch at least one neighbour exists.
                  double distanceBefore = reqBefore == null ? double.PositiveInfinity : CalcFrameDistance(frame, reqBefore.Region.StartRatio, reqBefore.Region.EndRatio);
                  double distanceAfter = reqAfter == null ? double.PositiveInfinity : CalcFrameDistance(frame, reqAfter.Region.StartRatio, reqAfter.Region.EndRatio);
                  double minAdjDistance = Math.Min(distanceBefore, distanceAfter);
                  bool combineWithBefore = minAdjDistance == distanceBefore;
                  FrameRegionRequirement adjReq = minAdjDistance == distanceBefore ? reqBefore : reqAfter;

                  double dReq = 0;
                  if (req.Requirement < adjReq.Requirement)
                  {
                     //Weighted average on distance
                     dReq = (distance * req.Requirement + minAdjDistance * adjReq.Requirement) / (distance + minAdjDistance);
                  }
                  else
                  {
                     dReq = adjReq.Requirement;
                  }
                  FrameRegionRequirement frrCombined = new FrameRegionRequirement(Math.Min(req.Region.StartRatio, adjReq.Region.StartRatio), Math.Max(req.Region.EndRatio, adjReq.Region.EndRatio), dReq);
                  requirements.Insert(iReq, frrCombined);
                  requirements.Remove(req);
                  requirements.Remove(adjReq);
                  // After the insert and removals, the merged zone sits at iReq-1 when it absorbed
                  // the zone before it, and at iReq otherwise. Decrementing once or twice makes
                  // the loop revisit that zone, so it is checked again and can absorb further
                  // neighbours.
                  iReq--;
                  if (combineWithBefore)
                     iReq--;
               }
            }
         }
      }

      /// <summary>
      /// Builds one detailed longitudinal group per detailing region of each distinct rebar design
      /// spec, then the transverse zones. The helpers return parallel lists: region data indexed by
      /// iRegion and bar data indexed by iBar. Their lengths must match, because the bar count is
      /// taken from the diameter list alone.
      /// </summary>
      public AciIndividualRebarDesign BarDetailedDesign(AciFrame frame, IEnumerable<AciFrameForceSet> frameForceSets, AciFrameDesign rebarDesign, AciFrameDesignSpec designSpec, double continuousBarFraction)
      {
         AciCode code = AciCode.Instance();
         // Grouping rebar by its Rebar Design Spec
         var distinctRebarDesignSpecs = AciDesignerHelper.DistinctRebarDesignSpecs(rebarDesign);

         List<AciIndividualRebarGroup> groups = new List<AciIndividualRebarGroup>();
         foreach (IInternalAciRebarDesignSpec rebarDesignSpec in distinctRebarDesignSpecs)
         {
            List<double> startRatios;
            List<double> endRatios;
            List<int> directionFactors;
            List<double> maxSpacings;
            List<double> minSpacings;
            CalcBarRegionInfo(frame, rebarDesignSpec, rebarDesign, out startRatios, out endRatios, out directionFactors, out maxSpacings, out minSpacings);
            for (int iRegion = 0; iRegion < startRatios.Count(); iRegion++)
            {
               List<IPoint2D> location;
               List<double> skinDistance;
               List<double> diameter;
               List<int> startHookType;
               List<int> endHookType;
               IIndividualRebarSection section;
               CalcRegionBarDetailingInfo(minSpacings, startRatios[iRegion], endRatios[iRegion], directionFactors[iRegion], maxSpacings[iRegion],
                  frame, rebarDesign, rebarDesignSpec, code, continuousBarFraction,
                  out location, out diameter, out skinDistance, out startHookType, out endHookType, out section);

               List<AciIndividualRebarGeometry> geometry = new List<AciIndividualRebarGeometry>();
               for (int iBar = 0; iBar < diameter.Count(); iBar++)
               {
                  // Hook types come back from the region helper as integers and are cast to
                  // HookType here.
                  AciIndividualRebarGeometry aciIndividualRebarGeometry = new AciIndividualRebarGeometry(location[iBar],
                     diameter[iBar], skinDistance[iBar],
                     (HookType)startHookType[iBar], (HookType)endHookType[iBar]);
                  geometry.Add(aciIndividualRebarGeometry);
               }

               AciIndividualRebarGroup group = new AciIndividualRebarGroup(geometry, SC.Cast(section), SC.Cast(rebarDesignSpec.BarPosition),
                  rebarDesignSpec);

               groups.Add(group);
            }
         }
         // Runs after the loop because the transverse step takes the finished longitudinal groups.
         var transverseZones = TransverseBarDetailedDesign(frame, frameForceSets, rebarDesign, groups);

         return new AciIndividualRebarDesign(groups, transverseZones);
      }

      /// <summary>
      /// Wraps the base lookup for an ACI frame and returns the section as an ACI section, together
      /// with the span number and span ratio the base found.
      /// </summary>
      public static AciConcreteSection FindConcreteSection(AciFrame frame,
         double frameRatio, int directionFactor,
         out int spanNumber, out double spanRatio)
      {
         return SC.Cast(BarDetailer.FindConcreteSection(frame, frameRatio,
            directionFactor, out spanNumber, out spanRatio));
      }

      /// <summary>
      /// Reads transverse region data from the frame design and details each region into zones. It
      /// then builds an AciIndividualRebarDesign from the given longitudinal bars and those zones,
      /// only to return that design's TransverseRebarZones. The zones therefore come back in the
      /// form that design exposes, not as the raw list.
      /// </summary>
      public static IReadOnlyList<AciTransverseRebarZone> TransverseBarDetailedDesign(AciFrame frame,
         IEnumerable<AciFrameForceSet> frameForces,
         AciFrameDesign transverseFrameDesign,
         IEnumerable<AciIndividualRebarGroup> detailedLongitudinalBars)
      {

         CalcTransverseBarRegionInfo(transverseFrameDesign,
            out var startRatios, out var endRatios, out var directionFactors,
            out var maxSpacings, out var minSpacings);

         List<AciTransverseRebarZone> zones = new List<AciTransverseRebarZone>();

         for (int iRegion = 0; iRegion < startRatios.Count; iRegion++)
         {
            CalcRegionTransverseBarDetailingInfo(transverseFrameDesign, minSpacings,
               startRatios[iRegion], endRatios[iRegion], directionFactors[iRegion], maxSpacings[iRegion],
               out var zoneStartRatios, out var zoneEndRatios, out var asvDensityX, out var asvDensityY,
               out var transverseSection, out var rebarTypes, out var rebarSpacings);

            for (int i = 0; i < zoneStartRatios.Count; i++)
            {
               // Each zone carries one density per direction and one rebar type; these are wrapped
               // into one-element arrays because the zone constructor takes collections.
               double[] xasv = { asvDensityX[i] };
               double[] yasv = { asvDensityY[i] };
               int[] rebarType = { rebarTypes[i] };

               AciTransverseRebarZone zone = new AciTransverseRebarZone(zoneStartRatios[i], zoneEndRatios[i],
                  xasv, yasv, SC.CastToTransverseRebarType(rebarType.ToList()), rebarSpacings[i], SC.Cast(transverseSection[i]));

               zones.Add(zone);
            }
         }

         AciIndividualRebarDesign indivDesign = new AciIndividualRebarDesign(detailedLongitudinalBars, zones);
         return indivDesign.TransverseRebarZones;
      }

      protected static List<IInternalAciRebarDesignSpec> DistinctRebarDesignSpecs(AciFrameDesign rebarDesign)
      {
         return SC.Cast(DesignerHelper.DistinctRebarDesignSpecs(rebarDesign));
      }

      /// <summary>
      /// Rebuilds a frame design from detailed bars. For each span, every critical frame ratio in
      /// [iSpan, iSpan + 1] becomes a section design that combines the longitudinal components
      /// present at that ratio with the transverse zone there. The range is inclusive, so an
      /// integer ratio at an interior support is designed in both adjacent spans.
      /// </summary>
      public AciFrameDesign FrameDesign(AciIndividualRebarDesign rebarDesign,
         AciFrame frame)
      {
         const double siOffset = 0.025;
         var frameRatios = CriticalFrameRatios(rebarDesign, frame, siOffset);

         AciCode aciCode = AciCode.Instance();

         List<AciSpanDesign> spanDesigns = new List<AciSpanDesign>();
         for (int iSpan = 0; iSpan < frame.Spans.Count; iSpan++)
         {
            AciSpanDesign spanDesign = new AciSpanDesign();

            foreach (double frameRatio in frameRatios.Where(x => x >= iSpan && x <= iSpan + 1).ToList())
            {
               // Ratios strictly inside the span keep a direction factor of 0.
               int directionFactor = 0;
               //NOTE: This will only add section designs at the critical frame ratio.  
               //Since rebars are required to be continuous over [internal] supports, the critical bar for a span may not contain
               //sections at the correct (before and after) ratios for the critical shear there.
               if (frameRatio == iSpan + 1)
               {
                  //This is at the end of a span and section design will use END shear
                  directionFactor = -1;
               }
               else if (frameRatio == iSpan)
               {
                  //This is at the beginning of a span and section design will use START shear
                  directionFactor = 1;
               }
               // The zone lookup takes the direction factor along with the ratio; when it returns
               // null, the section below is built from longitudinal components only.
               AciTransverseRebarZone zone = rebarDesign.TransverseZoneAtFrameRatio(frameRatio, directionFactor);

               bool mixOfHookTypes = false;
               List<AciRebarSectionComponent> components = new List<AciRebarSectionComponent>();
               for (int groupNumber = 0; groupNumber < rebarDesign.RebarGroups.Count; groupNumber++)
               {
                  var group = rebarDesign.RebarGroups[groupNumber];
                  CalcRebarComponentInfo(frame, rebarDesign, groupNumber, frameRatio,
                     aciCode, out var diameters, out var skinDistances, out var locations,
                     out var secMixOfHookTypes);
                  mixOfHookTypes |= secMixOfHookTypes;

                  for (int iSection = 0; iSection < locations.Count; iSection++)
                  {
                     // Sections with no bar at this ratio are skipped, so no empty component is
                     // added.
                     if (locations[iSection].Count > 0)
                     {
                        AciRebarSectionComponent component = new AciRebarSectionComponent(locations[iSection],
                           skinDistances[iSection], new AciCriteria(), diameters[iSection],
                           new AciCriteria(), SC.Cast(group.RebarType), group.Position, SC.Cast(group.DesignSpec));
                        components.Add(component);
                     }
                  }
               }

               AciRebarSection section;

               if (zone == null)
               {
                  section = new AciRebarSection(components);
               }
               else
               {
                  var asvDensityX = zone.AsvDensityX.ToArray();
                  var asvDensityY = zone.AsvDensityY.ToArray();
                  var transverseType = zone.TransverseType.ToArray();
                  // The zone's rebar, maximum spacing and transverse type are passed for both
                  // directions, while the X and Y densities stay separate.
                  section = new AciRebarSection(
                     components,
                     SC.Cast(zone.Rebar), SC.Cast(zone.Rebar),
                     asvDensityX, asvDensityY, zone.MaxSpacing, zone.MaxSpacing,
                     transverseType, transverseType);
               }
 
               List<AciError> errors = new List<AciError>();
               List<AciWarning> warnings = new List<AciWarning>();
               AciCrossSectionDesign sectionDesign = new AciCrossSectionDesign(section, errors, warnings);

               // The span ratio is the frame ratio less the span index, snapped; for example,
               // frame ratio 1.25 in span 1 gives 0.25. It counts as full magnitude only when it
               // exactly matches one of the span's section ratios.
               double spanRatio = SpanRatioTools.SnapSpanRatio(frameRatio - iSpan);
               bool isFullMagnitude = frame.Spans[iSpan].SectionSpanRatios.Contains(spanRatio);

               spanDesign.AddSectionDesign(sectionDesign, spanRatio, isFullMagnitude);
            }
            spanDesign.FinishedBuilding();
            spanDesigns.Add(spanDesign);
         }
         return new AciFrameDesign(spanDesigns);
      }

      /// <summary>
      /// Collects, per rebar group, the frame ratios where bars start or end with a hook type not
      /// in the excluded list, together with the locations of the bars ending at each ratio. Ratios
      /// are matched by exact equality before they are snapped, and each counted end adds the bar's
      /// location once. Entries are kept per group, so the same ratio in two groups yields two
      /// pairs.
      /// </summary>
      private static IReadOnlyList<FrameRatioPointListPair> BarTerminationInfo(IEnumerable<IAciIndividualRebarGroup> rebarGroups,
         IEnumerable<HookType> excludedHookTypes)
      {
         List<FrameRatioPointListPair> terminations = new List<FrameRatioPointListPair>();
         foreach (IAciIndividualRebarGroup group in rebarGroups)
         {
            List<double> terminationRatios = new List<double>();
            List<List<IPoint2D>> terminationPoints = new List<List<IPoint2D>>();
            foreach (IAciIndividualRebarGeometry bar in group.BarGeometry)
            {
               if (!excludedHookTypes.Contains(bar.StartHookType))
               {
                  int startIndex = terminationRatios.IndexOf(bar.StartRatio);
                  if (startIndex < 0)
                  {
                     terminationRatios.Add(bar.StartRatio);
                     terminationPoints.Add(new List<IPoint2D> { bar.Location });
                  }
                  else
                  {
                     terminationPoints[startIndex].Add(bar.Location);
                  }
               }
               if (!excludedHookTypes.Contains(bar.EndHookType))
               {
                  int endIndex = terminationRatios.IndexOf(bar.EndRatio);
                  if (endIndex < 0)
                  {
                     terminationRatios.Add(bar.EndRatio);
                     terminationPoints.Add(new List<IPoint2D> { bar.Location });
                  }
                  else
                  {
                     terminationPoints[endIndex].Add(bar.Location);
                  }
               }
            }

            for (int iRatio = 0; iRatio < terminationRatios.Count; iRatio++)
               terminations.Add(new FrameRatioPointListPair(terminationRatios[iRatio], terminationPoints[iRatio]));
         }
         return terminations;
      }

      /// <summary>
      /// Collects region requirements in any order; FinishedBuilding sorts them, splits overlaps,
      /// merges equal neighbours and absorbs short zones. Requirements throws until
      /// FinishedBuilding has run.
      /// </summary>
      private class DetailingRequirement
      {
         private readonly double m_requirementTolerance;
         private readonly IOverlappingRegionCombination m_overlapTreatment;
         private bool m_finalized;

         public DetailingRequirement(IOverlappingRegionCombination overlapTreatment, double requirementTolerance)
         {
            m_overlapTreatment = overlapTreatment;
            m_requirementTolerance = requirementTolerance;
            m_finalized = false;
         }

         private List<FrameRegionRequirement> m_frameRegionRequirements = new List<FrameRegionRequirement>();

         public IReadOnlyList<FrameRegionRequirement> Requirements
         {
            get
            {
               if (!m_finalized)
                  throw new Exception("Cannot use DetailingRequirement until it has been finalized");
               return m_frameRegionRequirements;
            }
         }

         public void Add(double startRatio, double endRatio, double requirement)
         {
            m_frameRegionRequirements.Add(new FrameRegionRequirement(startRatio, endRatio, requirement));
         }

         /// <summary>
         /// Example with the minimum treatment: [0,0.5] needing 10 and [0.3,0.8] needing 6 split
         /// into [0,0.3] at 10, [0.3,0.5] at min(10,6) = 6, and [0.5,0.8] at 6. The merge pass then
         /// joins the last two into [0.3,0.8] at 6.
         /// </summary>
         public void FinishedBuilding(Frame frame)
         {
            m_frameRegionRequirements = m_frameRegionRequirements.OrderBy(x => x.Region.StartRatio).ToList();
            for (int iReq = 0; iReq < m_frameRegionRequirements.Count; iReq++)
            {
               var req = m_frameRegionRequirements[iReq];
               double dReq = req.Requirement;
               for (int iReq2 = iReq + 1; iReq2 < m_frameRegionRequirements.Count; iReq2++)
               {
                  var req2 = m_frameRegionRequirements[iReq2];
                  var overlapRegion = req.Region.OverlappingRegion(req2.Region);
                  if (overlapRegion != null)
                  {
                     List<FrameRegionRequirement> splitRegions = new List<FrameRegionRequirement>();
                     //Add portion of region not overlapping 2nd region with it's requirement
                     if (overlapRegion.StartRatio > req.Region.StartRatio)
                        splitRegions.Add(new FrameRegionRequirement(req.Region.StartRatio, overlapRegion.StartRatio, dReq));
                     if (overlapRegion.StartRatio > req2.Region.StartRatio)
                        splitRegions.Add(new FrameRegionRequirement(req2.Region.StartRatio, overlapRegion.StartRatio, req2.Requirement));

                     //Overlap region - perform calculation
                     double dRegionReq = m_overlapTreatment.RegionRequirement(dReq, req2.Requirement);
                     splitRegions.Add(new FrameRegionRequirement(overlapRegion.StartRatio, overlapRegion.EndRatio, dRegionReq));

                     //Add portion of region not overlapping first region with it's requirement
                     if (req.Region.EndRatio > overlapRegion.EndRatio)
                        splitRegions.Add(new FrameRegionRequirement(overlapRegion.EndRatio, req.Region.EndRatio, dReq));
                     if (req2.Region.EndRatio > overlapRegion.EndRatio)
                        splitRegions.Add(new FrameRegionRequirement(overlapRegion.EndRatio, req2.Region.EndRatio, req2.Requirement));

                     // The pieces replace both originals at iReq, and iReq-- followed by break
                     // restarts the scan at that index. The first piece is then checked against
                     // the rest, and this repeats until nothing at or after it overlaps.
                     m_frameRegionRequirements.InsertRange(iReq, splitRegions);
                     m_frameRegionRequirements.Remove(req);
                     m_frameRegionRequirements.Remove(req2);
                     iReq--;
                     break;
                  }
               }
            }

            //Combine adjacent regions with equal (to within tollerance) requirements 
            for (int iReq = 0; iReq < m_frameRegionRequirements.Count() - 1; iReq++)
            {
               var req1 = m_frameRegionRequirements[iReq];
               var req2 = m_frameRegionRequirements[iReq + 1];
               // Neighbours whose requirements agree within m_requirementTolerance are joined when
               // they touch or overlap. The kept region is widened in place, and iReq-- rechecks
               // it against the next neighbour.
               if (req1.Requirement.ToleranceEquals(req2.Requirement, m_requirementTolerance))
               {
                  if (req1.Region.Combine(req2.Region))
                  {
                     m_frameRegionRequirements.Remove(req2);
                     iReq--;
                  }
               }
            }


            // Consolidation runs last, on the sorted and merged list, before Requirements is
            // released.
            ConsolidateSmallZones(frame, m_frameRegionRequirements);

            m_finalized = true;
         }
      }

      /// <summary>
      /// Strategy for the requirement of an overlap; MinOverlappingRegionTreatment keeps the
      /// smaller of the two values.
      /// </summary>
      private interface IOverlappingRegionCombination
      {
         double RegionRequirement(double region1Requirement, double region2Requirement);
      }

      private class MinOverlappingRegionTreatment : IOverlappingRegionCombination
      {
         public double RegionRequirement(double region1Requirement, double region2Requirement) =>
            Math.Min(region1Requirement, region2Requirement);
      }
   }
}
