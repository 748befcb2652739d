// Stand-in for the maker's licence service, which issues and checks the registration codes of App/Sys/Upgrade.aspx
// and is not in the repository: it refuses every code, so no registration passes without the real service.
using System;

namespace Std.Licensing
{
    public static class LicenceService
    {
        public static bool Verify(string productCode, int licenses, DateTime expires, string regName, string regCode) => false;
    }
}
