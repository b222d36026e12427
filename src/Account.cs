/*
 * Holds one account's values as plain settable properties, with a timer counted in minutes.
 */
namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string GoldCode { get; set; }
        public double TimerInMinutes { get; set; }
    }
}
