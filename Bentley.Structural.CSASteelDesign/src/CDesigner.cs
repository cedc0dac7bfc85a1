/*
 * Base for CSA designers that check one member under one CForce. It keeps its own typed reference
 * to that force so subclasses can read moment signs directly. From the signs of Mr and Mt it tells
 * which part of the section is in compression, and whether any bending is present.
 */
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign
{
    internal abstract class CDesigner<M, MDR> : Bentley.Structural.SteelDesign.CDesigner<M, CForce, MDR> where M : Bentley.Structural.SteelDesign.CMember
    {
        private readonly CForce mForce;

        public CDesigner(M Member, CForce Force)
            : base(Member, Force)
        {
            mForce = Force;
        }

        /// <summary>
        /// Zero Mr means no bending, so the whole section counts as in compression; positive Mr
        /// gives the top element and negative Mr the bottom.
        /// </summary>
        protected EElementInCompression GetElementInCompressionr()
        {
            if (mForce.Mr.IsZero()) return EElementInCompression.WholeSection;
            else if (mForce.Mr.IsGreaterThan(MathEx.ZERO)) return EElementInCompression.TopElement;
            return EElementInCompression.BottomElement;
        }

        protected EElementInCompression GetElementInCompressiont()
        {
            if (mForce.Mt.IsZero()) return EElementInCompression.WholeSection;
            else if (mForce.Mt.IsGreaterThan(MathEx.ZERO)) return EElementInCompression.TopElement;
            return EElementInCompression.BottomElement;
        }

        /// <summary>
        /// True when either axis carries a non-zero moment, as judged by IsZero.
        /// </summary>
        protected bool GetHasMoments()
        {
            return !mForce.Mr.IsZero() || !mForce.Mt.IsZero();
        }
    }
}
