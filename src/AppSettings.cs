/*
 * Holds the program's configuration as plain read-write properties, and the constructor fills in
 * the starting values.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// The three Min/Max pairs each give a lower and an upper bound for one kind of interval.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }

        /// <summary>
        /// Every string starts empty and IsSaveOnlyHasPhone starts false. Each interval pair starts
        /// at 3 and 5, and nothing here checks that a Min stays at or below its Max.
        /// </summary>
        public AppSettings()
        {
            PhoneFormat = @"";
            FilterPhoneInitial = @"";
            Username = "";
            Password = "";
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 3;
            IntervalListMax = 5;
            IntervalNextPageMin = 3;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 3;
            IntervalDetailMax = 5;
            FilterUrls = "";
        }
    }
}
