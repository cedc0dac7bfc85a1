/*
 * Collects FluentValidation failures and turns them into the exception's text; SetValidationErrors
 * replaces the empty list the constructor starts with.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.ScalableProcessing.ThinClient.Exceptions;
using FluentValidation.Results;

namespace Bentley.ScalableProcessing.ThinClient.ClientExceptions
{
    /// <summary>
    /// Thrown instead of a service call when the parameters fail validation. The message lists
    /// every failure.
    /// </summary>
    public class SPSApiParameterValidationFailException : SPSApiClientException
    {
        public SPSApiParameterValidationFailException()
        {
            ValidationErrors = new List<ValidationFailure>();
        }

        public IList<ValidationFailure> ValidationErrors { get; private set; }

        public override string Message
        {
            get
            {
                // Built each time it is read, e.g. failures Name "is required" and Scope "is
                // invalid" give "Parameter validation failed: Name: is required; Scope: is
                // invalid"; with no failures the text ends after the colon.
                return "Parameter validation failed: " + string.Join("; ", ValidationErrors.Select(e => e.PropertyName + ": " + e.ErrorMessage));
            }
        }

        public void SetValidationErrors(ValidationResult result)
        {
            ValidationErrors = result.Errors;
        }
    }
}
