using System;

namespace FenriVo.DataFiles
{
    public class SearchResult
    {
        public bool Found;     // Found a match?
        public string MatchedOn; // What was matched?
        /// <summary>
        /// When no match is set, PK keeps DateTime's default, DateTime.MinValue.
        /// </summary>
        public DateTime PK;   // Primary Key 

        public SearchResult() { }
    }
    public class RowResult
    {
        /// <summary>
        /// Response is meaningful only when Success is true.
        /// </summary>
        public bool Success = false;     // did we get a result successfully?
        public string Response;                  // String result text of our data structure
    }
}
