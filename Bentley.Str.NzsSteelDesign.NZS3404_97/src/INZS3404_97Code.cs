using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    /// <summary>
    /// This interface describe the ways to create the NZS code model.
    /// </summary>
    public interface INZS3404_97Code
    {
        /// <summary>
        /// This function creates the NZS3404_97 material.
        /// </summary>
        /// <param name="Name">A string specify the name of the material.</param>
        /// <returns></returns>
        CMaterial CreateMaterial(string Name);

        /// <summary>
        /// IMemberDesignResults97 is built on CForce and CForces. So forces used with members from
        /// this factory should be of this code's CForces type, created here.
        /// </summary>
        CForces CreateForces();

        /// <summary>
        /// This function creates the NZS3404_97 member.
        /// </summary>
        /// <param name="Section">Section specify the section of the member.</param>
        /// <param name="Material">Material specify the material of the member.</param>
        /// <param name="Length">Double specify the design length of the member.</param>
        /// <returns>Return the new NZS3404_97 member.</returns>
        IMemberDesign97 CreateMember(SteelSectionsLibrary.ISection Section, CMaterial Material, double Length);

        /// <summary>
        /// This function creates the NZS3404_97 Tapered member.
        /// </summary>
        /// <param name="Section">Section specify the section of the member.</param>
        /// <param name="Material">Material specify the material of the member.</param>
        /// <param name="Length">Double specify the design length of the member.</param>
        /// <returns>Return the new NZS3404_97 member.</returns>
        ITaperedMemberDesign97 CreateTaperedMember(SteelSectionsLibrary.ISectionBuiltUpI Section, CMaterial Material, double Length);

        // Axial Compression Clauses
        double CalculateNom(double E, double I, double ke, double Length);

        // Combined Forces Clauses
        double CalculateCm(double Betam, CForce force);
    }
}
