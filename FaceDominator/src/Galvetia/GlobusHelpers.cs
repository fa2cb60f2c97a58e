namespace Galvetia
{
    /// <summary>The older names of the file and log helpers; both serve through BaseLib's classes.</summary>
    public class GlobusFileHelper : BaseLib.JalnotecFileHelper
    {
    }

    public class GlobusLogHelper : BaseLib.JalnotecLogHelper
    {
    }
}
