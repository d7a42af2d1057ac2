// Stand-in for the protection runtime's string table, not this project's code. The hidden
// strings are not decoded: each shows as its number.
namespace ekNgiVcW2iNYsONrc4
{
    public static class Strings
    {
        public static string evxVPHj08C(int id)
        {
            return id.ToString();
        }

        public static bool eE3VfG2kcc(int id)
        {
            return false;
        }
    }
}
