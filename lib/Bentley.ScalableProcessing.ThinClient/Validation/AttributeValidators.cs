using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.ScalableProcessing.ThinClient.Model;
using FluentValidation;

namespace Bentley.ScalableProcessing.ThinClient.Validation
{
    /// <summary>
    /// Rules shared by the entity validators.
    /// </summary>
    public static class AttributeValidators
    {
        /// <summary>
        /// Fails when two attributes of the list have the same name (names are case-sensitive, as
        /// VDrive.AddAttribute compares them).
        /// </summary>
        public static IRuleBuilderOptions<T, List<GenericAttribute>> IsDuplicateAttribute<T>(this IRuleBuilder<T, List<GenericAttribute>> ruleBuilder)
        {
            return ruleBuilder
                .Must(list => list.Select(a => a.Name).Distinct(StringComparer.Ordinal).Count() == list.Count)
                .WithMessage("Attribute names must be unique.");
        }
    }
}
