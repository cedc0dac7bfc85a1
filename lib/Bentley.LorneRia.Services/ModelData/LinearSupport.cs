using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A support along a line of an element (O is the element: a member, a reference line, an edge):
    /// per direction a restraint and a spring per length, the springs' acting axis and damping, and
    /// the number of divisions meshing spreads it over.
    /// </summary>
    public class LinearSupport<O> : IObjectPart
    {
        public LinearSupport()
        {
            Clear();
        }

        public RestraintType TranslationRestraintX { get; set; }

        public RestraintType TranslationRestraintY { get; set; }

        public RestraintType TranslationRestraintZ { get; set; }

        public RestraintType RotationRestraintX { get; set; }

        public RestraintType RotationRestraintY { get; set; }

        public RestraintType RotationRestraintZ { get; set; }

        public Quantity TranslationSpringX { get; set; }

        public Quantity TranslationSpringY { get; set; }

        public Quantity TranslationSpringZ { get; set; }

        public Quantity RotationSpringX { get; set; }

        public Quantity RotationSpringY { get; set; }

        public Quantity RotationSpringZ { get; set; }

        public bool KX { get; set; }

        public bool KY { get; set; }

        public bool KZ { get; set; }

        public AxialRigidity Direction { get; set; }

        public double DynamicSpringDampingCoeffX { get; set; }

        public double DynamicSpringDampingCoeffY { get; set; }

        public double DynamicSpringDampingCoeffZ { get; set; }

        public int Divisions { get; set; }

        /// <summary>
        /// True when any direction is fixed or sprung.
        /// </summary>
        public bool HasSupport()
        {
            return new[] { TranslationRestraintX, TranslationRestraintY, TranslationRestraintZ, RotationRestraintX, RotationRestraintY, RotationRestraintZ }
                .Any(r => r != RestraintType.Free);
        }

        /// <summary>
        /// No support: every direction free, no springs, no damping, no divisions.
        /// </summary>
        public void Clear()
        {
            TranslationRestraintX = TranslationRestraintY = TranslationRestraintZ = RestraintType.Free;
            RotationRestraintX = RotationRestraintY = RotationRestraintZ = RestraintType.Free;
            TranslationSpringX = TranslationSpringY = TranslationSpringZ = QuantityExtensions.Zero(DataType.SpringStiffnessForLinearSupport);
            RotationSpringX = RotationSpringY = RotationSpringZ = QuantityExtensions.Zero(DataType.RotationalSpringStiffnessForLinearSupport);
            KX = KY = KZ = false;
            Direction = AxialRigidity.None;
            DynamicSpringDampingCoeffX = DynamicSpringDampingCoeffY = DynamicSpringDampingCoeffZ = 0;
            Divisions = 0;
        }
    }
}
