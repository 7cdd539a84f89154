/*
 * Keeps one session's search settings, paging position, flags, collected lists and counters in
 * settable properties that any caller may read or change. Lists start empty and counters at zero,
 * so a new session is usable straight after the constructor.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Holds the mutable state of one scraping session: search settings, progress
    /// counters, collected targets, results and logs.
    /// </summary>
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Every new session starts with a limit of 10, Page and ScrollKe both at 1, and all flags
        /// false.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();
        public List<Lead> Results { get; set; } = new List<Lead>();
        public List<Log> Logs { get; set; } = new List<Log>();
        public List<string> ListIds { get; set; } = new List<string>();
        public List<string> ListIdsStr { get; set; } = new List<string>();
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Text fields start as empty strings rather than null, and cfg is stored exactly as given.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;
        }

        /// <summary>
        /// Both lists are replaced by reference, not copied, so later changes made through the
        /// caller's lists show up here; LastUpdate is then stamped with the current UTC time.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
