/*
 * Declares designers for the c9_5_3and9_5_4 and c10_5_3and10_5_4 criteria, each passing only its
 * criterion to the shared base constructor.
 */
namespace Bentley.Structural.Aci318_14
{
    internal class Aci_9_5_3and9_5_4SectionDesigner : Aci_9_5_3_4and_10_5_3_4SectionDesignerBase
    {
        public Aci_9_5_3and9_5_4SectionDesigner() : base(AciCriterion.c9_5_3and9_5_4)
        {
        }
    }

    internal class Aci_10_5_3and10_5_4SectionDesigner : Aci_9_5_3_4and_10_5_3_4SectionDesignerBase
    {
        public Aci_10_5_3and10_5_4SectionDesigner() : base(AciCriterion.c10_5_3and10_5_4)
        {
        }
    }
}
