// Stand-in for Steamworks.NET's SteamAPI: there is no Steam client here, so Init always succeeds.
namespace Steamworks
{
    public static class SteamAPI
    {
        public static bool Init()
        {
            return true;
        }
    }
}
