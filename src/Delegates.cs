namespace FacebotGUI
{
    /// <summary>
    /// Hands the chosen ad names to the ad-posting program.
    /// </summary>
    public delegate void LaunchAd(string[] ads);

    /// <summary>
    /// Raised by a MiniAd after its folder has been deleted.
    /// </summary>
    public delegate void AdDeleted();
}
