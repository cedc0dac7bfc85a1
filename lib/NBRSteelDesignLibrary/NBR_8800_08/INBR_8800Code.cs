using SteelSectionsLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// A design code: members of a section, a material and a length, and the forces they are
    /// designed for. M is the member design, DC its criteria, F and FS the forces and MDR the
    /// results.
    /// </summary>
    public interface INBR_8800Code<M, DC, F, FS, MDR>
    {
        IMaterial CreateMaterial(string Name);
        FS CreateForces();
        M CreateMember(ISection Section, IMaterial Material, double Length);
        /// <summary>
        /// A member of varying section is designed station by station: each station's member
        /// takes that station's section.
        /// </summary>
        M CreateTaperedMember(ISection Section, IMaterial Material, double Length);
    }
}
