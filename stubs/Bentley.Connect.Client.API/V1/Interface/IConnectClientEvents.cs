// Stand-in for the desktop sign-in client's API (not to be had here): the listener an application
// registers for the client's sign-in and sign-out.
namespace Bentley.Connect.Client.API.V1.Interface
{
    public interface IConnectClientEvents
    {
        void UserLoggedInEvent();

        void UserLoggedOutEvent();
    }
}
