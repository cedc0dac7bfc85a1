/*
 * Section codes use explicit, sparse values that cluster by family: 610 to 616 for beams, 620 for
 * the tee, 630 to 635 for channels, 640 to 645 for angles, 690 to 703 for the Upt members, and 711
 * to 718 for further channel and zee variants. Many integers in between, such as 617, match no
 * member, so stepping through the range arithmetically will produce unnamed values.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SectionType")]
    public enum SectionType
    {
        BeamSt = 610,
        BeamT = 611,
        /// <summary>
        /// BeamTee breaks the three-digit pattern at 61100, so a range check such as 610 to 718
        /// leaves it out.
        /// </summary>
        BeamTee = 61100,
        BeamCm = 612,
        BeamTc = 613,
        BeamBc = 614,
        BeamTb = 615,
        BeamD = 616,
        TeeSt = 620,
        ChannelSt = 630,
        ChannelD = 631,
        ChannelBa = 632,
        ChannelFr = 633,
        ChannelStCold = 634,
        ChannelStLips = 635,
        AngleSt = 640,
        AngleRa = 641,
        AngleLd = 642,
        AngleSd = 643,
        AngleStCold = 644,
        AngleStLips = 645,
        TubeSt = 650,
        TubeDefine = 651,
        HSSRectangle = 654,
        HSSRound = 655,
        BeamCastelSt = 656,
        BulbFlatSt = 657,
        SteelJoistSt = 658,
        TimberAITC = 659,
        PipeSt = 660,
        PipeDefine = 661,
        Zee = 662,
        ZeeLips = 663,
        Hat = 664,
        /// <summary>
        /// BeamCastelStComp = 665 sits among the pipe and zee codes, not next to BeamCastelSt =
        /// 656.
        /// </summary>
        BeamCastelStComp = 665,
        PlateStrip = 666,
        SolidRect = 667,
        SolidRound = 668,
        Rod = 669,
        CableSt = 670,
        PrismaticCircle = 671,
        PrismaticRectangle = 672,
        PrismaticTee = 673,
        PrismaticTrapezoidal = 674,
        TaperedTube = 675,
        PrismaticGeneral = 676,
        TimberRectangle = 677,
        /// <summary>
        /// Tapered = 680 stands alone between TimberRectangle = 677 and UptWideFlange = 690.
        /// </summary>
        Tapered = 680,
        UptWideFlange = 690,
        UptChannel = 691,
        UptAngle = 692,
        UptDoubleAngle = 693,
        UptTee = 694,
        UptPipe = 695,
        UptTube = 696,
        UptGeneral = 697,
        UptIsection = 698,
        UptPrismatic = 699,
        /// <summary>
        /// The Upt codes continue past 699 into 700 to 703.
        /// </summary>
        UptAngleLd = 700,
        UptAngleSd = 701,
        UptChannelBa = 702,
        UptChannelFr = 703,
        /// <summary>
        /// The cold-formed variants start at 711 after a gap, so 704 to 710 match no member.
        /// </summary>
        ChannelStColdLp = 711,
        ChannelStColdBa = 712,
        ChannelStColdFr = 713,
        ChannelStColdLipsLp = 714,
        ChannelStColdLipsBa = 715,
        ChannelStColdLipsFr = 716,
        ZeeLp = 717,
        ZeeLipsLp = 718,
    }

}
