/*
 * Supplies the object that stores the AISC design code for a tubular chord-and-branches model
 * joint. The factory builds a new instance on each call, and callers see it only through its two
 * interfaces.
 */
using ConnectionDesignFramework.Model;
using SteelTrussConnectionElements.Model;
using AISCTrussConnectionDesign;

namespace ConnectionDesignFramework.Model
{
    public class AISCTrussModelJointFactory : IAISCTrussModelJointFactory
    {
        public IModelJointDesignTubularChordBranchesAISC CreateModelJointDesignChordBranchesAISC()
        {
            return new ModelJointDesignTubularChordBranchesAISC();    
        }
    }

    internal class ModelJointDesignTubularChordBranchesAISC : IModelJointDesignTubularChordBranchesAISC, IModelJointTrussDesignAISC
    {
        private AISCDesignCode m_DesignCode;

        public AISCDesignCode DesignCode
        {
            get { return m_DesignCode; }
            set { m_DesignCode = value; }
        }
    }
}
