namespace WallPoster
{
    public class WallPostManager
    {
        /// <summary>Wall's "share video only me" switch.</summary>
        public static bool isPrivacyOnlyMe = false;
    }
}
