/*
 * Validates a file-system node's name, description and attribute list with FluentValidation rules
 * built in the constructor. Each text field first gets a length check, and only when that passes
 * does a dependent rule reject forbidden characters.
 */
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using FluentValidation;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Validation;



namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Validation
    {
    internal class ValidateVFileSystemObject : AbstractValidator<VFileSystemObject>
        {
        public ValidateVFileSystemObject ()
            {
            // Comparing Name with itself via NotEqual always fails, so the When regex alone
            // decides: "a:b" fails with INVALID_NAME and "ab" passes; the dependent rule runs only
            // after the empty and length checks pass.
            RuleFor(x => x.Name).NotEmpty().WithMessage(SPSFileSystemResource.EMPTY_NAME)
                                    .Length(1, 128).WithMessage(SPSFileSystemResource.LONG_NAME) // filesystem limit
                                    .DependentRules(() => RuleFor(x => x.Name).NotEqual(x => x.Name)
                                    .When(x => new Regex("[/\\\\;'%\"<>|:*$?,]").IsMatch(x.Name))
                                    .WithMessage(SPSFileSystemResource.INVALID_NAME));

            // Uses the same self-comparison trick, and the null guard keeps Regex.IsMatch from
            // being handed a null description.
            RuleFor(x => x.Description).Length(0, 1024).WithMessage(SPSFileSystemResource.LONG_DESCRIPTION_1024) // filesystem limit
                                        .DependentRules(() => RuleFor(x => x.Description).NotEqual(x => x.Description)
                                        .When(x => x.Description != null && new Regex("[<>]").IsMatch(x.Description))
                                        .WithMessage(SPSFileSystemResource.INVALID_DESCRIPTION));

            // The attribute check is skipped when the list is null.
            RuleFor(x => x.Attributes).IsDuplicateAttribute().When(x => x.Attributes != null);
            }
        }
    }
