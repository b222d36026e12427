/*
 * A scraped lead record; every field is text except Progres, an int. ObsalinExtension.Contain
 * compares leads by ExtId alone, so that field decides whether two leads count as duplicates.
 */
namespace Obsalin
{
    public class Lead
    {
        public string Id { get; set; }
        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Url { get; set; }
        public string Category { get; set; }
        public string Photo { get; set; }
        public string Address { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Phone { get; set; }
        public string HouseNumber { get; set; }
        public string Street { get; set; }
        public string SubUrb { get; set; }
        public string Code { get; set; }
        public string Price { get; set; }
        public int Progres { get; set; }
    }
}
