/*
 * Response shape with a numeric code, a message and a list of JPImages entries.
 */
using System.Collections.Generic;

namespace BrideDex
{
    public class JPBanner
    {
        public int code;
        public string message;
        public List<JPImages> gmSysImages;
    }
}
