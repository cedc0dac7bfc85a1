/*
 * Picks one pile cap design object from the active design code when the manager is built, and
 * exposes it through DesignBase.
 */
namespace LanvoMex
{
    public class ScPilecapDesManager
    {
        private scisde.clsPilesBase zPileBaseDE;

        public scisde.clsPilesBase DesignBase => zPileBaseDE;

        public ScPilecapDesManager()
        {
            // The choice happens only here, so a later change to modGeneral.CodeID does not
            // replace the object already held.
            switch (modGeneral.GetDesignCodeType(modGeneral.CodeID))
            {
                case modGeneral.DesignCodeType.Euro2004:
                    zPileBaseDE = new scisde.ScPilecapDEEuro();
                    break;
                // IS1993 and NSCP2015 both get the plain clsPilesBase rather than a code-specific
                // subclass.
                case modGeneral.DesignCodeType.IS1993:
                    zPileBaseDE = new scisde.clsPilesBase();
                    break;
                case modGeneral.DesignCodeType.NSCP2015:
                    zPileBaseDE = new scisde.clsPilesBase();
                    break;
                case modGeneral.DesignCodeType.IS2016:
                    zPileBaseDE = new scisde.ScPilecapDEIS16();
                    break;
                case modGeneral.DesignCodeType.ACI:
                    zPileBaseDE = new scisde.ScPilecapDEACI();
                    break;
                case modGeneral.DesignCodeType.AS2018:
                    zPileBaseDE = new MiriTia.AS3600_2018.Pilecap.ScPilecapDEAS3600_2018();
                    break;
                // Any design code type not listed above falls back to ScPilecapDEBS.
                default:
                    zPileBaseDE = new scisde.ScPilecapDEBS();
                    break;
            }
        }
    }
}
