/*
 * Adds file-specific FluentValidation rules for a VFile's Md5 and Size, built in the internal
 * constructor.
 */
using FluentValidation;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using System.Text.RegularExpressions;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Validation
{
    internal class ValidateVirtualFile : AbstractValidator<VFile>
    {
        internal ValidateVirtualFile()
        {
            // Md5 may be up to 125 characters, and the dependent rule runs only after this length
            // check passes.
            RuleFor(x => x.Md5).Length(0, 125).WithMessage(SPSFileSystemResource.LONG_FILE_MD5)
                            .DependentRules(() => RuleFor(x => x.Md5).NotEqual(x => x.Md5)
                            .When(x => x.Md5 != null && new Regex("^[0-9a-fA-F]{32}$").IsMatch(x.Md5))
                            .WithMessage(SPSFileSystemResource.INVALID_FILE_MD5));
            // A size of 0 passes, while -1 fails with INVALID_FILE_SIZE.
            RuleFor(x => x.Size).GreaterThanOrEqualTo(0).WithMessage(SPSFileSystemResource.INVALID_FILE_SIZE);

        }
    }
}
