// Stand-in for the host program's talriraCmSql library. VaccinationAdd is the host's own bookkeeping
// after a vaccination is saved; nothing in this module reads its effect, so it does nothing here.
namespace talriraCmSql
{
    public static class sql
    {
        public static void VaccinationAdd(string patId)
        {
        }
    }
}
