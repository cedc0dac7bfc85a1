// Stand-in for the desktop licensing client (not to be had here): the run statuses its callers read.
namespace Bentley.Structural.Licensing.Managed
{
    public enum LicRunStatusManaged
    {
        OK,
        INITSUCCESS_LicensedAndValid,
        EnterpriseAndOldClientLicensing
    }
}
