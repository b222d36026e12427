namespace Obsalin
{
    // the result tabs of AxScrape
    public enum TabResult
    {
        Datatidaklengkap,
        IbuTirikandungan,
        Bapaktirikandungan,
        Ibulengkapnodate,
        Datalengkapnodate,
        Datalengkapadadate
    }

    // column widths that AxScrape.View sets
    public class TabResultColumns
    {
        public int Name { get; set; }
        public int Phone { get; set; }
        public int City { get; set; }
        public int Address { get; set; }
        public int State { get; set; }
    }
}
