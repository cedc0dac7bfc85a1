/*
 * Binds each generic designer to CMember and adds no behaviour: every constructor passes its
 * arguments straight to its base. The constructor signatures fix the build order, because a
 * designer can only be made after the designers it takes. Moment amplification, axial compression
 * and axial tension need no other designer. Bending needs moment amplification, while shear and
 * combined actions need bending and more.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// The designers for members of any shape (M = CMember), as CMemberDesign builds them.
    /// </summary>
    internal class CMemberDesignerMomentAmplification : CDesignerMomentAmplification<CMember>
    {
        public CMemberDesignerMomentAmplification(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }

    internal class CMemberDesignerBending : CDesignerBending<CMember>
    {
        /// <summary>
        /// The amplification parameter is typed to the CMember subclass, so a designer built for
        /// another member type does not compile here.
        /// </summary>
        public CMemberDesignerBending(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force,
            CMemberDesignerMomentAmplification MomentAmplification)
            : base(DesignCode, ResultCalculator, Member, Force, MomentAmplification)
        {
        }
    }

    internal class CMemberDesignerShear : CDesignerShear<CMember>
    {
        /// <summary>
        /// Built after bending and moment amplification, and takes both of them.
        /// </summary>
        public CMemberDesignerShear(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force,
            CMemberDesignerBending Bending, CMemberDesignerMomentAmplification MomentAmplification)
            : base(DesignCode, ResultCalculator, Member, Force, Bending, MomentAmplification)
        {
        }
    }

    internal class CMemberDesignerAxialCompression : CDesignerAxialCompression<CMember>
    {
        public CMemberDesignerAxialCompression(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }

    internal class CMemberDesignerAxialTension : CDesignerAxialTension<CMember>
    {
        public CMemberDesignerAxialTension(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }

    internal class CMemberDesignerCombinedActions : CDesignerCombinedActions<CMember>
    {
        /// <summary>
        /// Takes every other designer but shear, so it can only be built once bending, compression,
        /// tension and moment amplification exist.
        /// </summary>
        public CMemberDesignerCombinedActions(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member, IForce Force,
            CMemberDesignerBending Bending, CMemberDesignerAxialCompression AxialCompression,
            CMemberDesignerAxialTension AxialTension, CMemberDesignerMomentAmplification MomentAmplification)
            : base(DesignCode, ResultCalculator, Member, Force, Bending, AxialCompression, AxialTension, MomentAmplification)
        {
        }
    }
}
