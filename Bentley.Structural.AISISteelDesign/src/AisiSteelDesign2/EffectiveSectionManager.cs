/*
 * Caches effective section properties by load combination. A repeated request for the same axial
 * force and two moments reuses the stored result instead of building and calculating a new
 * EffectiveSection. Each manager owns its own dictionary and never removes entries, so it grows
 * with the number of distinct load triples requested.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;

using MathExtensions;

using SteelSectionsLibrary;

namespace AisiSteelDesign2
{
    internal struct EffectiveParameters : IEqualityComparer<EffectiveParameters>
    {
        public EffectiveParameters(Double axial, Double mxx, Double myy)
        {
            m_axial = axial;
            m_mxx = mxx;
            m_myy = myy;
        }

        #region Equality Methods

        public Boolean Equals(EffectiveParameters x, EffectiveParameters y)
        {
			return x.m_axial.IsEqual(y.m_axial) && x.m_mxx.IsEqual(y.m_mxx) && x.m_myy.IsEqual(y.m_myy);
        }

        public Int32 GetHashCode(EffectiveParameters obj)
        {
			return obj.m_axial.GetHashCode() * 17 + obj.m_mxx.GetHashCode() * 23 + obj.m_myy.GetHashCode() * 31;
        }

        #endregion

        #region Members

        private Double m_axial;
        private Double m_mxx;
        private Double m_myy;

        #endregion
    }
}

namespace Bentley.Structural.AISISteelDesign
{
    using AisiSteelDesign2;

    public class EffectiveSectionManager : IEffectiveSectionManager
    {
        #region Constructor

        public EffectiveSectionManager()
        {
            m_managerDic = new Dictionary<EffectiveParameters, IEffectiveSectionProperties>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The key is built from axial, mxx and myy alone. designCode, section, material and
        /// isLocalAxis are not part of it, so a later call with the same three loads returns the
        /// first result even if those arguments differ. On a miss the section is calculated, cast
        /// to IEffectiveSectionProperties, stored and returned.
        /// </summary>
        public IEffectiveSectionProperties GetEffectiveSectionProperties(IDesignCodeEffectiveSection designCode, ISectionCustom section, Material material, Double axial, Double mxx, Double myy, Boolean isLocalAxis)
        {
            var e = new EffectiveParameters(axial, mxx, myy);
            if (m_managerDic.TryGetValue(e, out var res))
                return res;
            var es = new EffectiveSection(designCode, section, material, axial, mxx, myy, isLocalAxis);
            res = (IEffectiveSectionProperties)es.CalculateEffectiveSection();
            // Add would throw on a duplicate key, but the failed lookup above means the key is not
            // yet present.
            m_managerDic.Add(e, res);
            return res;
        }

        #endregion

        #region Members

        private Dictionary<EffectiveParameters, IEffectiveSectionProperties> m_managerDic;

        #endregion
    }
}
