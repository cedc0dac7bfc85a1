using System;
using System.Data;
using System.Globalization;

namespace Bentley.Staad.ExpressionEvaluator
{
    /// <summary>
    /// Evaluates an arithmetic expression (numbers, + - * / and parentheses) to a double.
    /// The work is handed on to DataTable.Compute.
    /// </summary>
    public class Evaluator
    {
        public double Execute(string expression)
        {
            using (var table = new DataTable())
            {
                table.Locale = CultureInfo.InvariantCulture;
                return Convert.ToDouble(table.Compute(expression, null), CultureInfo.InvariantCulture);
            }
        }
    }
}
