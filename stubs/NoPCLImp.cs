// Replacement for the outside library NoPCLImp: ProgSatFinder calls Init once at its start; there
// is nothing here for it to set up.
namespace NoPCLImp
{
    public static class NoPLCImpementation
    {
        public static void Init(object context)
        {
        }
    }
}
