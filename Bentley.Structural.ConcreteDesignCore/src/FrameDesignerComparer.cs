/*
 * Comparer that sorts frame designers by ascending design pass, then descending design rule, then
 * ascending criterion, and returns integer differences.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class FrameDesignerComparer : IComparer<IFrameDesigner>
    {
        #region IComparer<IFrameDesigner> Members
        public int Compare(IFrameDesigner designer1, IFrameDesigner designer2)
        {
            int passComparison = designer1.DesignPass - designer2.DesignPass;
            if (passComparison != 0)
            {
                return passComparison;
            }
            // The operands are reversed here. With equal passes, rule 3 against rule 1 gives 1 - 3
            // = -2, so the higher rule sorts first.
            int ruleComparison = designer2.DesignRule - designer1.DesignRule;
            if (ruleComparison != 0)
            {
                return ruleComparison;
            }
            return designer1.Criterion - designer2.Criterion;
        }
        #endregion
    }
}
