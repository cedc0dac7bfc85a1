// Stand-in for the desktop licensing client (not to be had here). There is no licensing service on
// this machine, so it always refuses: Initialize fails, and every call that needs an initialized
// client throws.
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Licensing.Managed
{
    public class LicWrapperManaged<TProd, TFeat>
    {
        public static bool Initialize(Dictionary<TFeat, Guid> featureGuids, bool async)
        {
            return false;
        }

        public static LicRunStatusManaged StartLicense(TProd product, string version)
        {
            throw NotInitialized();
        }

        public static void StopLicense(TProd product)
        {
            throw NotInitialized();
        }

        public static void Uninitialize()
        {
            throw NotInitialized();
        }

        public static bool MarkFeature(TProd product, TFeat feature, Dictionary<string, string> metadata)
        {
            throw NotInitialized();
        }

        private static Exception NotInitialized()
        {
            return new InvalidOperationException("The licensing client is not initialized.");
        }
    }
}
