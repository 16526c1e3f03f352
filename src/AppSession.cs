/*
 * Holds the mutable state of one session in plain fields behind get/set properties that do no
 * checking. The constructor gives every field a starting value. SetData later swaps in new result
 * and log lists and records the time. The lists and the settings object are kept by reference, so
 * any other holder of the same objects sees the same data.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        private string code;
        private string name;
        private string lastProcess;
        private string searchKeyword;
        private string category;
        private int targetLimit;
        private bool isDebug;
        private bool isLoadImage;
        private int page;
        private int scrollKe;
        private bool isProcessing;
        private bool isStopScroll;
        private AppSettings cfg;
        private List<LeadTarget> targets;
        private List<Lead> results;
        private List<Log> logs;
        private List<string> listIds;
        private List<string> listIdsStr;
        private int jmlInsert;
        private int jmlUpdate;
        private int jmlIgnored;
        private DateTime lastUpdate;

        public string Code { get => code; set => code = value; }

        public string Name { get => name; set => name = value; }
        public string LastProcess { get => lastProcess; set => lastProcess = value; }
        public string SearchKeyword { get => searchKeyword; set => searchKeyword = value; }
        public string Category { get => category; set => category = value; }
        public int TargetLimit { get => targetLimit; set => targetLimit = value; }
        public bool IsDebug { get => isDebug; set => isDebug = value; }
        public bool IsLoadImage { get => isLoadImage; set => isLoadImage = value; }
        public int Page { get => page; set => page = value; }
        public int ScrollKe { get => scrollKe; set => scrollKe = value; }
        public bool IsProcessing { get => isProcessing; set => isProcessing = value; }
        public bool IsStopScroll { get => isStopScroll; set => isStopScroll = value; }
        public AppSettings Cfg { get => cfg; set => cfg = value; }
        public List<LeadTarget> Targets { get => targets; set => targets = value; }
        public List<Lead> Results { get => results; set => results = value; }
        public List<Log> Logs { get => logs; set => logs = value; }
        public List<string> ListIds { get => listIds; set => listIds = value; }
        public List<string> ListIdsStr { get => listIdsStr; set => listIdsStr = value; }
        public int JmlInsert { get => jmlInsert; set => jmlInsert = value; }
        public int JmlUpdate { get => jmlUpdate; set => jmlUpdate = value; }
        public int JmlIgnored { get => jmlIgnored; set => jmlIgnored = value; }
        public DateTime LastUpdate { get => lastUpdate; set => lastUpdate = value; }

        /// <summary>
        /// Text fields start as empty strings rather than null, Page and ScrollKe start at 1,
        /// TargetLimit at 10, and the three counters at zero. Every list starts new and empty, so
        /// readers need no null checks. cfg is stored as given, with no null check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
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
            // The time is taken in UTC, as SetData also does, so the two values compare directly.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Both lists are stored by reference rather than copied or merged, so later changes the
        /// caller makes show here too, and a null argument is stored as null. Targets, the id lists
        /// and the counters are left unchanged.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
