// Stand-in for the licence server: it always refuses.
namespace EvnoTra.Licensing
{
    public static class LicenceServer
    {
        public static bool IsLicensed(string action) => false;
    }
}
