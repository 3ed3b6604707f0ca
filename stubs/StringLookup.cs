// Stand-in for the hidden string table: decodes nothing, gives a placeholder made from the offset.
namespace ResourceStrings
{
    internal static class StringLookup
    {
        public static string wqRMamW6m(int offset)
        {
            return offset.ToString();
        }
    }
}
