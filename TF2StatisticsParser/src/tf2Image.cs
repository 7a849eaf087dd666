using System;

namespace TF2_Statistics_Parser
{
    /// <summary>
    /// An imported screenshot: the copy in images\screenshots and its thumbnail.
    /// </summary>
    public class tf2Image
    {
        public string imageFile;
        public string thumbnailFile;
        public string name;
        public DateTime dateTaken;

        public tf2Image(string imageFile, string thumbnailFile)
        {
            this.imageFile = imageFile;
            this.thumbnailFile = thumbnailFile;
        }
    }
}
