/*
 * Declares the same seven joint moment and shear signatures that close IDesignCodeAISC341_05, as a
 * separate contract limited to the joint terms.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode
{
    public interface IDesignCodeAISC341_05Joints
    {
        double Mpci( double Zc, double Fyc, double Pc, double Ag );
        double Mpri( double Ry, double Zb, double Fyb );
        double Mpbi( double Mpr, double Mv );
        double Mvi( double Vh1, double Vh2, double dc, double Sh );
        double Vh1( double Ry, double Mp, double Lh, double Vg );
        double Vh2( double Ry, double Mp, double Lh, double Vg );
        double BeamToColumnRatio( double SumMpc, double SumMpb );
    }
}
