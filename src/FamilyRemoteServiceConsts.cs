/*
 * Fixed names for the Family module: its remote service name and module name.
 */
namespace QuaviNia.XTime.Family;

public class FamilyRemoteServiceConsts
{
    public const string RemoteServiceName = "Family";

    public const string ModuleName = "family";
}
