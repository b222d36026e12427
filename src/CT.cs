/*
 * A set of window texts, each a settable property with an English default that stays unless it is
 * replaced. Callers read them through BaseConfig<CT>.Current: AxLog uses Category for its column
 * header, and the run logs with GetList and SaveToList. Two texts carry brace placeholders,
 * {TotalC} and {data}, which nothing in this class fills in, so callers must replace them before
 * showing the text.
 */
namespace Obsalin
{
    // The window's texts; BaseConfig<CT>.Current loads them from CT.json beside the program when present.
    public class CT
    {
        public string Actions { get; set; } = "Actions";
        public string ActionStart { get; set; } = "Start";
        public string ActionStop { get; set; } = "Stop";
        /// <summary>
        /// Becomes the header of AxLog's category column when Translate runs. A null value keeps
        /// the current header.
        /// </summary>
        public string Category { get; set; } = "Category";
        public string ClearCache { get; set; } = "Clear cache";
        /// <summary>
        /// {TotalC} is left in the text as written, for the caller to replace.
        /// </summary>
        public string Completed { get; set; } = "Process completed ({TotalC})";
        public string Continue { get; set; } = "Continue";
        public string Data { get; set; } = "Data";
        public string DownloadingFileCompleted { get; set; } = "Done";
        public string DuplicateData { get; set; } = "Duplicate data";
        public string ExportToExcel { get; set; } = "Export to Excel";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string Filters { get; set; } = "Filters";
        public string GetDetail { get; set; } = "Get detail";
        /// <summary>
        /// Logged as the message when Start begins the list pass.
        /// </summary>
        public string GetList { get; set; } = "Get list";
        public string Interval { get; set; } = "Interval";
        public string IsDebug { get; set; } = "Debug";
        public string IsLoadImages { get; set; } = "Load images";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
        public string LimitResults { get; set; } = "Limit results";
        public string Login { get; set; } = "Login";
        public string Logs { get; set; } = "Logs";
        public string NextPage { get; set; } = "Next page";
        public string NoResultStop { get; set; } = "No results, stopped";
        public string Options { get; set; } = "Options";
        public string OtherOptions { get; set; } = "Other options";
        public string Password { get; set; } = "Password";
        public string PhoneInitial { get; set; } = "Phone initial";
        public string Process { get; set; } = "Process";
        public string ReadyToStart { get; set; } = "Ready to start";
        public string ResetDefault { get; set; } = "Reset to default";
        public string Results { get; set; } = "Results";
        /// <summary>
        /// Serves as the log category when AddToMyList reports the lists it saved to.
        /// </summary>
        public string SaveToList { get; set; } = "Save to list";
        public string Seconds { get; set; } = "seconds";
        /// <summary>
        /// {data} is left in the text as written, for the caller to replace.
        /// </summary>
        public string SessionNotCompleted { get; set; } = "The last {data} session was not completed. Continue it?";
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string StopByUser { get; set; } = "Stopped by user";
        public string Successfully { get; set; } = "Successfully";
        public string Test { get; set; } = "Test";
        public string Username { get; set; } = "Username";
        public string Waiting { get; set; } = "Waiting";
    }
}
