/*
 * Settings for a browser session: session folder, opening page, and switches for images, dev
 * tools, debug, folder deletion and automatic browser and driver setup. Nothing here acts on them.
 */
namespace Obsalin
{
    public class ObsalinBrowserConfig
    {
        public bool IsDefaultImageDetection { get; set; }
        public string SessionFolder { get; set; }
        public string OpeningUrl { get; set; }
        public bool AutoInitBrowser { get; set; }
        public bool AutoInitDriver { get; set; }
        public bool AutoOpenDevTools { get; set; }
        public bool IsAllowImages { get; set; }
        public bool DeleteFolderBeforeStart { get; set; }
        public bool IsDebug { get; set; }
    }
}
