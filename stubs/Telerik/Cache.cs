// Stands in for Telerik Reporting's cache namespaces, which the api report pages import and don't use:
// one empty placeholder type each, so that the namespaces exist.
namespace Telerik.Reporting.Cache
{
    public class CachePlaceholder
    {
    }
}

namespace Telerik.Reporting.Cache.File
{
    public class FileCachePlaceholder
    {
    }
}
