/*
 * Collects the identifiers of a batch operation's successes and failures in separate lists.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
    public class XBatchResult
    {
        public List<string> Successful { get; set; }

        public List<string> Fail { get; set; }

        public XBatchResult()
        {
            this.Successful = new List<string>();
            this.Fail = new List<string>();
        }

        /// <summary>
        /// Shows successes over total attempts, for example 3 successes and 1 failure give "3/4".
        /// </summary>
        public override string ToString()
        {
            return $"{this.Successful.Count}/{this.Successful.Count + this.Fail.Count}";
        }
    }
}
