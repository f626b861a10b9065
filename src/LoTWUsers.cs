using ZalleDor;
#pragma warning disable CA1416 // Validate platform compatibility

namespace ZalleDor
{
    /// <summary>
    /// Every call answers false here, so callers treat no station as a logbook-service member.
    /// </summary>
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
