/*
 * Checks regions, which are surface modifiers, for duplicates and for invalid geometry, each
 * behind its own configuration flag. Both checks feed one ValidationStatusResult that Run stores
 * on the input. The geometry check first requires valid region geometry and a host surface with
 * valid geometry. It then moves both polygons into the surface's local axis, so the planarity and
 * containment tests can work in the XY plane. Every message carries a callback that opens the
 * surface modifiers worksheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;
using IServiceProvider = Bentley.LorneRia.Services.IServiceProvider;
using Type = System.Type;

namespace Bentley.LorneRia.ValidationTools
{
    public class RegionsValidator : IServiceProvider
    {
        private RegionValidatorConfiguration m_config;
        private readonly ValidationTools m_tools;
        private readonly double m_outOfPlaneTolerance;
        private readonly double m_mergeNodesTolerance;
        private readonly SurfaceLocalAxis m_surfaceLocalAxis;
        private readonly Action<string> m_action;
        public RegionsValidator(
            RegionValidatorConfiguration config,
            ValidationTools tools,
            double outOfPlaneTolerance,
            double mergeNodesTolerance,
            SurfaceLocalAxis surfaceLocalAxis,
            Action<string> action)
        {
            m_config = config;
            m_tools = tools;
            m_outOfPlaneTolerance = outOfPlaneTolerance;
            m_mergeNodesTolerance = mergeNodesTolerance;
            m_surfaceLocalAxis = surfaceLocalAxis;
            m_action = action;
        }

        /// <summary>
        /// Duplicates are checked before geometry, so duplicate messages come first when both flags
        /// are set.
        /// </summary>
        public void Run(RegionsToValidate regionsToValidate)
        {             
            var status = new ValidationStatusResult();
            if (m_config.CheckDuplicateRegion)
            {
                ValidateDuplicateRegions(status, regionsToValidate.Regions);
            }

            if (m_config.CheckInvalidGeometryRegion)
            {
                ValidateGeometry(status, regionsToValidate.Regions);
            }
            regionsToValidate.Status = status.Value;
        }

        private void ValidateGeometry(ValidationStatusResult status, IEnumerable<SurfaceModifier> regions)
        {
            // The first two failures return at once, so a region with broken geometry or a bad
            // surface gets exactly one message. Warping and lying outside the surface can both be
            // reported for the same region.
            m_tools.Validate(status, region =>
            {
                var messages = new List<MessageItem>();
                if (!region.HasValidGeometry())
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_REGIONS_CONNECTIVITY));
                    return messages;
                }

                if (region.Surface == null || !region.Surface.HasValidGeometry())
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_REGIONS_SURFACE_REFERENCE));
                    return messages;
                }

                // Both polygons use the surface's own axis, so lying inside the surface and lying
                // flat can be judged in local XY.
                var axis = m_surfaceLocalAxis[region.Surface];
                var regionPolygon = axis.WorldToLocal(region.Polygon);
                var surfacePolygon = axis.WorldToLocal(region.Surface.Polygon);
                // Planarity is tested in local coordinates against the out-of-plane tolerance
                // given at construction.
                if (!regionPolygon.IsPlanarXY(m_outOfPlaneTolerance))
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_WARPED_REGIONS));    
                }

                if (surfacePolygon.IsOutsideXY(regionPolygon))
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_REGIONS_OUTSIDE_SURFACES));
                }

                return messages;
            }, regions, () => { m_action.Invoke("Worksheet.Surface.Modifiers"); });
        }

        /// <summary>
        /// The HashSet keeps each distinct non-null surface once and skips regions without a
        /// surface; its enumeration order is not guaranteed.
        /// </summary>
        private IEnumerable<Surface> GetSurfaces(IEnumerable<SurfaceModifier> regions)
        {
            var surfaces = new HashSet<Surface>();
            foreach (var region in regions)
            {
                if (region.Surface != null && !surfaces.Contains(region.Surface))
                {
                    surfaces.Add(region.Surface);
                }
            }

            return surfaces;
        }

        /// <summary>
        /// Grouping is left to ModelingService.DuplicatedRegions. Each group adds one warning-type
        /// message and passes Failed to the status, so any duplicate makes the run fail.
        /// </summary>
        private void ValidateDuplicateRegions(ValidationStatusResult status, IEnumerable<SurfaceModifier> regions)
        {
            var duplicatedRegions = ModelingService.DuplicatedRegions(regions);
            foreach (var duplications in duplicatedRegions)
            {
                m_tools.AddMessage(duplications, Analysis.WARNING_DUPLICATE_REGIONS, MessageType.Warning,
                    () => { m_action.Invoke("Worksheet.Surface.Modifiers"); });
                status.Check(ValidationStatus.Failed);
            }
        }

        public string Name => "Regions validator";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(RegionsToValidate);
        /// <summary>
        /// Static with a fixed literal, so all instances share one Guid.
        /// </summary>
        private static Guid m_guid = new Guid("0B64892A-B0AE-4057-9F05-DA57A1EFE015");
    }
}
