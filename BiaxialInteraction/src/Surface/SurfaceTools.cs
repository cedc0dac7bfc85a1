/*
 * Static helpers for interaction-surface points, each a ForceLimit that holds a force vector (Mxx,
 * Myy, P) plus a strain distribution, depths, an angle Theta and a reduction factor. The operator
 * helpers combine all of those fields linearly, so the math helpers can build a point as start +
 * ratio*(end - start) and get every field blended with the same ratio. The math helpers choose
 * that ratio in one of three ways: where Myy reaches zero, where P reaches a target, or where a
 * ray crosses a closed curve in the Mxx–P plane. They return null when no such point lies between
 * the inputs. The IO helpers write curves and surfaces as tab-separated text and store or restore
 * section arrays with BinaryFormatter, each writer choosing a file name not yet taken.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using MathExtensions;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Surface
{
    internal static class SurfaceTools
    {
        /// <summary>
        /// Smallest moment difference treated as nonzero; below it the Myy interpolation uses ratio
        /// 0 rather than dividing by a near-zero difference.
        /// </summary>
        private static double m_tinyMoment =
            BiaxialUnits.Base.Force.Kip*BiaxialUnits.Base.Length.Inch*
            0.000001; // 0.000001 kip*inch

        /// <summary>
        /// Smallest axial difference treated as nonzero, guarding the division in
        /// InterpolateParallelToXYPlane the same way.
        /// </summary>
        private static double m_tinyForce = BiaxialUnits.Base.Force.Kip*0.000001; // 0.000001 kip

        /// <summary>
        /// When exactly one of the two points has Mu treated as zero, that point takes the other's
        /// Theta. The Theta difference then becomes 0, and any interpolated point keeps the other
        /// point's angle. If both or neither are zero, the points pass through unchanged.
        /// </summary>
        private static void CorrectDueToTip(ForceLimit force1, ForceLimit force2, out ForceLimit correctedForce1,
                                            out ForceLimit correctedForce2)
        {
            // Only Theta is replaced; the force is rebuilt from the same Mxx, Myy and P, and every
            // other field is copied.
            if (MathEx.IsZero(force1.Mu) && !MathEx.IsZero(force2.Mu))
            {
                correctedForce1 = new ForceLimit(new xyz(force1.Mxx, force1.Myy, force1.P), force1.StrainDistribution,
                                                 force1.Depth, force1.DepthToRebar, force2.Theta, force1.ReductionFactor);
                correctedForce2 = force2;
            }
            else if (!MathEx.IsZero(force1.Mu) && MathEx.IsZero(force2.Mu))
            {
                correctedForce1 = force1;
                correctedForce2 = new ForceLimit(new xyz(force2.Mxx, force2.Myy, force2.P), force2.StrainDistribution,
                                                 force2.Depth, force2.DepthToRebar, force1.Theta, force2.ReductionFactor);
            }
            else
            {
                correctedForce1 = force1;
                correctedForce2 = force2;
            }
        }

        /// <summary>
        /// Returns fileName if no such file exists; otherwise it tries "out_1.txt", "out_2.txt" and
        /// so on for "out.txt" until a free name is found. Each suffix is built from the original
        /// name, so suffixes never stack.
        /// </summary>
        private static string NextFileName(string fileName)
        {
            int counter = 1;
            string next = fileName;
            while (File.Exists(next))
            {
                // A name with no directory part yields null here, and the empty string keeps
                // Path.Combine from receiving null.
                next = Path.Combine(Path.GetDirectoryName(fileName) ?? string.Empty,
                                    string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(fileName),
                                                  counter, Path.GetExtension(fileName)));
                ++counter;
            }
            return next;
        }

        #region Operator

        /// <summary>
        /// Adds every field, including those inside the strain distribution, so Add(a, Multiply(t,
        /// Subtract(b, a))) interpolates all fields at once.
        /// </summary>
        public static ForceLimit Add(ForceLimit force1, ForceLimit force2)
        {
            var strainDistribution1 = force1.StrainDistribution;
            var strainDistribution2 = force2.StrainDistribution;
            return new ForceLimit(force1.Force + force2.Force,
                                  new StrainDistribution(strainDistribution1.TensionStrainLimit +
                                                         strainDistribution2.TensionStrainLimit,
                                                         strainDistribution1.CompressionStrainLimit +
                                                         strainDistribution2.CompressionStrainLimit,
                                                         strainDistribution1.Depth + strainDistribution2.Depth),
                                  force1.Depth + force2.Depth, force1.DepthToRebar + force2.DepthToRebar,
                                  force1.Theta + force2.Theta, force1.ReductionFactor + force2.ReductionFactor);
        }

        /// <summary>
        /// Field-by-field difference; it is used as the direction from one point to the next in the
        /// interpolations.
        /// </summary>
        public static ForceLimit Subtract(ForceLimit force1, ForceLimit force2)
        {
            var strainDistribution1 = force1.StrainDistribution;
            var strainDistribution2 = force2.StrainDistribution;
            return new ForceLimit(force1.Force - force2.Force,
                                  new StrainDistribution(strainDistribution1.TensionStrainLimit -
                                                         strainDistribution2.TensionStrainLimit,
                                                         strainDistribution1.CompressionStrainLimit -
                                                         strainDistribution2.CompressionStrainLimit,
                                                         strainDistribution1.Depth - strainDistribution2.Depth),
                                  force1.Depth - force2.Depth, force1.DepthToRebar - force2.DepthToRebar,
                                  force1.Theta - force2.Theta, force1.ReductionFactor - force2.ReductionFactor);
        }

        /// <summary>
        /// Scales every field, including Theta, the reduction factor and the strain limits, not
        /// only the force.
        /// </summary>
        public static ForceLimit Multiply(double scalar, ForceLimit force)
        {
            var strainDistribution = force.StrainDistribution;
            return new ForceLimit(scalar*force.Force,
                                  new StrainDistribution(scalar*strainDistribution.TensionStrainLimit,
                                                         scalar*strainDistribution.CompressionStrainLimit,
                                                         scalar*strainDistribution.Depth), scalar*force.Depth,
                                  scalar*force.DepthToRebar, scalar*force.Theta, scalar*force.ReductionFactor);
        }

        /// <summary>
        /// Scales the force and the reduction factor together and leaves the strain distribution,
        /// depths and Theta as they are.
        /// </summary>
        public static ForceLimit MultiplyForceAndFactor(double scalar, ForceLimit force)
        {
            return new ForceLimit(scalar*force.Force, force.StrainDistribution, force.Depth, force.DepthToRebar,
                                  force.Theta, scalar*force.ReductionFactor);
        }

        /// <summary>
        /// Scales only the force vector; every other field is carried over unchanged.
        /// </summary>
        public static ForceLimit MultiplyForce(double scalar, ForceLimit force)
        {
            return new ForceLimit(scalar*force.Force, force.StrainDistribution, force.Depth, force.DepthToRebar,
                                  force.Theta, force.ReductionFactor);
        }

        /// <summary>
        /// Rotates the force vector about its z component, which holds P, so only the moment pair
        /// turns; all other fields are kept.
        /// </summary>
        public static ForceLimit Rotated(double AngleDeg, ForceLimit force)
        {
            return new ForceLimit(MathXYZ.RotateAboutZ(AngleDeg, force.Force), force.StrainDistribution, force.Depth,
                                  force.DepthToRebar, force.Theta, force.ReductionFactor);
        }

        public static ForceLimit[] Rotated(double AngleDeg, ForceLimit[] forces)
        {
            var rotatedForces = new ForceLimit[forces.Length];
            for (int i = 0; i < forces.Length; ++i)
            {
                rotatedForces[i] = Rotated(AngleDeg, forces[i]);
            }
            return rotatedForces;
        }

        #endregion Operator

        #region Math

        /// <summary>
        /// Finds the point between the two where Myy crosses zero. For start Myy 4 and end Myy -6,
        /// the difference is -10 and the ratio is -4/-10 = 0.4, giving Myy 4 + 0.4*(-10) = 0.
        /// </summary>
        public static ForceLimit InterpolateXZPlane(ForceLimit startForce, ForceLimit endForce)
        {
            double m_diffMyy = endForce.Myy - startForce.Myy;

            double ratio;
            var maxMyy = startForce.Myy;
            var minMyy = endForce.Myy;
            // A zero at either end returns that end directly. Equal signs at both ends mean no
            // crossing, so the result is null.
            if (MathEx.IsZero(maxMyy))
                ratio = 0.0;
            else if (MathEx.IsZero(minMyy))
                ratio = 1.0;
            else if (Math.Sign(maxMyy) == Math.Sign(minMyy))
                return null;
            else
            {
                // The signs differ here, so the difference is usually large; the guard only keeps
                // the ratio finite when both values sit near zero.
                if (Math.Abs(m_diffMyy) > m_tinyMoment)
                    ratio = -maxMyy/m_diffMyy;
                else
                {
                    ratio = 0.0;
                }
            }

            var diffForce = Subtract(endForce, startForce);
            return Add(startForce, Multiply(ratio, diffForce));
        }

        /// <summary>
        /// Finds the point between the two whose axial force equals p, after first aligning Theta
        /// at a zero-moment end. For P 100 and 300 with p 250, the ratio is 150/200 = 0.75.
        /// </summary>
        public static ForceLimit InterpolateParallelToXYPlane(double p, ForceLimit startForce, ForceLimit endForce)
        {
            //Correct force when the forces are 0
            ForceLimit force1, force2;
            CorrectDueToTip(startForce, endForce, out force1, out force2);

            var diffForce = Subtract(force2, force1);

            double ratio;
            // An end that already matches p is returned with ratio 0 or 1. If p lies outside both
            // ends on the same side, the result is null.
            if (MathEx.IsZero(p - force1.P))
                ratio = 0.0;
            else if (MathEx.IsZero(p - force2.P))
                ratio = 1.0;
            else if (Math.Sign(p - force1.P) == Math.Sign(p - force2.P))
                return null;
            else
            {
                if (Math.Abs(diffForce.P) > m_tinyForce)
                    ratio = (p - force1.P)/diffForce.P;
                else
                {
                    ratio = 0.0;
                }
            }

            return Add(force1, Multiply(ratio, diffForce));
        }

        /// <summary>
        /// Walks the closed curve segment by segment, including the segment from the last point
        /// back to the first. It returns the first crossing with the ray from force1 toward force2.
        /// The line ends use their x and z, the slots Force uses for Mxx and P.
        /// </summary>
        public static ForceLimit IntersectionBetweenCurveAndLine(ForceLimit[] forces, xyz force1, xyz force2)
        {
            var points = ToXY(forces);
            var p1 = new xyz(force1.x, force1.z);
            var p2 = new xyz(force2.x, force2.z);
            for (int i = 0; i < points.Length; ++i)
            {
                var pointI = points[i];
                // Wrapping j to 0 closes the curve, so a crossing on the final segment is not
                // missed.
                var j = i == points.Length - 1 ? 0 : i + 1;
                var pointJ = points[j];

                // The tolerance is relative to segment length (0.1 %), so short and long segments
                // are tested alike.
                var tolerance = 0.001*pointI.DistanceToPoint(pointJ);

                xyz intersectionPoint;
                if (MathXYZ.CoplanarIntersection(pointI, pointJ, p1, p2, out intersectionPoint) &&
                    MathXYZ.PointWithinLineOrEnds(intersectionPoint, pointI, pointJ, tolerance))
                {
                    // Crossings behind force1, opposite the direction toward force2, are skipped,
                    // so only the forward ray counts.
                    if ((intersectionPoint - p1).DotBy(p2 - p1) < 0.0 && p1 != intersectionPoint)
                        continue;

                    if (pointI.CloseTo(intersectionPoint, tolerance))
                        return forces[i];
                    if (pointJ.CloseTo(intersectionPoint, tolerance))
                        return forces[j];

                    // The crossing's distance from pointI, divided by specificForce.Length, gives
                    // the ratio used to blend the non-force fields between the two curve points.
                    var specificForce = Subtract(forces[j], forces[i]);
                    var interpolatedStrainDistribution = Add(
                        Multiply((intersectionPoint - pointI).Length()/specificForce.Length, specificForce), forces[i]);

                    // The force itself is the exact crossing placed back as (Mxx, 0, P), so Myy of
                    // the result is always zero.
                    return new ForceLimit(new xyz(intersectionPoint.x, 0, intersectionPoint.y),
                                          interpolatedStrainDistribution.StrainDistribution,
                                          interpolatedStrainDistribution.Depth,
                                          interpolatedStrainDistribution.DepthToRebar,
                                          interpolatedStrainDistribution.Theta,
                                          interpolatedStrainDistribution.ReductionFactor);
                }
            }

            return null;
        }

        #endregion Math

        #region IO

        /// <summary>
        /// Projects each point to (Mxx, P) and drops Myy; IntersectionBetweenCurveAndLine works in
        /// this plane.
        /// </summary>
        public static xyz[] ToXY(ForceLimit[] curve)
        {
            var points = new List<xyz>(curve.Length);
            foreach (var force in curve)
            {
                points.Add(new xyz(force.Mxx, force.P));
            }
            return points.ToArray();
        }

        /// <summary>
        /// Writes one tab-separated row per point, with a header row. Invariant culture keeps '.'
        /// as the decimal mark on any locale.
        /// </summary>
        public static void SaveToFile(ForceLimit[] curve, string fileName)
        {
            var fileStream = new StreamWriter(NextFileName(fileName));
            try
            {
                fileStream.WriteLine("Number\tAxial\tMxx\tMyy");
                for (int i = 0; i < curve.Length; i++)
                {
                    // The first column is the array index, not a value taken from the point.
                    fileStream.WriteLine("{0}\t{1}\t{2}\t{3}", i, curve[i].P.ToString("g", CultureInfo.InvariantCulture),
                                         curve[i].Mxx.ToString("g", CultureInfo.InvariantCulture),
                                         curve[i].Myy.ToString("g", CultureInfo.InvariantCulture));
                }
            }
            finally
            {
                fileStream.Close();
            }
        }

        /// <summary>
        /// Writes one row per grid cell, row index first, then column index.
        /// </summary>
        public static void SaveToFile(ForceLimit[,] surface, string fileName)
        {
            var fileStream = new StreamWriter(NextFileName(fileName));
            try
            {
                fileStream.WriteLine("Theta\tStrain\tAxial\tMxx\tMyy");
                for (int i = 0; i < surface.GetLength(0); ++i)
                {
                    for (int j = 0; j < surface.GetLength(1); ++j)
                    {
                        // The Theta and Strain columns hold the grid indices i and j, not angles
                        // or strains.
                        fileStream.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", i, j,
                                             surface[i, j].P.ToString("g", CultureInfo.InvariantCulture),
                                             surface[i, j].Mxx.ToString("g", CultureInfo.InvariantCulture),
                                             surface[i, j].Myy.ToString("g", CultureInfo.InvariantCulture));
                    }
                }
            }
            finally
            {
                fileStream.Close();
            }
        }

        /// <summary>
        /// fileName is passed by ref because the file may be written under a suffixed name; the
        /// caller gets back the path actually used.
        /// </summary>
        public static void SaveToFile(Section[] sections, ref string fileName)
        {
            fileName = NextFileName(fileName);

            var binaryFormatter = new BinaryFormatter();
            var fileStream = new FileStream(fileName, FileMode.Create);
            try
            {
                binaryFormatter.Serialize(fileStream, sections);
            }
            finally
            {
                fileStream.Close();
            }
        }

        /// <summary>
        /// The binder limits which types may be built. The cast fails if the file's root object is
        /// not a Section array.
        /// </summary>
        public static Section[] LoadFromFile(string fileName)
        {
            Section[] sections = null;

            var binaryFormatter = new BinaryFormatter { Binder = new SectionsBinder() };
            var fileStream = new FileStream(fileName, FileMode.Open);
            try
            {
                sections = (Section[]) binaryFormatter.Deserialize(fileStream);
            }
            finally
            {
                fileStream.Close();
            }
            return sections;
        }

        /// <summary>
        /// Admits only the types a sections file holds: sections, bars, points and materials, and
        /// arrays of them. Any other type named in the file is refused before it is built.
        /// </summary>
        private sealed class SectionsBinder : SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored; each type is resolved from its name alone.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                string elementName = typeName.Replace("[]", string.Empty);
                // xyz is matched by full name first. Every other name is looked up in the assembly
                // that defines Section.
                Type type = elementName == typeof(xyz).FullName ? typeof(xyz) : typeof(Section).Assembly.GetType(elementName);
                if (type == null || type != typeof(xyz) && type != typeof(Section) && type != typeof(Rebar) && type != typeof(Bar) && !typeof(IMaterial).IsAssignableFrom(type))
                    throw new SerializationException("A sections file holds no " + typeName + ".");
                // Each "[]" removed is two characters, so "Section[]" gives rank 1 and
                // "Section[][]" gives rank 2. Each step wraps the type in one more
                // single-dimension array.
                for (int rank = (typeName.Length - elementName.Length) / 2; rank > 0; rank--)
                    type = type.MakeArrayType();
                return type;
            }
        }

        #endregion IO

        /// <summary>
        /// Maps any angle into [0, 360): 725 becomes 5, -30 gives -30 % 360 = -30 and then 330, and
        /// 360 becomes 0.
        /// </summary>
        public static double Clamp360(double angle)
        {
            double rotated360 = angle % 360;
            if (rotated360 < 0) rotated360 += 360;
            return rotated360;
        }
    }
}
