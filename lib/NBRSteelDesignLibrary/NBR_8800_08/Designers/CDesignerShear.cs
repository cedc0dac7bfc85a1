using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// 5.4.3: shear parallel to the web (r: Aw = d·tw, λ = h/tw, kv of the stiffeners' spacing)
    /// and to the flanges (t: Aw = the flanges' area, λ = bf/(2tf), kv = 1.2).
    /// </summary>
    internal class CDesignerShear : CDesigner08
    {
        public CDesignerShear(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
        }

        public override void Design()
        {
            CMember08 m = Member;
            // Web shear area uses the full depth d, not the clear height h.
            double awr = Result(r => r.ShearIntermediateResults.Awr, () => m.d * m.tw).Value;
            double lambdar = Result(r => r.ShearIntermediateResults.Lambdar, () => m.h / m.tw).Value;
            // The stiffener spacing may be null; how that is handled is left to WebShearKv.
            double kvr = Result(r => r.ShearIntermediateResults.Kvr, () => Code.WebShearKv(m.ClearDistanceBetweenStiffeners, m.h, m.tw)).Value;
            // λp and λr are recorded for the results. ShearResistance works from λ, kv, E and fy
            // itself.
            Result(r => r.ShearIntermediateResults.Lambdapr, () => Code.ShearLambdap(EReference.ShearWeb, kvr, m.E, m.Fy));
            Result(r => r.ShearIntermediateResults.Lambdarr, () => Code.ShearLambdar(EReference.ShearWeb, kvr, m.E, m.Fy));
            // For example, Aw 3000 mm² and fy 345 MPa give Vpl = 0.6·3000·345 = 621 000 N.
            double vplr = Result(r => r.ShearIntermediateResults.Vplr, () => 0.60 * awr * m.Fy).Value;
            // The shear sign does not matter; the demand is |Vr|.
            Capacity(r => r.ShearCapacities.Vrdr, () => Code.ShearResistance(EReference.ShearWeb, lambdar, kvr, m.E, m.Fy, vplr), Math.Abs(Force.Vr));

            // The more slender flange, by bf/tf, sets the slenderness in this direction.
            bool top = m.bfTop / m.tfTop >= m.bfBot / m.tfBot;
            // Aw is the sum of both flanges' areas, so unequal flanges are added as they are.
            double awt = Result(r => r.ShearIntermediateResults.Awt, () => m.bfTop * m.tfTop + m.bfBot * m.tfBot).Value;
            double lambdat = Result(r => r.ShearIntermediateResults.Lambdat, () => m.FlangeWidth(top) / 2.0 / m.FlangeThickness(top)).Value;
            double kvt = Result(r => r.ShearIntermediateResults.Kvt, () => 1.2).Value;
            Result(r => r.ShearIntermediateResults.Lambdapt, () => Code.ShearLambdap(EReference.ShearFlanges, kvt, m.E, m.Fy));
            Result(r => r.ShearIntermediateResults.Lambdart, () => Code.ShearLambdar(EReference.ShearFlanges, kvt, m.E, m.Fy));
            double vplt = Result(r => r.ShearIntermediateResults.Vplt, () => 0.60 * awt * m.Fy).Value;
            // Demand is the magnitude of the shear in the t direction.
            Capacity(r => r.ShearCapacities.Vrdt, () => Code.ShearResistance(EReference.ShearFlanges, lambdat, kvt, m.E, m.Fy, vplt), Math.Abs(Force.Vt));
        }
    }
}
