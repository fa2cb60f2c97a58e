namespace BaseLib
{
    public class Globals
    {
        /// <summary>
        /// The licence state. No licence can be validated in this build, so it stays the free
        /// trial, and the loaders stop at five accounts.
        /// </summary>
        public static readonly string CheckLicenseManager = "fdfreetrial";
    }
}
