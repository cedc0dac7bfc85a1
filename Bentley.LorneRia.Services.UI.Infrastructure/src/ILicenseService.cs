/*
 * License control: start and stop the desktop license, enter demo mode with a shutdown callback,
 * and report status text.
 */
using System;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
     public interface ILicenseService
    {
        bool StartDesktopLicense();
        bool StopDesktopLicense();
        void StartDemoMode(Action shoutDownApp);
        string LicenseStatusStr { get; }
    }
}
