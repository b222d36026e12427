/*
 * Paging state for a scrape, with 20 items a page by default.
 */
namespace Obsalin
{
    public class PageInfo
    {
        public int PageSize { get; set; } = 20;
        public int From { get; set; }
        public int CurrentFrom { get; set; }
        public int CurrentOffset { get; set; }
        public int OffsetBeforeReload { get; set; }
        public int TotalPage { get; set; }
        public bool IsMustBeReloaded { get; set; }
        public bool IsOnNextPage { get; set; }
        public bool IsOnDataLoaded { get; set; }

        /// <summary>
        /// Rounds up: an offset of 41 with PageSize 20 gives (41+19)/20 = 3 pages, and an offset of
        /// 0 gives 0.
        /// </summary>
        public int GetTotalPage(int offset) => (offset + PageSize - 1) / PageSize;
    }
}
