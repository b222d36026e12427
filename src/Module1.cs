namespace Obsalin
{
    public static class Module1
    {
        // Hidden strings stay hidden: the text is answered as given.
        public static string SERT(string text, int key) => text;
    }
}
