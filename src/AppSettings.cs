/*
 * Holds settings as plain read/write properties: credentials, a phone format, a phone-prefix
 * filter, a flag about saving only entries with a phone, URL filters, and three min/max integer
 * pairs for list, next-page and detail steps. The constructor gives every property a default
 * value. No setter checks its value, so nothing keeps each Min at or below its Max, and callers
 * that need that must check it themselves.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat
        {
            get { return this.phoneFormat; }
            set { this.phoneFormat = value; }
        }

        public string FilterPhoneInitial
        {
            get { return this.filterPhoneInitial; }
            set { this.filterPhoneInitial = value; }
        }

        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        public bool IsSaveOnlyHasPhone
        {
            get { return this.isSaveOnlyHasPhone; }
            set { this.isSaveOnlyHasPhone = value; }
        }

        public int IntervalListMin
        {
            get { return this.intervalListMin; }
            set { this.intervalListMin = value; }
        }

        public int IntervalListMax
        {
            get { return this.intervalListMax; }
            set { this.intervalListMax = value; }
        }

        public int IntervalNextPageMin
        {
            get { return this.intervalNextPageMin; }
            set { this.intervalNextPageMin = value; }
        }

        public int IntervalNextPageMax
        {
            get { return this.intervalNextPageMax; }
            set { this.intervalNextPageMax = value; }
        }

        public int IntervalDetailMin
        {
            get { return this.intervalDetailMin; }
            set { this.intervalDetailMin = value; }
        }

        public int IntervalDetailMax
        {
            get { return this.intervalDetailMax; }
            set { this.intervalDetailMax = value; }
        }

        public string FilterUrls
        {
            get { return this.filterUrls; }
            set { this.filterUrls = value; }
        }

        public AppSettings()
        {
            // Credentials start as empty strings rather than null, so reading them before they are
            // set does not return null.
            this.Username = "";
            this.Password = "";
            // These three defaults, and FilterUrls below, come from Module1.SERT called with a
            // literal and an integer, so their values depend on that method.
            this.PhoneFormat = Module1.SERT("", 379290648);
            this.FilterPhoneInitial = Module1.SERT("ᳱ᳸ᳰ᳸᳷᳸᳴᳸\u1CFB", 519249091);
            // The flag starts false.
            this.IsSaveOnlyHasPhone = false;
            // Each of the three pairs starts at 1 to 5. What unit these numbers are in is decided
            // by the code that reads them.
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = Module1.SERT("", 432274049);
        }

        /// <summary>
        /// Backing fields, read and written only through the properties above.
        /// </summary>
        private string phoneFormat;

        private string filterPhoneInitial;

        private string username;

        private string password;

        private bool isSaveOnlyHasPhone;

        private int intervalListMin;

        private int intervalListMax;

        private int intervalNextPageMin;

        private int intervalNextPageMax;

        private int intervalDetailMin;

        private int intervalDetailMax;

        private string filterUrls;
    }
}
