/*
 * Holds login credentials, phone formatting and filtering strings, a phone-only saving flag, a URL
 * filter string and min/max interval pairs for list, next-page and detail stages. The constructor
 * seeds every property with a default, taking three string defaults from Module1's SERT.
 */
using static Module1;

namespace Obsalin
{
    public class AppSettings
    {
        public AppSettings()
        {
            Username = "";
            Password = "";
            // Each SERT default is computed per instance from a string literal and an integer
            // argument.
            PhoneFormat = SERT("", 566416560);
            FilterPhoneInitial = SERT("뫑뫜뫐", 1685502695);
            IsSaveOnlyHasPhone = false;
            // Each interval pair defaults to 1 through 5; this class never checks that Min stays
            // at or below Max.
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = SERT("", 375036740);
        }

        public string PhoneFormat { get; set; }

        public string FilterPhoneInitial { get; set; }


        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }

        public int IntervalListMin { get; set; }

        public int IntervalListMax { get; set; }

        public int IntervalNextPageMin { get; set; }

        public int IntervalNextPageMax { get; set; }

        public int IntervalDetailMin { get; set; }

        public int IntervalDetailMax { get; set; }

        public string FilterUrls { get; set; }
    }
}
