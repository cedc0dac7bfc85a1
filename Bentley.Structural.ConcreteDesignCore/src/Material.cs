/*
 * Registry of stress-strain curves keyed by an integer type, filled by derived classes through
 * AddStressStrainCurve; the StressStrainCurveType overloads cast to int, so enum and integer keys
 * share one table.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{

    public class Material : IMaterial
    {
        private Dictionary<int, IStressStrainCurve> m_stressStrainCurves;
        private bool m_fullyBuilt;

        public Material()
        {
            m_stressStrainCurves = new Dictionary<int, IStressStrainCurve>();
            m_fullyBuilt = false;
        }

        /// <summary>
        /// Throws a plain Exception for a type that was never added. The biaxial material adapters
        /// call this in their constructors.
        /// </summary>
        public IStressStrainCurve GetStressStrainCurve(int curveType)
        {
            if (!m_stressStrainCurves.ContainsKey(curveType)) throw new Exception();
            return m_stressStrainCurves[curveType];
        }

        public IStressStrainCurve GetStressStrainCurve(StressStrainCurveType curveType) => GetStressStrainCurve((int)curveType);
        
        /// <summary>
        /// Dictionary.Add throws on a type that has already been added, so each type can be
        /// registered only once.
        /// </summary>
        protected void AddStressStrainCurve(int type, IStressStrainCurve curve)
        {
            m_stressStrainCurves.Add(type, curve);
        }

        protected void AddStressStrainCurve(StressStrainCurveType type, IStressStrainCurve curve) => AddStressStrainCurve((int)type, curve);

        /// <summary>
        /// Sets the flag only; nothing in this class reads it.
        /// </summary>
        protected void FinishedBuilding()
        {
            m_fullyBuilt = true;
        }
    }
}
