namespace GBConnectionDesign
{
    /// <summary>
    /// The nomenclature IDs the equations name (positions in Nomenclature's tables, 0..229). Each
    /// name points at the entry whose symbol stands for the value it labels in the equation.
    /// </summary>
    public partial class Nomenclature
    {
        public const int A = 2; // A
        public const int A_E = 5; // A{0}e{0}
        public const int A_OUT = 0; // a
        public const int A_W = 18; // A{0}w{0}
        public const int B_INNER = 28; // b
        public const int D = 65; // d
        public const int D_H = 70; // d{0}h{0}
        public const int D_UPPER = 66; // D
        public const int ETA = 176; // ReductionCeofficient
        public const int F_U = 91; // fu
        public const int H_S = 106; // H
        public const int L_H = 131; // L{0}h{0}
        public const int M = 49; // M
        public const int N = 153; // n
        public const int N_F = 156; // n{0}f{0}
        public const int N_TB = 166; // N{0}tb{0}
        public const int P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE = 167; // N{0}vb{0}
        public const int RESISTANST_FACTOR_FOR_BOLTED_CONNECTION_FAILURE_MODE_NO_3_R_I = 164; // N{0}t{0}
        public const int T_F = 196; // tf
        public const int T_W = 205; // tw
        public const int V_MAX = 215; // V
        public const int Y_1_MAX = 227; // Ymax
        public const int Y_T_I = 228; // Yi
        public const int eecBasePlateAxialForce = 162; // N
        public const int eecBasePlateSectionHeight = 112; // H
        public const int eecBasePlateSectionWidth = 43; // B
        public const int eecBasePlateThickness = 204; // t{0}pmin{0}
        public const int eecBeamFlangeWidth = 27; // bf
        public const int eecBeamSectHeight = 106; // H
        public const int eecBoltColSpa = 180; // spa
        public const int eecBoltNumRow = 153; // n
        public const int eecColWebThickness = 205; // tw
        public const int eecConcreteMaxCompressStress = 52; // {3}s{3}{0}c{0}
        public const int eecDesignStrengthCompress = 93; // f{0}w{0}
        public const int eecExpectHorizDistToBoltAndWeldSeam = 130; // L{0}ev{0}
        public const int eecFilletWeldEffectiveLength = 116; // l{0}w{0}
        public const int eecFilletWeldEffectiveSize = 51; // N
        public const int eecFilletWeldSize = 100; // h{0}f{0}
        public const int eecFirstExtensionPlateHBase = 96; // h1
        public const int eecHeightHC = 105; // H{0}c{0}
        public const int eecLength = 47; // L
        public const int eecNormalStressesInTheFilletWeld = 191; // {3}s{3}{0}f{0}
        public const int eecOuterColBltFlangeThickness = 197; // t{0}fb{0}
        public const int eecOuterColBltFlangeWidth = 29; // b{0}p{0}
        public const int eecShearStressesInTheFilletWeld = 208; // {3}t{3}{0}f{0}
        public const int eecThickness = 193; // t
        public const int eecWebStiffenerSpace = 97; // h2
        public const int eecWeldBetafOrBetaw = 33; // {3}b{3}{0}f{0}
        public const int eecWeldBetaf_Ff = 36; // {3}b{3}{0}f{0}f{0}f,w{0}
        public const int eecWeldEffectiveThroat = 99; // h{0}e{0}

