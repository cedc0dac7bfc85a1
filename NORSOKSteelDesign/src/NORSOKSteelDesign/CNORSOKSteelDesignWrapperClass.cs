/*
 * Gives COM clients a flat, property-based front end over the N-004 member design objects, with
 * one design code, force list, material, section, member and result set for each instance. A
 * client adds load cases with AddForceID and fills each one through the force properties. It then
 * defines a pipe section and material values, creates the member with CreateDesignMemder and sets
 * its criteria. Finally it runs DesignMemberWithForceList and calls CreateNORSOKOutput to copy
 * summaries into OutputResult. The pass-through properties read and write the underlying objects
 * directly, so each one dereferences null unless its backing object was created first.
 */
using System;
using System.Runtime.InteropServices;
using NORSOK_N_004;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace NORSOKSteelDesign
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("Bentley.NORSOKSteelDesign.NORSOKSteelDesign.1")]
    [Guid("2BEA7670-58AF-4cb8-A417-545D08B2BCD4")]
    public class CNORSOKSteelDesignWrapperClass : INORSOKSteelDesignWrapperClass
    {
        private INORSOK_N_004Code mDesignCode;

        private INORSOKForceList mForces;
        private INORSOKForce mForce;

        private INORSOKMaterial mMaterial;
        private ISectionCH mPipeSection;
        private INORSOKMemberDesign mMember;
        private INORSOKMemberDesignResults mResults;

        private INORSOKOutputResults mOutput;

        /// <summary>
        /// After construction only the code, force list, material and output object exist. The
        /// current force, section, member and results stay null until the calls that create them
        /// have run.
        /// </summary>
        public CNORSOKSteelDesignWrapperClass()
        {
            // The factory returns a new code object on each call, so wrapper instances share no
            // design state.
            mDesignCode = NORSOKSteelDesign.GetNORSOK_N_004Code();
            mForces = mDesignCode.CreateForces();
            mForce = null;

            mMaterial = mDesignCode.CreateMaterial("NORSOK_N_004_Material");
            mPipeSection = null;
            mMember = null;
            mResults = null;

            mOutput = new CNORSOKOutputResults();
        }

        public INORSOK_N_004Code DesignCode => this.mDesignCode;

        public INORSOKForceList Forces => this.mForces;

        public INORSOKForce Force => this.mForce;

        /// <summary>
        /// Adds a force record for UID and makes it current. The force properties below act only on
        /// the most recently added record, so set all of one load case's values before adding the
        /// next.
        /// </summary>
        public void AddForceID(int UID) { this.mForce = this.mForces.Add(UID); }

        public double Ps { get => this.mForce.Ps; set => this.mForce.Ps = value; }
        public double Mr { get => this.mForce.Mr; set => this.mForce.Mr = value; }
        public double Mt { get => this.mForce.Mt; set => this.mForce.Mt = value; }
        public double Vr { get => this.mForce.Vr; set => this.mForce.Vr = value; }
        public double Vt { get => this.mForce.Vt; set => this.mForce.Vt = value; }
        public double Ms { get => this.mForce.Ms; set => this.mForce.Ms = value; }
        /// <summary>
        /// HydPress is the force's Psd value. It is separate from the write-only Psd further down,
        /// which goes to the member criteria.
        /// </summary>
        public double HydPress { get => this.mForce.Psd; set => this.mForce.Psd = value; }

        /// <summary>
        /// Replaces the current section with a new object from Sections.CreateCH. The section
        /// properties below then read and overwrite that object's values, and they dereference null
        /// if this has not been called.
        /// </summary>
        public void AssignSection(string Name, double Dia, double Thickness)
        {
            mPipeSection = Sections.CreateCH(Name, Dia, Thickness);
        }

        public double Area { get => mPipeSection.Area; set => mPipeSection.Area = value; }

        public double IrrP { get => mPipeSection.IrrP; set => mPipeSection.IrrP = value; }

        public double IttP { get => mPipeSection.IttP; set => mPipeSection.IttP = value; }

        public double SrrPPos { get => mPipeSection.SrrPPos; set => mPipeSection.SrrPPos = value; }

        public double SrrPNeg { get => mPipeSection.SrrPNeg; set => mPipeSection.SrrPNeg = value; }

        public double ZrrP { get => mPipeSection.ZrrP; set => mPipeSection.ZrrP = value; }

        public double SttPPos { get => mPipeSection.SttPPos; set => mPipeSection.SttPPos = value; }

        public double SttPNeg { get => mPipeSection.SttPNeg; set => mPipeSection.SttPNeg = value; }

        public double ZttP { get => mPipeSection.ZttP; set => mPipeSection.ZttP = value; }

        /// <summary>
        /// Fyld, Est and Gst map onto Fy, E and G of the material created in the constructor.
        /// </summary>
        public double Fyld { get => mMaterial.Fy; set => mMaterial.Fy = value; }

        public double Est { get => mMaterial.E; set => mMaterial.E = value; }

        public double Gst { get => mMaterial.G; set => mMaterial.G = value; }

        /// <summary>
        /// Builds the member from the section and material that are current when this is called, so
        /// call AssignSection and set the material values first.
        /// </summary>
        public void CreateDesignMemder(double Length)
        {
            this.mMember = this.DesignCode.CreateMember(this.mPipeSection, this.mMaterial, Length);
        }

        /// <summary>
        /// Designs the member against the whole force list, not just the current force, and
        /// replaces any earlier result set.
        /// </summary>
        public void DesignMemberWithForceList()
        {
            this.mResults = this.mMember.Design(this.mForces);
        }

        /// <summary>
        /// Null until DesignMemberWithForceList has run.
        /// </summary>
        public INORSOKMemberDesignResults Results => this.mResults;

        public INORSOKOutputResults OutputResult => this.mOutput;

        /// <summary>
        /// Copies summaries from mResults into the single reused output object. When this returns
        /// early because a result set or critical record is missing, the output fields keep their
        /// values from any earlier call.
        /// </summary>
        public void CreateNORSOKOutput()
        {
            if (mResults == null || mResults.Critical == null)
                return;
            // Index of the overall governing force. Every capacity list is read at this same
            // index; for example, a value of 2 reads entry 2 of the tension, compression, bending,
            // shear, torsion and hydrostatic lists.
            int critical_index = mResults.Critical.CriticalForce;
            // A negative index skips this whole block, so those output fields keep their earlier
            // values.
            if (critical_index >= 0)
            {
                mOutput.CriticalForceCount = critical_index;
                mOutput.CriticalRatio = mResults.Critical[critical_index].Ratio;
                mOutput.CriticalReference = mResults.Critical[critical_index].References.ToTextSeparatedByComma();
                mOutput.CriticalTensionCapacity = mResults.TensileCapacities.AxialTensileCapacity[critical_index].Value;
                mOutput.CriticalCompressionCapacity = mResults.CompressionCapacities.AxialCompressionCapacity[critical_index].Value;
                mOutput.CriticalBendingCapacity = mResults.BendingCapacities.BendingCapacity[critical_index].Value;
                mOutput.CriticalShearCapacity = mResults.ShearCapacities.ShearCapacity[critical_index].Value;
                mOutput.CriticalTorsionalShearCapacity = mResults.ShearCapacities.TorsionShearCapacity[critical_index].Value;
                mOutput.CriticalHoopStress = mResults.HydrostaticCapacities.HydrostaticCapacity[critical_index].Value;
                mOutput.Sigma_psd = mResults.HydrostaticIntermediateResults.Hydrostatic_HoopStress[critical_index].Value;
            }
            // Each check follows the same pattern. First it resets to -1 and 0.0. Then, when the
            // group has a critical record, it takes that record's CriticalForce and reads the
            // ratio at that position. For example, CriticalForce 3 gives TensionLoadUID 3 and the
            // Ratio of entry 3, while -1 leaves the ratio at 0.0.
            mOutput.TensionLoadUID = -1;
            mOutput.TensionRatio = 0.0;
            if (mResults.TensileCapacities.Critical != null)
                if (mResults.TensileCapacities.Critical != null)
                {
                    mOutput.TensionLoadUID = mResults.TensileCapacities.Critical.CriticalForce;
                    mOutput.TensionRatio = mOutput.TensionLoadUID >= 0
                        ? mResults.TensileCapacities.Critical[mOutput.TensionLoadUID].Ratio : 0.0;
                }
            mOutput.CompressionLoadUID = -1;
            mOutput.CompressionRatio = 0.0;
            if (mResults.CompressionCapacities.Critical != null)
                if (mResults.CompressionCapacities.Critical != null)
                {
                    mOutput.CompressionLoadUID = mResults.CompressionCapacities.Critical.CriticalForce;
                    mOutput.CompressionRatio = mOutput.CompressionLoadUID >= 0
                        ? mResults.CompressionCapacities.Critical[mOutput.CompressionLoadUID].Ratio : 0.0;
                }
            // Slenderness values are read at the overall critical index, not at the compression
            // check's own critical force. They stay 0.0 when the list is absent or the index is
            // negative.
            mOutput.KL_RZ = 0.0;
            mOutput.KL_RY = 0.0;
            if (mResults.CompressionIntermediateResults != null)
            {
                if (mResults.CompressionIntermediateResults.Compression_Klr_z != null)
                {
                    mOutput.KL_RZ = critical_index >= 0
                        ? mResults.CompressionIntermediateResults.Compression_Klr_z[critical_index].Value
                        : 0.0;
                }
                if (mResults.CompressionIntermediateResults.Compression_Klr_y != null)
                {
                    mOutput.KL_RY = critical_index >= 0
                        ? mResults.CompressionIntermediateResults.Compression_Klr_y[critical_index].Value
                        : 0.0;
                }
            }
            mOutput.BendingLoadUID = -1;
            mOutput.BendingRatio = 0.0;
            if (mResults.BendingCapacities != null && mResults.BendingCapacities.Critical != null)
            {
                mOutput.BendingLoadUID = mResults.BendingCapacities.Critical.CriticalForce;
                mOutput.BendingRatio = mOutput.BendingLoadUID >= 0
                    ? mResults.BendingCapacities.Critical[mOutput.BendingLoadUID].Ratio : 0.0;
            }
            mOutput.ShearLoadUID = -1;
            mOutput.ShearRatio = 0.0;
            if (mResults.ShearCapacities != null && mResults.ShearCapacities.Critical != null)
            {
                mOutput.ShearLoadUID = mResults.ShearCapacities.Critical.CriticalForce;
                mOutput.ShearRatio = mOutput.ShearLoadUID >= 0
                    ? mResults.ShearCapacities.Critical[mOutput.ShearLoadUID].Ratio : 0.0;
            }
            // The combined checks take Value rather than Ratio from their critical record. Only
            // the check without hydrostatic pressure also copies its references, as
            // comma-separated text.
            mOutput.AxialBendLoadUID = -1;
            mOutput.AxialBendRatio = 0.0;
            mOutput.AxialBendReference = string.Empty;
            if (mResults.CombinedWOHydroCapacities != null && mResults.CombinedWOHydroCapacities.Critical != null)
            {
                mOutput.AxialBendLoadUID = mResults.CombinedWOHydroCapacities.Critical.CriticalForce;
                mOutput.AxialBendRatio = mOutput.AxialBendLoadUID >= 0
                    ? mResults.CombinedWOHydroCapacities.Critical[mOutput.AxialBendLoadUID].Value : 0.0;
                mOutput.AxialBendReference = mOutput.AxialBendLoadUID >= 0
                    ? mResults.CombinedWOHydroCapacities.Critical[mOutput.AxialBendLoadUID].References.ToTextSeparatedByComma() : "";
            }
            mOutput.AxialBendHydroLoadUID = -1;
            mOutput.AxialBendHydroRatio = 0.0;
            if (mResults.CombinedWHydroCapacities != null && mResults.CombinedWHydroCapacities.Critical != null)
            {
                mOutput.AxialBendHydroLoadUID = mResults.CombinedWHydroCapacities.Critical.CriticalForce;
                mOutput.AxialBendHydroRatio = mOutput.AxialBendHydroLoadUID >= 0
                    ? mResults.CombinedWHydroCapacities.Critical[mOutput.AxialBendHydroLoadUID].Value : 0.0;
            }
            mOutput.ShearBendingLoadUID = -1;
            mOutput.ShearBendingRatio = 0.0;
            if (mResults.CombinedShearBendingCapacities != null && mResults.CombinedShearBendingCapacities.Critical != null)
            {
                mOutput.ShearBendingLoadUID = mResults.CombinedShearBendingCapacities.Critical.CriticalForce;
                mOutput.ShearBendingRatio = mOutput.ShearBendingLoadUID >= 0
                    ? mResults.CombinedShearBendingCapacities.Critical[mOutput.ShearBendingLoadUID].Value : 0.0;
            }

            mOutput.Fy_By_Fcle = 0.0;
            // Reads Fy_byFcle at the overall critical index, giving 0 when that index is negative
            // or the entry is null.
            mOutput.Fy_By_Fcle = critical_index >= 0 ? (mResults.CompressionIntermediateResults.Fy_byFcle[critical_index] != null ? mResults.CompressionIntermediateResults.Fy_byFcle[critical_index].Value : 0) : 0;
        }

        /// <summary>
        /// The criteria setters are write-only and write through mMember, so CreateDesignMemder
        /// must run before any of them. Psd here sets the member criteria, not the current force,
        /// and Kez and Key feed Criteria.Ker and Criteria.Ket.
        /// </summary>
        public double HYD { set => mMember.Criteria.Hyd = value; }

        public double STIFF { set => mMember.Criteria.Lstiff = value; }

        public double Psd { set => mMember.Criteria.PSD = value; }

        public double Cmy { set => mMember.Criteria.CMy = value; }

        public double Cmz { set => mMember.Criteria.CMz = value; }

        public double Kez { set => mMember.Criteria.Ker = value; }

        public double Key { set => mMember.Criteria.Ket = value; }

        public double Mth { set => mMember.Criteria.Mth = value; }
    }
}
