/*
 * A place to scrape, given by external id, name, URL, tool code and search keyword. The empty
 * constructor leaves every property null, to be set one by one.
 */
namespace Obsalin
{
    public class LeadTarget
    {
        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string SearchKeyword { get; set; }

        public LeadTarget()
        {
        }

        public LeadTarget(string extId, string name, string url, string toolCode, string searchKeyword)
        {
            ExtId = extId;
            Name = name;
            Url = url;
            ToolCode = toolCode;
            SearchKeyword = searchKeyword;
        }
    }
}
