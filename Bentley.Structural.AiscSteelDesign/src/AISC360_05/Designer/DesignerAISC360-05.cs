/*
 * Declares internal interfaces that each expose the governing result of one check (axial tension,
 * compression, flexure, shear, stability amplification and torsion) as a single CCapacity or plain
 * double rather than a list. Several of them share a name with a public interface in the Results
 * namespace. They are still separate types, told apart only by namespace.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.Threading;

#pragma warning disable 0618


namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    internal interface IAxialTensionCapacities2005
    {
        SteelDesign.CCapacity Pc { get; }
    }

    internal interface ICompressionCapacities2005
    {
        SteelDesign.CCapacity Pc { get; }
        SteelDesign.CCapacity PcInPlane { get; }
        SteelDesign.CCapacity PcOutOfPlane { get; }
        bool SimplifiedProcedureApply { get; }

        //:? 2020.55724 - Enhancement to extract the major/minor KL 
        bool IsMajorKLLessThanMinorKL { get; }
    }

    internal interface IFlexureCapacities2005
    {
        SteelDesign.CCapacity Mcx { get; }
        SteelDesign.CCapacity Mcy { get; }
        SteelDesign.CCapacity McxLocal { get; }
        SteelDesign.CCapacity McyLocal { get; }
        SteelDesign.CCapacity McxOutOfPlane { get; }
        SteelDesign.CIntermediateResult Cb { get; }
    }

    internal interface IShearCapacities2005
    {
        SteelDesign.CCapacity Vcy { get; }
        SteelDesign.CCapacity Vcx { get; }
    }

    internal interface IStabilityResults2005
    {
        /// <summary>
        /// Unlike the other interfaces, the amplified stability values are plain doubles with no
        /// reference or status attached. Tension and compression amplification are kept apart.
        /// </summary>
        double Mampx { get; }
        double Mampy { get; }
        double PampCompression { get; }
        double PampTension { get; }
        double MampxLocal { get; }
        double MampyLocal { get; }
    }

    internal interface ITorsionCapacities2005
    {
        SteelDesign.CCapacity Tc { get; }
    }
}
