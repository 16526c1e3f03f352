namespace Obsalin
{
    public static class Module1
    {
        // The program's strings stay hidden: nothing is decoded, the text is handed back unchanged.
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
