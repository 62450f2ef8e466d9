namespace QuaviNia.XTime.Family.Localization
{
    /// <summary>
    /// The Family localization resource, which holds the display texts of the module's keys.
    /// </summary>
    public class FamilyResource
    {
    }
}
