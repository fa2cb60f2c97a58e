using System.Collections.Generic;
using System.Threading;

namespace Photos
{
    public class PhotoManager
    {
        public List<string> LstPhotoTaggingURLsPhotoTagging = new List<string>();
        public List<string> LstDownloadPhotoURLsDownloadPhoto = new List<string>();
        public bool isStopPhotoTagging = false;
        public List<Thread> lstThreadsPhotoTagging = new List<Thread>();
        public int NoOfThreadsPhotoTagging = 25;
        public int NoOfTaggingFriendsPhotoTagging = 5;
        public static int minDelayPhotoTagging = 10;
        public static int maxDelayPhotoTagging = 20;

        public void StartPhotoTagging()
        {
        }
    }
}
