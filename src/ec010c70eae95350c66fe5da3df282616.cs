/*
 * A static class holding a single string constant.
 */
namespace Obsalin
{
    public static class ec010c70eae95350c66fe5da3df282616
    {
        public const string c452aa132f6c59c7bf90a6ce759b84f66 = "";
    }
}
