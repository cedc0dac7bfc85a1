/*
 * Declares, inside the partial ModGeneral, a value type made only of public fields, with no
 * behaviour of its own: a design class writes the numbers its code produces, and the report reads
 * them back by field name. Because it is a struct, each assignment or property read hands over a
 * full copy, so a copy taken before a design does not follow later writes. It has no constructor
 * of its own, so new StructReportValues() and default give the same value, with every double 0 and
 * the flag false.
 */
namespace scisde
{
    public partial class ModGeneral
    {
        /// <summary>
        /// The intermediate values of one flexure, shear or torsion design, kept for the report.
        /// Each design class resets it at the start of a design and fills the values its code
        /// computes; the rest stay 0.
        /// </summary>
        public struct StructReportValues
        {
            public double AC;
            public double Al_Distributed;
            public double Al_Min;
            public double Al_Torsion;
            public double Alpa2;
            public double alphaV;
            public double Ao;
            public double Aoh;
            public double As2Asldist;
            public double As_Flex;
            public double As_Flex_Min;
            public double AsAsldist;
            public double Asc_Flex;
            public double AscDBlySec;
            public double AscMax;
            public double Asl;
            public double Asldist;
            public double AsMinTorsn;
            public double AsMinTorsnFlex;
            public double Ast;
            public double AstBending;
            public double AstMax;
            public double AstMaxPt;
            public double AstMin;
            public double AstNominal;
            public double Asv;
            public double AsvMinShear;
            public double AsvMinTorsion;
            public double AsvTcrTorsion;
            public double AsvTuTorsion;
            public double At;
            public double Av;
            public double AvMin;
            public double AvOrg;
            public double BMPhi;
            /// <summary>
            /// This is the only field that is not a double, so a reset leaves it false rather than
            /// 0.
            /// </summary>
            public bool CheckForTcr;
            public double cotAv;
            public double CrackingTorque;
            public double CriticalAsvShear;
            public double DoublyASC;
            public double dSqrtFC;
            public double dv;
            public double ex;
            public double fctf;
            public double FlexVRdc;
            public double FlexVrdmax;
            public double fsc;
            public double K;
            public double KDash;
            public double Ku;
            public double Kud;
            public double M;
            public double M2Exceed;
            public double Mbydv;
            public double Mu_Balance;
            public double Mu_Section;
            public double Muo;
            public double PcCalOrg;
            public double Phi;
            public double PhiVn;
            public double phiVuMax;
            public double PtCalOrg;
            public double ShearKv;
            public double SheartEd;
            /// <summary>
            /// This differs from ShearTEdTRdVEd_VRd below only in where the underscore falls. They
            /// are two separate slots, so the writer and the reader must use the same spelling.
            /// </summary>
            public double ShearTEdTRd_VEdVRd;
            public double ShearTEdTRdVEd_VRd;
            public double ShearTRdc;
            public double SheartRdmax;
            /// <summary>
            /// This is a separate slot from SheartRdmax above, despite the close name, so a value
            /// written to one is not seen in the other.
            /// </summary>
            public double SheassTRdmax;
            public double sTed;
            public double stRdmax;
            public double stressduetoV;
            public double sved;
            public double svRdc;
            public double svRDmax;
            public double Tcr;
            public double Tcr25;
            public double Ted;
            /// <summary>
            /// This field and TEdTRd_VEdVRdmax below are separate from the Shear-prefixed pair
            /// above.
            /// </summary>
            public double TEdTRd_VEdVRd;
            public double TEdTRd_VEdVRdmax;
            public double thetav;
            public double TRdc;
            public double TRdmax;
            public double uc;
            public double uh;
            public double V;
            public double Vc;
            public double Ved_Vt;
            public double Veq;
            public double Vn;
            public double VrdC;
            public double Vrdmax;
            public double Vs;
            public double Vt;
            public double VumaxBybv;
            public double x;
            public double xTA9;
            public double Y;
            public double Z;
        }
    }
}
