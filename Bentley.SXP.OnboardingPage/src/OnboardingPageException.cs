using System;

namespace Bentley.LorneRia.OnboardingPage
    {
    /// <summary>
    /// Exception class to handle Onboarding page exceptions.
    /// </summary>
    public class OnboardingPageException : Exception
        {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">Error message.</param>
        public OnboardingPageException(string message) : base(message)
            {
            }
        }
    }
