namespace ValbeTia
{
    /// <summary>
    /// State of a site's services. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class HealthCheck
    {
    }
}
