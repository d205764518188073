/// <summary>
/// Hands out the program's one admin-centre client, the PrintServiceClient the service container
/// holds for IAdminCenter, in the role each caller asks for.
/// </summary>
internal static class AdminCenterFactory
{
    public static PrintServiceClient Create() => (PrintServiceClient)ServiceHost.GetServiceLocator().GetRequiredService<IAdminCenter>();

    public static IAsyncLoader CreateAsDefault() => Create();
}
