/*
 * Carries the AISC design code that serves as the connection's design parameters.
 */
namespace ConnectionDesignFramework.Joint
{
    using AISCTrussConnectionDesign;

    public class DesignParametersAISC
    {
        public AISCDesignCode DesignCode
        {
            get;
            set;
        }
    }

}
