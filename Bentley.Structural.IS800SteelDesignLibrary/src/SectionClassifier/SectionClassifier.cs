/*
 * Classifies a steel section's plate elements by width-to-thickness slenderness and derives the
 * section's effective area. Callers register points and elements; each element carries the
 * classifier's design code, E, Fy and bending flag. The classification properties ask every
 * matching element to compare its ratio with the limits from the design code, and they keep the
 * most critical result. Each classification call also stores that element's semi-compact limit.
 * EffectiveArea later uses this stored limit to subtract the ineffective part of slender elements
 * from the gross area, so classifications must be read before EffectiveArea for the limits to be
 * set.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier
{
    public class CSectionClassifier
    {
        /// <summary>
        /// Wall_CircularHollowTube is in this list and in FLANGE_SEGMENT_TYPES, so a tube wall
        /// counts toward both the web and the flange classification.
        /// </summary>
        public static EElementType[] WEB_SEGMENT_TYPES = new[]{
            EElementType.Wall_CircularHollowTube,
            EElementType.Web_Box,
            EElementType.Web_Channel, 
            EElementType.Web_H,
            EElementType.Web_I,
            EElementType.Stem_T, 
            EElementType.Long_Leg_Angle
        };

        public static EElementType[] FLANGE_SEGMENT_TYPES = new[]{
            EElementType.Wall_CircularHollowTube,
            EElementType.InternalElementOfCompressionFlange,
            EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, 
            EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, 
            EElementType.Short_Leg_Angle
        };

        /// <summary>
        /// Sum_Legs_Angle elements are classified only through SumOfLegsClassification and never
        /// reduce the area in NonEffectiveArea.
        /// </summary>
        public static EElementType[] SUM_SEGMENT_TYPES = new[]{
            EElementType.Sum_Legs_Angle
        };
        /// <summary>
        /// Design code that supplies the slenderness limits.
        /// </summary>
        private readonly IDesignCode07LSD m_designCode;

        /// <summary>
        /// Defines the shape of the member.
        /// </summary>
        private EShape m_sectionShape;
        /// <summary>
        /// Defines the type of the section.
        /// </summary>
        private ESectionType m_sectionType;

        /// <summary>
        /// Modulus of Elasticity (E) in [psi] units.
        /// </summary>
        private readonly double m_materialE;

        /// <summary>
        /// Yield Stress (fy) in [psi] units.
        /// </summary>
        private readonly double m_materialFy;

        /// <summary>
        /// Determines whether at least one of r or t there is a nonzero moment.
        /// </summary>
        private readonly bool m_isBendingPresent;

        /// <summary>
        /// Stores the base section.
        /// </summary>
        private ISection m_baseSection;

        /// <summary>
        /// The member maximum axial load.
        /// </summary>
        private readonly double m_Ps;

        /// <summary>
        /// The section's Area becomes the gross area Ag in every element classification, and Ps
        /// feeds the axial ratios worked out for web elements.
        /// </summary>
        public CSectionClassifier(Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.IDesignCode07LSD DesignCode, ISection section, bool isBendingPresent, EShape SectionShape,
            double E, double Fy, double Ps)
        {
            m_designCode = DesignCode;
            m_sectionShape = SectionShape;
            m_materialE = E;
            m_materialFy = Fy;
            m_isBendingPresent = isBendingPresent;
            m_baseSection = section;
            m_Ps = Ps;
        }

        /// <summary>
        /// Replaces any section type stored earlier.
        /// </summary>
        public void AddSectionType(ESectionType secType)
        {
            m_sectionType = secType;
        }

        /// <summary>
        /// The element copies the classifier's design code, Fy, E and bending flag. Insertion order
        /// matters, because FindElementClassification starts from the first matching element and
        /// lets later elements win ties.
        /// </summary>
        internal void AddElement(EElementType ElementType, ESegmentType SegmentType, ESegmentOrientation Orientation, Point startP, Point endP,
            Double Width, Double Thickness)
        {
            m_elements.Add(new Element(m_designCode, ElementType, SegmentType, Orientation, startP, endP, Width, Thickness, m_materialFy, m_materialE, m_isBendingPresent));
        }

        /// <summary>
        /// Records the point and returns it so it can be passed as the start or end point of
        /// AddElement.
        /// </summary>
        internal Point AddPointInSection(double R, double T)
        {
            var p = new Point(R, T);
            m_points.Add(p);
            return p;
        }

        /// <summary>
        /// Starts from Ag and subtracts each element's lost area, measured against the semi-compact
        /// limit from that element's latest classification. With no elements, Ag is returned
        /// unchanged. Example: Ag 20 and one element losing 4 gives 16.
        /// </summary>
        public double EffectiveArea(double Ag, EShape shape)
        {
            var Ae = Ag;
            foreach (Element element in m_elements)
            {
                Ae -= element.NonEffectiveArea(element.SemiCompactLimit);
            }

            return Ae;
        }

        /// <summary>
        /// The index must be within the element list, otherwise the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private double GetFlatWidth(int elementIndex)
        {
            return m_elements[elementIndex].Width;
        }

        private int GetElementIndex(ISectionCustomSegment segment)
        {
            for (int i = 0; i < m_elements.Count; i++)
            {
                Element thisEle = m_elements[i];
                if ((object)thisEle == (object)segment)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A null type filter makes every element a candidate, so this is the most critical
        /// classification over the whole section.
        /// </summary>
        public IElementClassification SectionClassification
        {
            get
            {
                return FindElementClassification(null);
            }
        }

        public IElementClassification FlangeClassification
        {
            get
            {
                return FindElementClassification(FLANGE_SEGMENT_TYPES);
            }
        }

        public IElementClassification WebClassification
        {
            get
            {
                return FindElementClassification(WEB_SEGMENT_TYPES);
            }
        }

        public IElementClassification SumOfLegsClassification
        {
            get
            {
                return FindElementClassification(SUM_SEGMENT_TYPES);
            }
        }

        /// <summary>
        /// The first loop classifies the first element of a matching type. The second loop
        /// continues from the next index and replaces the result whenever another matching
        /// element's Ratio is greater than or equal to it, so the most slender element wins and
        /// ties go to the later one. Example: two webs with ratios 0.9 and 1.2 return the 1.2
        /// classification. Every matching element's Classification is called, which also refreshes
        /// its stored semi-compact limit.
        /// </summary>
        private IElementClassification FindElementClassification(EElementType[] ElementsTypes)
        {
            //Find the first element of the specified types.
            ElementClassification? minClassification = null;
            int i;
            for (i = 0; i < m_elements.Count; i++)
            {
                if (ElementsTypes == null || System.Array.IndexOf(ElementsTypes, m_elements[i].ElementType) != -1)
                {
                    minClassification = m_elements[i].Classification(m_sectionShape, m_baseSection.Area, m_Ps);
                    break;
                }
            }
            //process all the elements of the specified types to find the one with the highest ratio.
            for (int j = i + 1; j < m_elements.Count; j++)
            {
                if (ElementsTypes == null || System.Array.IndexOf(ElementsTypes, m_elements[j].ElementType) != -1)
                {
                    var cls = m_elements[j].Classification(m_sectionShape, m_baseSection.Area, m_Ps);
                    if (MathEx.IsLessOrEqualThan(minClassification.Value.Ratio, cls.Ratio))
                    {
                        minClassification = cls;
                    }
                }
            }

            // If no element matched, the nullable is still empty and converts to a null interface
            // reference.
            return minClassification;
        }

        #region Elements

        /// <summary>
        /// One flat plate of the section, with its width, thickness and material. The semi-compact
        /// limit from its latest classification is kept here for effective-area use.
        /// </summary>
        class Element
        {
            readonly IDesignCode07LSD m_designCode;
            private Double m_width;
            private Double m_thickness;
            private EElementType m_elementType;
            private ESegmentType m_segmentType;
            private ESegmentOrientation m_orientation;
            private Double m_E;
            private Double m_Fy;
            private bool m_isBendingPresent;
            private Double m_semicompactLimit;
            private Point m_startP;
            private Point m_endP;

            /// <summary>
            /// Example: width 12 and thickness 1 give a slenderness of 12.
            /// </summary>
            private double GetLambda()
            {
                return m_width / m_thickness;
            }

            public Element(IDesignCode07LSD DesignCode, EElementType ElementType, ESegmentType SegmentType, ESegmentOrientation Orientation, Point startP,
                Point endP, Double Width, Double Thickness, Double MaterialFy, Double MaterialE, bool isBendingPresent)
            {
                m_designCode = DesignCode;
                m_startP = startP;
                m_endP = endP;
                m_width = Width;
                m_thickness = Thickness;
                m_elementType = ElementType;
                m_segmentType = SegmentType;
                m_orientation = Orientation;
                m_Fy = MaterialFy;
                m_E = MaterialE;
                m_isBendingPresent = isBendingPresent;
            }

            /// <summary>
            /// Axial ratios are computed only for web elements. The design code is then asked for
            /// three limits, and the first class whose limit Lambda does not exceed is chosen.
            /// </summary>
            public ElementClassification Classification(EShape SectionShape, double Ag, double Ps)
            {
                double plasticLimit, compactLimit, semicompactLimit;
                double ksi, ksir;
                ksi = ksir = 0;

                // The product must exceed 0.01, which keeps the divisors below nonzero. Otherwise
                // ksi and ksir stay 0, as they do for every non-web element.
                if (m_Fy * Ag * m_width * m_thickness > 0.01)
                {
                    if (m_elementType == EElementType.Web_I || m_elementType == EElementType.Web_H || m_elementType == EElementType.Web_Channel)
                    {
                        // Example: Ps 100, width 10, thickness 0.5 and Fy 50 give a web area of 5
                        // and ksi = 100/250 = 0.4; with Ag 20, ksir = 100/1000 = 0.1.
                        ksi = Ps / (m_width * m_thickness * m_Fy);
                        ksir = Ps / (Ag * m_Fy);
                    }
                    else if (m_elementType == EElementType.Web_Box)
                    {
                        // Box sections count two webs, so the web area doubles; the same inputs as
                        // above give ksi 0.2.
                        ksi = Ps / (2 * m_width * m_thickness * m_Fy);
                        ksir = Ps / (Ag * m_Fy);
                    }
                }

                // This local is always true, so limits are always requested for the flexure case,
                // whatever bending flag is passed alongside it.
                bool IsFlexure = true;   //See IS800 Table 2
                ESlendernessClassification slenderness = ESlendernessClassification.ClassCompact;
                double Lambda = GetLambda();
                m_designCode.MaximumWidthToThicknessRatioLimit(SectionShape, m_elementType, m_E, m_Fy, m_isBendingPresent, IsFlexure, ksi, ksir,
                    out plasticLimit, out compactLimit, out semicompactLimit);

                // The limits are tested from plastic upward. Example: with limits 9.4, 10.5 and
                // 15.7, Lambda 12 is semi-compact and Lambda 16 is slender.
                if (MathEx.IsLessOrEqualThan(Lambda, plasticLimit))
                {
                    slenderness = ESlendernessClassification.ClassPlastic;
                }
                else if (MathEx.IsLessOrEqualThan(Lambda, compactLimit))
                {
                    slenderness = ESlendernessClassification.ClassCompact;
                }
                else if (MathEx.IsLessOrEqualThan(Lambda, semicompactLimit))
                {
                    slenderness = ESlendernessClassification.ClassSemiCompact;
                }
                else
                {
                    slenderness = ESlendernessClassification.ClassSlender;
                }

                // Overwritten on every call and read later by NonEffectiveArea through
                // SemiCompactLimit; it stays 0 until the first classification.
                m_semicompactLimit = semicompactLimit;

                return new ElementClassification(slenderness, Lambda, plasticLimit, compactLimit, semicompactLimit);
            }

            public Double SemiCompactLimit
            {
                get { return m_semicompactLimit; }
            }

            public EElementType ElementType
            {
                get { return m_elementType; }
            }

            public ESegmentType SegmentType
            {
                get { return m_segmentType; }
            }

            public ESegmentOrientation Orientation
            {
                get { return m_orientation; }
            }

            public Double Width
            {
                get { return m_width; }
            }

            public Double Thickness
            {
                get { return m_thickness; }
            }

            public Point StartPoint
            {
                get { return m_startP; }
            }

            public Point EndPoint
            {
                get { return m_endP; }
            }

            /// <summary>
            /// Returns the plate area to remove from the gross area. Example: width 20, thickness 1
            /// and limit 15.7 give Lambda 20, which exceeds the limit, so the design code's
            /// effective width is used; if that returned 16, the loss would be (20 - 16) * 1 = 4.
            /// When Lambda is within the limit, the effective width equals the width and the loss
            /// is 0.
            /// </summary>
            public double NonEffectiveArea(double limit)
            {
                //Do not count the effective area of the sum legs elements
                if (m_elementType == EElementType.Sum_Legs_Angle)
                {
                    return 0;
                }

                double lambda = GetLambda();
                double effectiveWidth = m_width;
                if (lambda > limit)
                {
                    effectiveWidth = m_designCode.EffectiveWidth(limit, m_E, m_thickness, m_width);
                }
                return (m_width - effectiveWidth) * m_thickness;
            }
        }

        #endregion Elements

        #region Points

        /// <summary>
        /// Immutable coordinate pair in the section's R and T directions.
        /// </summary>
        internal class Point
        {
            private double m_R;
            private double m_T;

            public double R
            {
                get { return m_R; }
            }

            public double T
            {
                get { return m_T; }
            }

            public Point(double R, double T)
            {
                m_R = R;
                m_T = T;
            }
        }

        #endregion Points

        #region Field

        /// <summary>
        /// Insertion order of elements decides first-match and tie-breaking in
        /// FindElementClassification.
        /// </summary>
        private readonly List<Element> m_elements = new List<Element>();
        private readonly List<Point> m_points = new List<Point>();

        #endregion Field
    }

    #region Structure ElementClassification

    /// <summary>
    /// Immutable result of one element's classification: its class, its slenderness and the three
    /// limits it was compared with.
    /// </summary>
    internal struct ElementClassification : IElementClassification
    {
        readonly ESlendernessClassification m_flexureClasification;
        readonly double m_plasticLimit;
        readonly double m_compactLimit;
        readonly double m_semicompactLimit;
        readonly double m_lambda;

        public ElementClassification(ESlendernessClassification SlendernessClassification, double Lambda,
            double plasticLimit, double compactLimit, double semiCompactLimit)
        {
            m_flexureClasification = SlendernessClassification;
            m_lambda = Lambda;
            m_plasticLimit = plasticLimit;
            m_compactLimit = compactLimit;
            m_semicompactLimit = semiCompactLimit;
        }

        #region IElementClassification Members

        public ESlendernessClassification SlendernessClassification
        {
            get { return m_flexureClasification; }
        }

        public double plasticLimit
        {
            get { return m_plasticLimit; }
        }

        public double compactLimit
        {
            get { return m_compactLimit; }
        }

        public double semicompactLimit
        {
            get { return m_semicompactLimit; }
        }

        public double Lambda
        {
            get { return m_lambda; }
        }

        /// <summary>
        /// The largest of Lambda divided by each nonzero limit; zero limits are skipped instead of
        /// being divided by, and if all three are zero the result is 0. Example: Lambda 12 with
        /// limits 9.4, 10.5 and 15.7 gives 1.277, 1.143 and 0.764, so the result is 1.277.
        /// </summary>
        public double Ratio
        {
            get
            {
                double res = 0.0;
                if (!MathEx.IsZero(plasticLimit) && res < Lambda / plasticLimit)
                {
                    res = Lambda / plasticLimit;
                }
                if (!MathEx.IsZero(compactLimit) && res < Lambda / compactLimit)
                {
                    res = Lambda / compactLimit;
                }
                if (!MathEx.IsZero(semicompactLimit) && res < Lambda / semicompactLimit)
                {
                    res = Lambda / semicompactLimit;
                }
                return res;
            }
        }

        /// <summary>
        /// Returns the first nonzero limit that Lambda is strictly below, otherwise the
        /// semi-compact limit if nonzero, otherwise 0. Example: with limits 9.4, 10.5 and 15.7,
        /// Lambda 9 gives 9.4 and Lambda 12 gives 15.7.
        /// </summary>
        public double CriticalLimit
        {
            get
            {
                if (!MathEx.IsZero(plasticLimit) && Lambda < plasticLimit)
                {
                    return plasticLimit;
                }
                else if (!MathEx.IsZero(compactLimit) && Lambda < compactLimit)
                {
                    return compactLimit;
                }
                else if (!MathEx.IsZero(semicompactLimit))
                {
                    return semicompactLimit;
                }
                return 0.0;
            }
        }

        #endregion IElementClassification Members
    }

    #endregion Structure ElementClassification
}
