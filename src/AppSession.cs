/*
 * Keeps the working state of one collecting session in a single object: the search inputs, paging
 * and scroll position, run flags, collected lists and running counters. The constructor gives
 * every field a starting value. SetData later swaps in new result and log lists and restamps
 * LastUpdate. None of its members validate, lock or raise change notifications.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides each backing field from the debugger's variable
        /// windows, so only the matching public property is shown there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastProcess;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _searchKeyword;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _category;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _targetLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDebug;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isLoadImage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _page;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _scrollKe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isProcessing;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isStopScroll;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings _cfg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> _targets;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> _results;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> _logs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIdsStr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlInsert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlUpdate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlIgnored;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _lastUpdate;

        /// <summary>
        /// Every property is a plain pass-through to its backing field. Setters accept any value,
        /// including null and negative numbers.
        /// </summary>
        public string Code { get => _code; set => _code = value; }

        public string Name { get => _name; set => _name = value; }

        public string LastProcess { get => _lastProcess; set => _lastProcess = value; }

        public string SearchKeyword { get => _searchKeyword; set => _searchKeyword = value; }

        public string Category { get => _category; set => _category = value; }

        /// <summary>
        /// The constructor starts this at 10. No member here checks it against the size of Targets
        /// or Results.
        /// </summary>
        public int TargetLimit { get => _targetLimit; set => _targetLimit = value; }

        public bool IsDebug { get => _isDebug; set => _isDebug = value; }

        public bool IsLoadImage { get => _isLoadImage; set => _isLoadImage = value; }

        /// <summary>
        /// Page and ScrollKe both start at 1 rather than 0.
        /// </summary>
        public int Page { get => _page; set => _page = value; }

        public int ScrollKe { get => _scrollKe; set => _scrollKe = value; }

        public bool IsProcessing { get => _isProcessing; set => _isProcessing = value; }

        public bool IsStopScroll { get => _isStopScroll; set => _isStopScroll = value; }

        public AppSettings Config { get => _cfg; set => _cfg = value; }

        /// <summary>
        /// Assigning null to any list property replaces the constructor's empty list, so a later
        /// Add through that property would throw.
        /// </summary>
        public List<LeadTarget> Targets { get => _targets; set => _targets = value; }

        public List<Lead> Results { get => _results; set => _results = value; }

        public List<Log> Logs { get => _logs; set => _logs = value; }

        /// <summary>
        /// ListIds and ListIdsStr are separate lists. As List&lt;string&gt;, they keep duplicates
        /// and insertion order, and nothing here removes repeats.
        /// </summary>
        public List<string> ListIds { get => _listIds; set => _listIds = value; }

        public List<string> ListIdsStr { get => _listIdsStr; set => _listIdsStr = value; }

        /// <summary>
        /// The three counters start at 0 and change only through their setters. No member of this
        /// class increments them.
        /// </summary>
        public int JmlInsert { get => _jmlInsert; set => _jmlInsert = value; }

        public int JmlUpdate { get => _jmlUpdate; set => _jmlUpdate = value; }

        public int JmlIgnored { get => _jmlIgnored; set => _jmlIgnored = value; }

        /// <summary>
        /// LastUpdate is written as UTC and is refreshed only by the constructor and SetData.
        /// Setting other properties leaves it unchanged.
        /// </summary>
        public System.DateTime LastUpdate { get => _lastUpdate; set => _lastUpdate = value; }

        /// <summary>
        /// Strings start as empty rather than null and lists start as empty instances. Code that
        /// reads a new session can therefore compare strings and enumerate lists before anything
        /// else is set.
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
            Config = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = System.DateTime.UtcNow;
        }

        /// <summary>
        /// The caller's list references are stored as given, so the caller and the session share
        /// the same List objects. Targets, the ID lists and the counters are left unchanged.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // The timestamp is refreshed even when the same lists, or null, are passed in.
            LastUpdate = System.DateTime.UtcNow;
        }
    }
}
