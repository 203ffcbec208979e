namespace ASP
{
    // The application class that the report pages' ApplicationInstance property casts to.
    // No Global.asax inherits it: Mono compiles Global.asax into a class of this very name.
    public class global_asax : System.Web.HttpApplication
    {
    }
}
