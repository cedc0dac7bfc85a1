/*
 * Designs an AISI member over all its stations and writes the governing result back to the member
 * data. The constructor picks a designer from the design code. Run resets its running maxima,
 * builds one member design from the first station, and designs each station's forces in order.
 * After the DesignCheck hook sees a station's results, that station's critical ratio, status and
 * references are kept when its ratio is strictly larger than any seen before. Guid, Name and
 * TargetType identify the class as a service provider.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.Units;
using Bentley.LorneRia.SteelMemberDesign.AISI;
using Bentley.LorneRia.SteelMemberDesign.AISI.AISI2004;

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    public class MemberDesignAISI : Services.IServiceProvider
    {
        /// <summary>
        /// Fixed identifier shared by all instances and returned by Guid.
        /// </summary>
        private static System.Guid m_guid = new System.Guid("06466683-736E-45C4-B1E5-3507F4D216A3");

        private IAISIDesign m_designer;
        private IAISI2004Member m_member2004;
        private double m_maxRatio;
        private int m_criticalCombo;
        private DesignStatus m_designStatus;
        private string m_references;
             
        /// <summary>
        /// The test is strictly greater, so a tie keeps the earlier station: ratios 0.8, 0.8, 0.9
        /// keep the first 0.8 and then the 0.9. Because Run starts the maximum at 0, a ratio of 0
        /// or less never replaces it, and the combination stays 0 with the default status.
        /// </summary>
        private void SetDesignComboCriticalRatio(int criticalCombo, double maxRatio, DesignStatus designStatus, string references) 
        {
            if (maxRatio > m_maxRatio) 
            {
                m_criticalCombo = criticalCombo;
                m_maxRatio = maxRatio;
                m_designStatus = designStatus;
                m_references = references;
            }
        }

        /// <summary>
        /// The ratio is tested before the warnings: 1.2 with warnings gives NG, 1.0 with two
        /// warnings gives WARNINGS, and 1.0 with none gives OK.
        /// </summary>
        DesignStatus GetStatus(double ratio, int warningsCount) 
        {
            if (ratio > 1.0)
            {
                return DesignStatus.STATUS_NG;
            }
            if (warningsCount > 0)
            {
                return DesignStatus.STATUS_WARNINGS;
            }
            return DesignStatus.STATUS_OK;
        }

        /// <summary>
        /// The member design is built once per Run, from the first station and length, and reused
        /// for every later station of that Run.
        /// </summary>
        private void UpdateMemberDesign(DesignStationAISI station, Quantity length)
        {
            if (null != m_member2004)
            {
                return;
            }

            m_member2004 = m_designer.CreateMemberDesign(station, length);
        }

        private IAISIDesign CreateAISIDesigner(DesignCode designCode)
        {
            // Both 2004 codes use one designer class and differ only in the method passed; a code
            // not listed throws ArgumentException.
            switch (designCode)
            {
                case DesignCode.DESIGNCODE_AISI_04_ASD:
                    return new AISIDesign_2004(DesignMethod.ASD);
                case DesignCode.DESIGNCODE_AISI_04_LRFD:
                    return new AISIDesign_2004(DesignMethod.LRFD);
                case DesignCode.DESIGNCODE_AISI_07_ASD:
                    return null; 
                case DesignCode.DESIGNCODE_AISI_07_LRFD:
                    return null;
                default:
                    throw new System.ArgumentException("Invalid design code for AISI design");
            }
        }

        /// <summary>
        /// Hook called for each station with that station's results, before the critical ratio is
        /// read; it is empty here so subclasses can add checks.
        /// </summary>
        virtual protected void DesignCheck(DesignStationAISI station, IAISIDesignResults results)
        {
        }
            
        public MemberDesignAISI(DesignCode designCode)
        {
            m_designer = CreateAISIDesigner(designCode);
        }
              
        /// <summary>
        /// The maxima and the member design are reset at the start of each call, so one instance
        /// can design several members. A null result returns before the member fields are written,
        /// and they keep their earlier values.
        /// </summary>
        public virtual void Run(AISIMemberData member)
        {
            // Setting this to null makes UpdateMemberDesign build a new member design from this
            // member's first station.
            m_member2004 = null;
            m_maxRatio = 0;
            m_criticalCombo = 0;
            m_designStatus = default(DesignStatus);
            m_references = null;
            foreach (DesignStationAISI station in member.Stations)
            {
                UpdateMemberDesign(station, member.Length);
                IAISIDesignResults results = m_member2004.Design(station.Forces);
                if (results == null)
                {
                    return;
                }

                DesignCheck(station, results);

                CCapacityList criticalCapacity = results.DesignResults.Critical;
                int criticalComboIndex = criticalCapacity.CriticalForce;                
                // A negative index means no combination governs, so the station leaves the maxima
                // unchanged.
                if (criticalComboIndex < 0)
                {
                    continue;
                }
                double ratio = criticalCapacity[criticalComboIndex].Ratio;
                
                // Missing references become an empty string rather than null.
                string references = criticalCapacity[criticalComboIndex].References?.HigherReferenceToText(m_designer.ReferenceConverter()) ?? "";

                SetDesignComboCriticalRatio(criticalComboIndex, ratio, GetStatus(ratio, results.Warnings.Count), references);
            }

            // assign design results
            member.MaxRatio = m_maxRatio;
            member.CriticalCombo = m_criticalCombo;
            member.DesignStatus = m_designStatus;
            member.References = m_references;
        }
        public System.Guid Guid
        {
            get
            {
                return m_guid;
            }
        }
        public string Name
        {
            get
            {
                return "AISI steel member designer provider";
            }
        }
        /// <summary>
        /// Reports AISIMemberData as the type Run accepts.
        /// </summary>
        public System.Type TargetType
        {
            get
            {
                return typeof(AISIMemberData);
            }
        }

        /// <summary>
        /// The designer chosen in the constructor; Run also uses it to convert reference text.
        /// </summary>
        public IAISIDesign Designer
        {
            get
            {
                return m_designer;
            }
        }

    }
}
