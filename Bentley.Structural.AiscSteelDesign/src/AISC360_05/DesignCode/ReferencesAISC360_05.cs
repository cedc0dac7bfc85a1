/*
 * Defines integer reference codes, one per clause, table, section or equation label of the AISC
 * 360-05 steel specification and of the supplementary sources named in the later regions. Each
 * chapter gets its own block of one hundred: B from 100, C from 200, D from 300, E from 400, F
 * from 500, G from 600 and H from 700, while MBMA and DG_9 share the 800 block. The class holds
 * only constants, with no state and no methods. No two constants share a value, so any of these
 * integers maps back to exactly one name.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
    /// <summary>
    /// Because every member is a public const, its value is copied into each assembly that reads it
    /// when that assembly is built. Renumbering a constant therefore means rebuilding every caller,
    /// or the callers keep using the old number.
    /// </summary>
    public static class ReferencesAISC360_05
    {
        #region B Design Requirements

        //: B4.1 Width to Thickness Ratios
        public const int TAB_B_4_1 = 100;
        /// <summary>
        /// The SEC_ prefix marks a whole section rather than an equation or table case. Here it
        /// follows the table entry, so values within a block follow declaration order, not clause
        /// order.
        /// </summary>
        public const int SEC_B_4 = 101;
        /// <summary>
        /// Case values run in step with the case numbers, so Case_n equals 101 + n up to Case_14
        /// (115). The split case 15 then takes two values: 116 for 15a and 117 for 15b.
        /// </summary>
        public const int TAB_B_4_1_Case_1 = 102;
        public const int TAB_B_4_1_Case_2 = 103;
        public const int TAB_B_4_1_Case_3 = 104;
        public const int TAB_B_4_1_Case_4 = 105;
        public const int TAB_B_4_1_Case_5 = 106;
        public const int TAB_B_4_1_Case_6 = 107;
        public const int TAB_B_4_1_Case_7 = 108;
        public const int TAB_B_4_1_Case_8 = 109;
        public const int TAB_B_4_1_Case_9 = 110;
        public const int TAB_B_4_1_Case_10 = 111;
        public const int TAB_B_4_1_Case_11 = 112;
        public const int TAB_B_4_1_Case_12 = 113;
        public const int TAB_B_4_1_Case_13 = 114;
        public const int TAB_B_4_1_Case_14 = 115;
        public const int TAB_B_4_1_Case_15a = 116;
        public const int TAB_B_4_1_Case_15b = 117;
        #endregion

        #region C Design for Stability
        //: C2.2b Required Strength, Second-order effects, Analytically determined second order
        public const int C_2_1_a = 200;
        /// <summary>
        /// Lettered variants of one equation take consecutive values, as C_2_1_a (200) and C_2_1_b
        /// (201) do here.
        /// </summary>
        public const int C_2_1_b = 201;
        public const int C_2_2 = 202;
        public const int C_2_3 = 203;
        public const int C_2_4 = 204;
        public const int C_2_5 = 205;
        public const int C_2_6_a = 206;
        public const int C_2_6_b = 207;
        /// <summary>
        /// The section-level entry is placed at the end of the C block (208), not beside the
        /// equations it groups.
        /// </summary>
        public const int SEC_C_2_1_b = 208;
        #endregion

        #region D Design of Tension Members
        /// <summary>
        /// In the D block the section entry comes first (300), and D_1 (302) is placed after D_2_1
        /// (301). The numeric order therefore does not follow clause order here either.
        /// </summary>
        public const int SEC_D_2 = 300;
        public const int D_2_1 = 301;
        public const int D_1 = 302;
        public const int D_2_2 = 303;
        #endregion

        #region E Design of Compression Members
        //: E3.1 Column effective slenderness ratio for tests
        public const int E_3_1 = 400;
        public const int E_3_2 = 401;
        public const int E_3_3 = 402;
        public const int E_3_4 = 403;
        public const int E_4_1 = 404;
        public const int E_4_2 = 405;
        public const int E_4_3 = 406;
        public const int E_4_4 = 407;
        public const int E_4_5 = 408;
        public const int E_4_6 = 409;
        public const int E_4_7 = 410;
        public const int E_4_8 = 411;
        public const int E_4_9 = 412;
        public const int E_4_10 = 413;
        public const int E_4_11 = 414;
        public const int E_5_1 = 415;
        public const int E_5_2 = 416;
        public const int E_5_3 = 417;
        public const int E_5_4 = 418;
        public const int E_6_1 = 419;
        public const int E_6_2 = 420;
        public const int E_7_1 = 421;
        public const int E_7_2 = 422;
        public const int E_7_3 = 423;
        public const int E_7_4 = 424; // Reference to E7 section
        public const int E_7_5 = 425; // Reference to E7 section
        public const int E_7_6 = 426; // Reference to E7 section
        public const int E_7_7 = 427;
        public const int E_7_8 = 428;
        public const int E_7_9 = 429;
        public const int E_7_10 = 430;
        public const int E_7_11 = 431; // Reference to E7 section
        public const int E_7_12 = 432;
        public const int E_7_13 = 433; // Reference to E7 section
        public const int E_7_14 = 434; // Reference to E7 section
        public const int E_7_15 = 435;
        public const int E_7_16 = 436;
        public const int E_7_17 = 437; // Reference to E7 section
        public const int E_7_18 = 438;
        public const int E_7_19 = 439;
        /// <summary>
        /// Section entries and a few extra equation codes (E_2 and the _i variants) are numbered
        /// 440–445, after the last E7 equation, instead of beside their clauses.
        /// </summary>
        public const int SEC_E_1 = 440;
        public const int SEC_E_7 = 441;
        public const int SEC_E_4 = 442;
        public const int E_2 = 443;
        /// <summary>
        /// The _i suffix gives a variant of an existing equation its own code. E_6_2_i is 444 while
        /// E_6_2 is 420, and E_3_4_i is 445 while E_3_4 is 403.
        /// </summary>
        public const int E_6_2_i = 444;
        public const int E_3_4_i = 445;
        #endregion

        #region F Design of Members For Flexure
        //: F2.1(a) Doubly Symmetric I-Shape Members
        public const int F_1_1 = 500;
        public const int F_2_1 = 501;
        public const int F_2_2 = 502;
        public const int F_2_3 = 503;
        public const int F_2_4 = 504;
        public const int F_2_5 = 505;
        public const int F_2_6 = 506;
        public const int F_2_7 = 507;
        /// <summary>
        /// Lettered variants take neighbouring values, 508 and 509 here. The same pattern repeats
        /// for F_4_6 (517/518), F_4_9 (521/522), F_4_15 (528/529) and F_10_4 (564/565).
        /// </summary>
        public const int F_2_8_a = 508;
        public const int F_2_8_b = 509;
        public const int F_3_1 = 510;
        public const int F_3_2 = 511;
        public const int F_4_1 = 512;
        public const int F_4_2 = 513;
        public const int F_4_3 = 514;
        public const int F_4_4 = 515;
        public const int F_4_5 = 516;
        public const int F_4_6_a = 517;
        public const int F_4_6_b = 518;
        public const int F_4_7 = 519;
        public const int F_4_8 = 520;
        public const int F_4_9_a = 521;
        public const int F_4_9_b = 522;
        public const int F_4_10 = 523;
        public const int F_4_11 = 524;
        public const int F_4_12 = 525;
        public const int F_4_13 = 526;
        public const int F_4_14 = 527;
        public const int F_4_15_a = 528;
        public const int F_4_15_b = 529;
        public const int F_5_1 = 530;
        public const int F_5_2 = 531;
        public const int F_5_3 = 532;
        public const int F_5_4 = 533;
        public const int F_5_5 = 534;
        public const int F_5_6 = 535;
        public const int F_5_7 = 536;
        public const int F_5_8 = 537;
        public const int F_5_9 = 538;
        public const int F_5_10 = 539;
        public const int F_6_1 = 540;
        public const int F_6_2 = 541;
        public const int F_6_3 = 542;
        public const int F_6_4 = 543;
        public const int F_7_1 = 544;
        public const int F_7_2 = 545;
        public const int F_7_3 = 546;
        public const int F_7_4 = 547;
        public const int F_7_5 = 548;
        public const int F_8_1 = 549;
        public const int F_8_2 = 550;
        public const int F_8_3 = 551;
        public const int F_8_4 = 552;
        public const int F_9_1 = 553;
        public const int F_9_2 = 554;
        public const int F_9_3 = 555;
        public const int F_9_4 = 556;
        public const int F_9_5 = 557;
        public const int F_9_6 = 558;
        public const int F_9_7 = 559;
        public const int F_9_8 = 560;
        public const int F_10_1 = 561;
        public const int F_10_2 = 562;
        public const int F_10_3 = 563;
        public const int F_10_4_a = 564;
        public const int F_10_4_b = 565;
        public const int F_10_5 = 566;
        public const int F_10_6 = 567;
        public const int F_10_7 = 568;
        public const int F_10_8 = 569;
        public const int F_10_9 = 570;
        public const int F_11_1 = 571;
        public const int F_11_2 = 572;
        public const int F_11_3 = 573;
        public const int F_11_4 = 574;
        public const int F_12_1 = 575;
        public const int F_12_2 = 576;
        public const int F_12_3 = 577;
        public const int F_12_4 = 578;
        /// <summary>
        /// Section-level F entries start at 579, after all the equation codes (500–578), and
        /// include roman-numeral sub-items such as SEC_F_10_2_i and SEC_F_10_2_ii.
        /// </summary>
        public const int SEC_F_1 = 579;
        public const int SEC_F_10_1 = 580;
        public const int SEC_F_10_2 = 581;
        public const int SEC_F_10_2_i = 582;
        public const int SEC_F_10_2_ii = 583;
        public const int SEC_F_10_3 = 584;
        /// <summary>
        /// C_F_9_1 carries a C_ prefix yet sits in the F block at 585, so the prefix alone does not
        /// show which block a code belongs to.
        /// </summary>
        public const int C_F_9_1 = 585;
        /// <summary>
        /// SEC_F_4_2 at 586 is the last F value declared in this region. Values 587–589 are taken
        /// by the supplementary flexure entries declared further down, so a new F code must skip
        /// past them.
        /// </summary>
        public const int SEC_F_4_2 = 586;
        #endregion

        #region G Design of Members for Shear
        //: G2.1 Shear Strength of Webs without Tension Field Action
        public const int G_2_1 = 600;
        public const int G_2_2 = 601;
        public const int G_2_3 = 602;
        public const int G_2_4 = 603;
        public const int G_2_5 = 604;
        //: G3.1 Shear Strength of Webs with Tension Field Action
        public const int G_3_1 = 605;
        public const int G_3_2 = 606;
        //: G6.1 Unstiffened Webs
        public const int G_6_1 = 607;
        public const int G_6_2_a = 608;
        public const int G_6_2_b = 609;
        //:* Section Variable for Web design */
        public const int SEC_G_2 = 610;
        public const int SEC_G_2_1_a = 611;
        public const int SEC_G_2_1_b = 612;
        public const int SEC_G_2_2 = 613;
        public const int SEC_G_4 = 614;
        public const int SEC_G_5 = 615;
        public const int SEC_G_6 = 616;
        public const int SEC_G_7 = 617;
        /// <summary>
        /// The sub-items of SEC_G_2_1_b (i, ii and _2) are numbered 618–620, after SEC_G_7, instead
        /// of next to SEC_G_2_1_b at 612.
        /// </summary>
        public const int SEC_G_2_1_b_i = 618;
        public const int SEC_G_2_1_b_ii = 619;
        public const int SEC_G_2_1_b_2 = 620;
        /// <summary>
        /// G_3_2_i (621) is the _i variant of G_3_2 (606). SEC_G_1 closes the G block at 622.
        /// </summary>
        public const int G_3_2_i = 621;
        public const int SEC_G_1 = 622;
        #endregion

        #region H Design of Members for Combined Forces and Torsion
        /// <summary>
        /// Lettered variants H_1_1_a/b and H_3_2_a/b take consecutive values, and the H equation
        /// and section codes run from 700 to 713.
        /// </summary>
        public const int H_1_1_a = 700;
        public const int H_1_1_b = 701;
        public const int H_1_2 = 702;
        public const int H_2_1 = 703;
        public const int H_3_1 = 704;
        public const int H_3_2_a = 705;
        public const int H_3_2_b = 706;
        public const int H_3_3 = 707;
        public const int H_3_4 = 708;
        public const int H_3_5 = 709;
        public const int H_3_6 = 710;
        public const int H_3_7 = 711;
        public const int H_3_8 = 712;
        public const int SEC_H_3_1 = 713;

        /// <summary>
        /// These four DG_9 table and section codes sit inside the H range (714–717), apart from the
        /// DG_9 region at 824–841.
        /// </summary>
        public const int DG_9_TAB_3_1 = 714;
        public const int DG_9_TAB_4_1 = 715;
        public const int DG_9_SEC_4_5 = 716;
        public const int DG_9_SEC_4_6 = 717;

        //:? 2019.52094 - 21.11.2017
        // Addition of Reference to the secondary second-order analysis referenced by Metrics
        public const int MCNULTY_SEC_2_2 = 718;
        public const int MCNULTY_SEC_2_3 = 719;
        public const int MCNULTY_EX_3_2 = 720;
        /// <summary>
        /// The values jump from 720 to 730 here, leaving 721–729 unassigned within the H block.
        /// </summary>
        public const int SEC_H_3 = 730;
        public const int SEC_H_3_1_i = 731;
        #endregion

        #region Members under Flexure Supplementary Calculations
        //:*  Section Variable for Flange Local Buckling Factor Computations */
        // In principle the next three haven't the same beginning as the factors they represent
        public const int Galambos_1998_5_9 = 587;// see F10.3, F9.2 and F7.2
        public const int Galambos_1998_5_10 = 588;// see F10.3, F9.2 and F7.2
        public const int Galambos_1968_3_53 = 589;// see F10.3, F9.2 and F7.2
        #endregion

        #region MBMA
        //: 5.4.1.1 Cantilever Overhang Method
        public const int MBMA_5_4_1 = 800;
        /// <summary>
        /// MBMA codes fill 800–823 in declaration order. Equation entries and MBMA_SEC_ section
        /// entries are interleaved rather than sorted by clause.
        /// </summary>
        public const int MBMA_5_4_13 = 801;
        public const int MBMA_SEC_5_4_3_b = 802;
        public const int MBMA_4_5_4 = 803;
        public const int MBMA_5_3 = 804;
        public const int MBMA_5_3_11 = 805;
        public const int MBMA_5_3_12 = 806;
        public const int MBMA_5_3_14 = 807;
        public const int MBMA_5_3_15 = 808;
        public const int MBMA_5_3_22 = 809;
        public const int MBMA_5_6_6 = 810;
        public const int MBMA_5_6_7 = 811;
        public const int MBMA_5_6_8 = 812;
        public const int MBMA_5_6_9 = 813;
        public const int MBMA_5_6_10 = 814;
        public const int MBMA_5_6_11 = 815;
        public const int MBMA_SEC_5_3 = 816;
        public const int MBMA_SEC_5_4_1 = 817;
        public const int MBMA_SEC_5_4_5 = 818;
        public const int MBMA_SEC_5_4_3_b_i = 819;
        public const int MBMA_SEC_5_4_3_b_ii = 820;
        public const int MBMA_5_4_19 = 821;
        public const int MBMA_5_4_20 = 822;
        public const int MBMA_5_4_21 = 823;
        #endregion

        #region DG_9
        /// <summary>
        /// DG_9 codes continue the 800 block from 824 to 841 instead of starting a new hundred, so
        /// 842 is the next free value there.
        /// </summary>
        public const int DG_9_2_5 = 824;
        public const int DG_9_4_1 = 825;
        public const int DG_9_4_6 = 826;
        public const int DG_9_4_5_4_7 = 827;
        public const int DG_9_4_9_A = 828;
        public const int DG_9_4_2_A = 829;
        public const int DG_9_4_3_A = 830;
        public const int DG_9_3_7 = 831;
        public const int DG_9_3_8 = 832;
        public const int DG_9_3_13 = 833;
        public const int DG_9_3_14 = 834;
        public const int DG_9_3_15 = 835;
        public const int DG_9_3_16 = 836;
        public const int DG_9_3_17 = 837;
        public const int DG_9_4_12 = 838;
        public const int DG_9_4_13 = 839;
        public const int DG_9_4_17 = 840;
        public const int DG_9_4_18 = 841;
        #endregion
    }
}