        public static class EnuNomenclatureName
        {
            public const int A_w = 18; // A{0}w{0}
            public const int L_pe = 135; // L{0}pe{0}
            public const int N = 51; // N
            public const int N_t = 164; // N{0}t{0}
            public const int N_ta = 163; // N{0}ta{0}
            public const int N_tb = 166; // N{0}tb{0}
            public const int N_v = 165; // N{0}v{0}
            public const int N_vb = 167; // N{0}vb{0}
            public const int N_vtb = 167; // N{0}vb{0}
            public const int P = 169; // P
            public const int Sigma = 189; // {3}s{3}
            public const int Sigma_w = 191; // {3}s{3}{0}f{0}
            public const int Tau = 207; // {3}t{3}
            public const int Tau_w = 208; // {3}t{3}{0}f{0}
            public const int clipExtension = 58; // clip{0}extention{0}
            public const int csetback = 57; // c
            public const int d = 65; // d
            public const int d_e = 68; // d{0}e{0}
            public const int f_ta = 89; // f{0}ta{0}
            public const int f_tb = 90; // f{0}tb{0}
            public const int f_vb = 92; // f{0}vb{0}
            public const int he = 99; // h{0}e{0}
            public const int k = 120; // k
            public const int l_w = 116; // l{0}w{0}
            public const int lw = 116; // l{0}w{0}
            public const int miu = 152; // mu
            public const int n_f = 156; // n{0}f{0}
            public const int n_v = 161; // n{0}v{0}
            public const int w_size = 100; // h{0}f{0}
        }
    }

    public static class eNomenclature
    {
        public const int A_g = 7; // A{0}g{0}
        public const int A_gv = 8; // A{0}gv{0}
        public const int A_n = 14; // An
        public const int A_nt = 16; // A{0}nt{0}
        public const int A_nv = 15; // A{0}nv{0}
        public const int ExtensionPlateThickness = 202; // t{0}p{0}
        public const int F = 82; // f
        public const int FU = 91; // fu
        public const int L_ev = 130; // L{0}ev{0}
        public const int L_p = 134; // L{0}p{0}
        public const int MinDistanceBetweenEdges = 178; // s{0}min{0}
        public const int N = 51; // N
        public const int TimesTheBeamFlangeThickness = 197; // t{0}fb{0}
        public const int V = 209; // V
        public const int d_0 = 69; // d{0}0{0}
        public const int dh_v = 77; // dh{0}v{0}
        public const int f_v = 207; // {3}t{3}
        public const int h_f = 100; // h{0}f{0}
        public const int n = 153; // n
        public const int spa_V = 180; // spa
        public const int t = 193; // t
        public const int t_p = 202; // t{0}p{0}
        public const int v = 209; // V
    }

    public static class AnchorTensionCheckingNomenclatureProvider
    {
        public const int A_e = 5; // A{0}e{0}
    }

    public static class HBolt2StandardisedNomenclatureProvider
    {
        public const int A_b = 4; // A{0}b{0}
        public const int V_b_Exu = 220; // Vu
        public const int V_b_S = 210; // V{0}b{0}
    }

    public static class HBolt5ExtensionComponentNomenclatureProvider
    {
        public const int d = 65; // d
        public const int f_u = 91; // fu
    }

    public static class ModellingAndAnalysisNomenclatureProvider
    {
        public const int DELTAV_0 = 75; // {3}D{3}V
        public const int F_h = 106; // H
        public const int H_e = 99; // h{0}e{0}
        public const int L_0 = 47; // L
        public const int M_0_9 = 147; // Mp
        public const int M_c = 146; // M{0}c{0}
        public const int V_b_UFM = 210; // V{0}b{0}
        public const int V_c_UFM = 214; // V{0}c{0}
        public const int alphaBar_0 = 22; // {3}a{3}{0}bar{0}
        public const int beta = 32; // {3}b{3}
        public const int betaBar_1 = 35; // {3}b{3}{0}bar{0}
        public const int e_b = 79; // e{0}b{0}
        public const int h_0 = 95; // h
        public const int h_1 = 96; // h1
    }

