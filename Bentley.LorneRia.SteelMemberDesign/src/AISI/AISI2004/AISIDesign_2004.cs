/*
 * Wraps a 2004-edition AISI design code object chosen by design method, and keeps the member and
 * check results it produces. Calls must follow one order. The constructor builds the code for ASD
 * or LRFD, then CreateMemberDesign builds the member from a station's section and material plus a
 * length. Design then checks that member against forces and stores the results. Both steps return
 * this same instance, so callers read Warnings, Forces and DesignResults from it afterwards.
 */
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using System;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.AISI2004
{
    internal class AISIDesign_2004 : AISIDesign, IAISIDesign, IAISI2004Member, IAISIDesignResults
    {

        private IAISI_2004Code m_code;
        private IMemberDesign2004 m_member;
        private IMemberDesignResults2004 m_designResults2004;

        public AISIDesign_2004(DesignMethod designMethod)
            : base(designMethod)
        {
            // Only ASD and LRFD map to a code object; any other value throws ArgumentException, so
            // no instance exists without m_code.
            switch (designMethod)
            {
                case DesignMethod.ASD:
                    m_code = AISISteelDesign.CreateAISI_2004Code(Bentley.Structural.AISISteelDesign.EDesignMethod.ASD);
                    break;
                case DesignMethod.LRFD:
                    m_code = AISISteelDesign.CreateAISI_2004Code(Bentley.Structural.AISISteelDesign.EDesignMethod.LRFD);
                    break;
                default:
                    throw new ArgumentException("Invalid design method");
            }
        }

        public Forces CreateForces()
        {
            return m_code.CreateForces();
        }

        public Material CreateMaterial(string name)
        {
            return m_code.CreateMaterial(name);
        }

        public IReferenceConverter ReferenceConverter()
        {
            return m_code.ReferenceConverter;
        }

        /// <summary>
        /// Reads the stored results, so Design must have run first; before that m_designResults2004
        /// is null.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<int> Warnings
        {
            get
            {
                return m_designResults2004.Warnings;
            }
        }

        public IMemberDesignCriteria2004 DesignCriteria
        {
            get
            {
                // Stays null until CreateMemberDesign has built a member.
                if (m_member == null)
                    return null;
                return m_member.Criteria;
            }
        }

        public IAISI2004Member CreateMemberDesign(DesignStationAISI station, Structural.Units.Quantity memberLength)
        {
            // Only the numeric Value of the length is passed on, not its unit; each call replaces
            // the previous member.
            m_member = m_code.CreateMember(station.Section, station.Material, memberLength.Value);
            return this;
        }

        public IAISIDesignResults Design(Forces foces)
        {
            // Replaces any earlier results; CreateMemberDesign must have run first so that
            // m_member is set.
            m_designResults2004 = m_member.Check(foces);
            return this;
        }

        public IMemberDesignResults2004 DesignResults
        {
            get
            {
                return m_designResults2004;
            }
        }

        public Forces Forces
        {
            get
            {
                return m_designResults2004.Forces;
            }
        }

    }
}
