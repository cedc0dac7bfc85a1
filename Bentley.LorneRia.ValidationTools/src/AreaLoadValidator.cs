/*
 * Checks an area load by comparing the magnitude stored on its Area with the summed areas of its
 * yield polygons, and records the outcome on the AreaToValidate passed to Run. A null yield list
 * marks the input Failed with an error message. A sum outside the relative tolerance marks it
 * Warnings, and anything else leaves it Passed. Each posted message carries a callback that passes
 * "Worksheet.Area.Load" to the action given at construction.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class AreaLoadValidator : Services.IServiceProvider
    {
        private readonly Guid m_guid = new Guid("904C0205-BB46-4558-9753-34DE6CC14904");
        private readonly IMessaging m_message;
        /// <summary>
        /// Relative, not absolute: the allowed difference is the area magnitude times this factor.
        /// </summary>
        private readonly double m_toleranceFactor;
        private Action<string> m_action;

        public AreaLoadValidator(IMessaging message, double toleranceFactor, Action<string> action)
        {
            m_message = message;
            m_action = action;
            m_toleranceFactor = toleranceFactor;
        }

        public void Run(AreaToValidate areaInfo)
        {
            if (areaInfo.YieldAreas == null)
            {
                m_message.Add(MessageType.Error, string.Format(Analysis.WARNING_AREA_INVALID, areaInfo.Area.ID), new[] { areaInfo.Area }, (() => { m_action("Worksheet.Area.Load"); }));
                areaInfo.Status = ValidationStatus.Failed;
                return;
            }
            // Set before the sum check so that a mismatch found below can replace it with
            // Warnings.
            areaInfo.Status = ValidationStatus.Passed;

            double udlAreaSum = areaInfo.Area.AreaMagnitud;
            double yieldAreaSum = 0;
            foreach (var area in areaInfo.YieldAreas)
            {
                // Polygons for which CentroidNormalArea returns false add nothing, and an empty
                // but non-null list sums to 0, so with a positive magnitude and a factor below 1
                // it raises the warning.
                if (new Polygon(area).CentroidNormalArea(out DPoint3d centroid, out DVector3d normal, out double value))
                {
                    yieldAreaSum += value;
                }
            }

            // Example: magnitude 100 and factor 0.01 allow a difference of 1.0, so a yield sum of
            // 98.5 (difference 1.5) raises the warning while 99.5 does not.
            if (Math.Abs(udlAreaSum - yieldAreaSum) > udlAreaSum * m_toleranceFactor)
            {
                m_message.Add(MessageType.Warning, string.Format(Analysis.WARNING_AREA_SUM_TOTAL_NOT_MATCH, areaInfo.Area.ID), 
                    new[] { areaInfo.Area }, (() => { m_action("Worksheet.Area.Load"); }));
                areaInfo.Status = ValidationStatus.Warnings;
            }
        }

        public Guid Guid => m_guid;
        
        public string Name => Analysis.MESSAGE_AREA_LOAD_VALIDATOR;

        public Type TargetType { get { return typeof(AreaToValidate); } }
    }

    public class AreaToValidate
    {
        public AreaToValidate(Area area, IReadOnlyList<IReadOnlyList<DPoint3d>> yieldAreas)
        {
            m_area = area;
            m_yieldAreas = yieldAreas;
        }

        public Area Area => m_area;

        public IReadOnlyList<IReadOnlyList<DPoint3d>> YieldAreas => m_yieldAreas;

        private readonly Area m_area;

        private readonly IReadOnlyList<IReadOnlyList<DPoint3d>> m_yieldAreas;

        public ValidationStatus Status { get; set; }
    }
}
