/*
 * FluentValidation rules for a VDrive's Name, DrivePrefix and Attributes. The character checks sit
 * inside DependentRules, so they run only after the length rules pass. Each one fails by comparing
 * the property with itself, which makes the When condition the error condition.
 */
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Validation;
using FluentValidation;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Validation
{
    class ValidateVDrive : AbstractValidator<VDrive>
    {
        public ValidateVDrive()
        {
            // The name is required and may have 1 to 128 characters. After that, any of the listed
            // separator or wildcard characters fails it, for example "data:1" gets INVALID_NAME.
            RuleFor(x => x.Name)
                .NotEmpty().WithMessage(SPSFileSystemResource.EMPTY_NAME)
                .Length(1, 128).WithMessage(SPSFileSystemResource.LONG_NAME)
                .DependentRules(() =>
                {
                    RuleFor(x => x.Name)
                    .NotEqual(x => x.Name)
                    .When(x => x.Name != null && new System.Text.RegularExpressions.Regex(@"[/\\;'%""<>|:*$?,]").IsMatch(x.Name))
                    .WithMessage(SPSFileSystemResource.INVALID_NAME);
                });

            // The prefix is optional: null or empty skips the pattern check. Otherwise it must be
            // "$root", or 3 or more lowercase letters or digits, capped at 12 by the length rule,
            // where a hyphen is allowed only between two such characters. For example "my-drive"
            // passes, while "ab", "a--b" and "Drive" fail with INVALID_PREFIX.
            RuleFor(x => x.DrivePrefix)
                .Length(0, 12).WithMessage(SPSFileSystemResource.LONG_PREFIX)
                .DependentRules(() =>
                {
                    RuleFor(x => x.DrivePrefix)
                    .NotEqual(x => x.DrivePrefix)
                    .When(x => !string.IsNullOrEmpty(x.DrivePrefix) && !new System.Text.RegularExpressions.Regex(@"^(([a-z\d]((-(?=[a-z\d]))|([a-z\d])){2,62})|(\$root))$").IsMatch(x.DrivePrefix))
                    .WithMessage(SPSFileSystemResource.INVALID_PREFIX);
                });


            // A null attribute list skips the duplicate check.
            RuleFor(x => x.Attributes)
                .IsDuplicateAttribute()
                .When(x => x.Attributes != null)
                ;
        }



    }
}
