using System;
using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Haunched welded I-member: depth d and web tw at one end, dBot and twBot at the other. The
    /// smaller end gives the smallest cross-section.
    /// </summary>
    internal class CMemberBuiltUpHaunchI : CMemberBuiltUpTaperedI
    {
        public CMemberBuiltUpHaunchI(IDesignCode DesignCode, ISectionBuiltUpHaunchedI Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            double Flanges = Section.bfTop * Section.tfTop + Section.bfBot * Section.tfBot;
            double OtherEnd = Flanges + (Section.dBot - Section.tfTop - Section.tfBot) * Section.twBot;
            MinimumSectionArea = Math.Min(Section.Area, OtherEnd);
        }
    }
}
