/*
 * One image record. Apart from the integer id, every field, including the times and dimensions, is
 * kept as a string.
 */
namespace BrideDex
{
    public class JPImages
    {
        public int id;
        public string url;
        public string creatTime;
        public string del;
        public string type;
        public string imageLong;
        public string imageWide;
        public string startTime;
        public string endTime;
        public string adverUrl;
    }
}
