/*
 * Plain data holder for one user record, with lowercase underscored property names kept as they
 * stand so a name-matching serializer can map fields one to one.
 */
namespace Obsalin
{
    public class IndonetworkUserData
    {
        public string about { get; set; }
        public bool anonymous { get; set; }
        public bool has_phone { get; set; }
        public int id { get; set; }
        public IndonetworkUserImages[] images { get; set; }
        public bool is_banned { get; set; }
        public bool is_business { get; set; }
        public bool is_phone_visible { get; set; }
        public string lang { get; set; }
        /// <summary>
        /// locations is typed object, so its contents must be cast or inspected before use.
        /// </summary>
        public object locations { get; set; }
        public string name { get; set; }
        public bool name_provided { get; set; }
        /// <summary>
        /// The phone string is separate from the has_phone and is_phone_visible flags, and nothing
        /// in this class keeps them consistent.
        /// </summary>
        public string phone { get; set; }
        public IndonetworkShowroomAddress showroom_address { get; set; }
        public string verification_status { get; set; }
    }
}
