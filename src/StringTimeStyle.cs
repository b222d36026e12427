namespace Obsalin
{
    // How the waiting indicator shows time (hours:minutes:seconds).
    public enum StringTimeStyle
    {
        HHDiMMDiSS
    }
}
