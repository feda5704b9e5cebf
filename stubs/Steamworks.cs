// A plain stand-in for Steam's client API (Steamworks): no Steam client runs here.
namespace Steamworks
{
	public static class SteamAPI
	{
		// False unless a test's own call sets it.
		public static bool sClientRunning;

		public static bool Init()
		{
			return sClientRunning;
		}
	}
}
