using Bentley.ScalableProcessing.ThinClient.Validation;
using FluentValidation;


namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Validation
{
    /// <summary>
    /// FluentValidation rules for FileUpdateParameters, each checking one property. DependentRules
    /// run only after their parent rule passes. A NotEqual that compares a property with itself
    /// always fails, so in those rules the When condition is exactly the condition that reports the
    /// error.
    /// </summary>
    class ValidateFileUpdateParameters : AbstractValidator<FileUpdateParameters>
    {
        #region public

      


        #endregion public

        #region private

        
        #endregion private

        #region internal

        internal ValidateFileUpdateParameters()
        {
            RuleFor(x => x.Md5)
                .Length(0, 125).WithMessage(SPSFileSystemResource.LONG_FILE_MD5)
                .DependentRules(() =>
                {
                    RuleFor(x => x.Md5)
                   .NotEqual(x => x.Md5)
                   .When(x => x.Md5 != null && new System.Text.RegularExpressions.Regex(@"^[0-9a-fA-F]{32}$").IsMatch(x.Md5))
                   .WithMessage(SPSFileSystemResource.INVALID_FILE_MD5);
                });

            // For example, a description of "a<b" passes the length rule and then fails with
            // INVALID_DESCRIPTION.
            RuleFor(x => x.Description)
                .Length(0, 512).WithMessage(SPSFileSystemResource.LONG_DESCRIPTION_1024)
                .DependentRules(() =>
                {
                    RuleFor(x => x.Description)
                    .NotEqual(x => x.Description)
                    .When(x => x.Description != null && new System.Text.RegularExpressions.Regex(@"[<>]").IsMatch(x.Description))
                    .WithMessage(SPSFileSystemResource.INVALID_DESCRIPTION);
                });

            // A null attribute list skips the duplicate check.
            RuleFor(x => x.Attributes)
                .IsDuplicateAttribute()
                .When(x => x.Attributes != null)
                ;

            // FluentValidation comparison rules pass a null value, so a missing size is accepted,
            // while -1 fails with INVALID_FILE_SIZE.
            RuleFor(x => x.FileSize)
                .GreaterThanOrEqualTo(0)
                .WithMessage(SPSFileSystemResource.INVALID_FILE_SIZE);
        }

        #endregion internal
    }
}
