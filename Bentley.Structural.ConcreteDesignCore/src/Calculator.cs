/*
 * Base for design calculators. It sets the current unit system through the static CurrentUnits and
 * picks, from a set of forces that share one location, the governing minimum and maximum for each
 * requested force component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class Calculator
    {
        public void SetCurrentUnitSystem(UnitSystemSpec unitSystem)
        {
            CurrentUnits.SetCurrentUnitSystem(unitSystem);
        }

        /// <summary>
        /// For each index it returns the force with the smallest and then the largest value of that
        /// component, so the output holds two entries per index in index order. Example: indexes
        /// {0, 2} give [min0, max0, min2, max2]. Ties keep the first force met, and one force may
        /// appear twice. Empty input comes back as an empty list. sectionForces is enumerated once
        /// per index.
        /// </summary>
        public IList<ICrossSectionForce> EnvelopedForces(IEnumerable<ICrossSectionForce> sectionForces,
                                                                IEnumerable<int> envelopedIndexes)
        {
            if (sectionForces.Count() == 0) return sectionForces.ToList();
            List<ICrossSectionForce> envelopedForces =
                new List<ICrossSectionForce>(envelopedIndexes.Count() * 2);

            foreach (var idx in envelopedIndexes)
            {
                ICrossSectionForce minForce = null;
                ICrossSectionForce maxForce = null;
                IPoint2D locationOfForces = null;
                foreach (ICrossSectionForce sectionForce in sectionForces)
                {
                    if (locationOfForces == null)
                    {
                        locationOfForces = sectionForce.ForceLocation;
                        minForce = sectionForce;
                        maxForce = sectionForce;
                    }
                    else if (locationOfForces.Equals(sectionForce.ForceLocation) == false )
                    {
                        // A force at a different location from the first one stops the whole call.
                        throw new System.Exception("Section forces must have same location in EnvelopedForces()");
                    }

                    if (sectionForce[idx] > maxForce[idx]) maxForce = sectionForce;
                    if (sectionForce[idx] < minForce[idx]) minForce = sectionForce;
                }
                envelopedForces.Add(minForce);
                envelopedForces.Add(maxForce);
            }

            return envelopedForces;
        }
    }
}
