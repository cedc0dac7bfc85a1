/*
 * Immutable rectangular plate records: a shared base stores length, width, thickness and material
 * once, through its constructor, and the end plate, base plate and shear lug subclasses pass these
 * straight to it, the lug adding only its depth.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A rectangular plate: length, width, thickness and material.
    /// </summary>
    public abstract class TRectangularPlate
    {
        /// <summary>
        /// Values are stored as given, with no range or null checks; the private setters leave them
        /// fixed after construction.
        /// </summary>
        protected TRectangularPlate(double Length, double Width, double Thickness, Material Material)
        {
            this.Length = Length;
            this.Width = Width;
            this.Thickness = Thickness;
            this.Material = Material;
        }

        public double Length { get; private set; }
        public double Width { get; private set; }
        public double Thickness { get; private set; }
        public Material Material { get; private set; }
    }

    /// <summary>
    /// Adds no members; the type alone tells an end plate apart from a base plate.
    /// </summary>
    public class TRectangularEndPlate : TRectangularPlate
    {
        public TRectangularEndPlate(double Length, double Width, double Thickness, Material Material) : base(Length, Width, Thickness, Material)
        {
        }
    }

    public class TRectangularBasePlate : TRectangularPlate
    {
        public TRectangularBasePlate(double Length, double Width, double Thickness, Material Material) : base(Length, Width, Thickness, Material)
        {
        }
    }

    /// <summary>
    /// A shear lug under a base plate: its depth below the plate besides its plan size.
    /// </summary>
    public class TShearLugPlate : TRectangularPlate
    {
        public TShearLugPlate(double Length, double Width, double Thickness, double Depth, Material Material) : base(Length, Width, Thickness, Material)
        {
            this.Depth = Depth;
        }

        public double Depth { get; private set; }
    }
}
