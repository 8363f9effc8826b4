/*
 * Two response envelopes share a numeric code and a message; one carries a list of AppCheck
 * records, the other a list of strings.
 */
using System.Collections.Generic;

namespace Applications
{
    public class ApiResponse
    {
        public int code { get; set; }
        public List<AppCheck> data { get; set; }
        public string msg { get; set; }
    }
    public class ApiWhiteResponse
    {
        public int code { get; set; }
        public List<string> data { get; set; }
        public string msg { get; set; }
    }
}
