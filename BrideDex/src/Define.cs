/*
 * Shared settings: one compile-time constant base URL and three static URL strings that can be
 * reassigned at run time.
 */
namespace BrideDex
{
    public class Define
    {
        public const string g_gameBaseUrl = "http://gamecenter-api.example/";
        public static string g_LogoUrl = "";
        public static string g_BannerUrl = "";
        public static string g_JumpUrl = "";
    }
}