    public static class NomenclatureItem
    {
        public const int A_TensileOnTheNetSection = 16; // A{0}nt{0}
        public const int A_TensileOnTheNetSectionInner = 23; // An{0}Inner{0}
        public const int A_TensileOnTheNetSectionOuter = 24; // An{0}Outer{0}
        public const int Allowable_f_w = 93; // f{0}w{0}
        public const int BeeFactor = 30; // Be
        public const int BoltLineConstantSpacingInEndPlate = 180; // spa
        public const int BoltOnFourSides = 31; // BoltOnFourSides
        public const int EffectInteriorPlates = 81; // EffectiveInteriorPlates
        public const int EffectiveWeldRectLength = 116; // l{0}w{0}
        public const int FilletWeldNormalDesignStrength = 36; // {3}b{3}{0}f{0}f{0}f,w{0}
        public const int FilletWeldThroatSize = 99; // h{0}e{0}
        public const int FlangePlateLength = 134; // L{0}p{0}
        public const int H_s = 106; // H
        public const int I_MomentOfInertia = 115; // I
        public const int M_MajorBending = 150; // Mx
        public const int NumberOfBolts = 153; // n
        public const int OverhangBeyondBeamFlangeEdges = 57; // c
        public const int SumOfNormalStresses = 189; // {3}s{3}
        public const int ThroatThicknessRequired = 99; // h{0}e{0}
        public const int W = 221; // W
        public const int WeldLengthDeduction = 128; // L{0}e{0}
        public const int b = 25; // b
        public const int h = 95; // h
        public const int t_fc = 198; // t{0}fc{0}
        public const int t_fcEffective = 198; // t{0}fc{0}
    }

    public static class NomenclatureSymbol
    {
        public const int A_g = 7; // A{0}g{0}
        public const int A_if = 12; // A{0}if{0}
        public const int A_n = 14; // An
        public const int A_of = 17; // A{0}of{0}
        public const int EffectiveInteriorPlates = 81; // EffectiveInteriorPlates
        public const int H_s = 106; // H
        public const int M = 49; // M
        public const int Mx = 150; // Mx
        public const int My = 151; // My
        public const int N = 51; // N
        public const int Ratio_InnerFlange = 173; // r{0}if{0}
        public const int Ratio_OuterFlange = 174; // r{0}of{0}
        public const int Wp = 223; // Wp
        public const int WpH = 223; // Wp
        public const int b = 25; // b
        public const int b_f = 27; // bf
        public const int h_f = 100; // h{0}f{0}
        public const int h_spl = 95; // h
        public const int l_w_min = 116; // l{0}w{0}
        public const int sigmaI_M_max = 189; // {3}s{3}
        public const int t_f = 196; // tf
        public const int t_w = 205; // tw
    }

    public static class Parameter
    {
        public const int Anchor_xn = 53; // xn
        public const int BP_Ac = 2; // A
        public const int BP_Al = 13; // A{0}l{0}
        public const int BP_F = 82; // f
        public const int BP_L = 47; // L
        public const int BP_LF3 = 56; // L6{0}lt3{0}
        public const int BP_LocalPressureFactor = 34; // {3}b{3}{0}l{0}
        public const int BP_Mimax = 50; // Mimax
        public const int BP_Pa1 = 169; // P
        public const int BP_Pa2 = 171; // P
        public const int BP_ThicknessCalc = 202; // t{0}p{0}
        public const int BP_a1 = 41; // a{0}1{0}
        public const int BP_alafa = 20; // alafa
        public const int BP_e = 45; // e
        public const int BP_f = 82; // f
        public const int BP_ha = 113; // h
        public const int BP_lt = 48; // lt
        public const int BP_max = 52; // {3}s{3}{0}c{0}
        public const int BP_min = 190; // {3}s{3}{0}c{0}
        public const int N_t = 164; // N{0}t{0}
        public const int N_tb = 166; // N{0}tb{0}
        public const int N_v = 165; // N{0}v{0}
        public const int N_vb = 167; // N{0}vb{0}
        public const int S_AnchorD = 67; // d
        public const int S_AnchorD_e = 68; // d{0}e{0}
        public const int S_AnchorDm = 74; // D
        public const int S_BeamSpec_MatProps_fc = 46; // f{0}c{0}
        public const int S_CheckCapability = 177; // result
    }

    public static class WebMemberSpliceNomenclatureProvider
    {
        public const int A_g = 7; // A{0}g{0}
        public const int I_w = 117; // I{0}web{0}
        public const int h_b = 98; // h{0}b{0}
        public const int t_f_supportingBottom = 195; // t{0}fBottom{0}
        public const int t_f_supportingTop = 200; // t{0}fTop{0}
        public const int t_w_spliceMember = 205; // tw
    }
}
