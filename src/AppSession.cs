/*
 * One mutable state object per job run: the constructor gives every setting a default and creates
 * empty lists, so callers can add to Targets, Results, Logs and the ID lists without null checks.
 * Counters start at zero. SetData swaps in new result and log lists and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        // ========================
        // 🔹 Identitas & Lifecycle
        // ========================
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Cfg { get; set; }

        // ========================
        // 🔹 Data Holder
        // ========================
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        // ========================
        // 🔹 Counter & Metadata
        // ========================
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        // ========================
        // 🔹 Constructor
        // ========================
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Defaults are a limit of ten, and both Page and ScrollKe start at 1 rather than 0.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;

            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Stored in UTC, so compare it against DateTime.UtcNow rather than local time.
            LastUpdate = DateTime.UtcNow;
        }

        // ========================
        // 🔹 Utility Methods
        // ========================
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The given lists are kept by reference, so later changes made by the caller show up
            // here; passing null leaves Results or Logs null, unlike after construction.
            Results = results;
            Logs = logs;
            // Changing counters or lists directly does not refresh this timestamp; only the
            // constructor and SetData set it here.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
