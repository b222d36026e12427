/*
 * Holds the changeable state of one session: its identity, search inputs, paging and scroll
 * position, progress flags, the collected targets, results and logs, and insert, update and ignore
 * counters. The constructor makes every string and list non-null, and SetData replaces the result
 * and log lists in one step while stamping the update time. Every member is a public settable
 * property, so any code holding the session can read or change it.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Defaults to 10 when nothing else sets it.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, not 0.
        /// </summary>
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; }
        public PageInfo PageInfo { get; set; } = new PageInfo();
        public int Target { get; set; }
        public int From { get; set; }
        public int ResultIndex { get; set; }
        public bool IsAddFromExistList { get; set; }
        public bool IsDataLoaded { get; set; }
        public double LoadingPageSpeed { get; set; } = 1;
        /// <summary>
        /// Starts at local time, while LastUpdate is always stored in UTC, so don't compare the two
        /// directly.
        /// </summary>
        public DateTime LastDataLoaded { get; set; } = DateTime.Now;
        public string MsgWaitingForDataLoaded { get; set; } = "";
        public string Origin { get; set; } = "";
        public string LookFor { get; set; } = "";
        public string ObsalinTableName { get; set; } = "实时更新数据";
        public List<string> WoTargets { get; set; } = new List<string>();

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();     
            LastUpdate= DateTime.UtcNow;
        }

        /// <summary>
        /// Keeps the caller's list references rather than copies, so later changes to those lists
        /// show in the session; null is stored as given.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
