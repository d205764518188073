/*
 * Holds process-wide state in static fields: an ErrorReportWriter, the main form view model and
 * two flags. Each field is read and written through a get/set pair that does no checks, so a
 * getter returns null or false until its setter has run.
 */
using Valdator.Ixdevik.ViewModels;

public static class AppState
{
    /// <summary>
    /// DocumentExporter calls GetServices().GetStatisticsCollector(), so this must be set before
    /// any export runs.
    /// </summary>
    private static ErrorReportWriter services;
    private static MainFormViewModel mainViewModel;
    private static bool initialized;
    private static bool loaded;

    public static ErrorReportWriter GetServices()
    {
        return services;
    }

    public static void SetServices(ErrorReportWriter value)
    {
        services = value;
    }

    public static MainFormViewModel GetMainViewModel()
    {
        return mainViewModel;
    }

    public static void SetMainViewModel(MainFormViewModel value)
    {
        mainViewModel = value;
    }

    public static bool IsInitialized()
    {
        return initialized;
    }

    public static void SetInitialized(bool value)
    {
        initialized = value;
    }

    public static bool IsLoaded()
    {
        return loaded;
    }

    public static void SetLoaded(bool value)
    {
        loaded = value;
    }
}
