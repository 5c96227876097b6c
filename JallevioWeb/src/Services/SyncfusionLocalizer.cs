/*
 * Supplies Syncfusion Blazor components with translated strings, looked up by key in the
 * SfResources resource set.
 */
using Syncfusion.Blazor;

namespace Jallevio.Web.Services;

public class SyncfusionLocalizer : ISyncfusionStringLocalizer
{
    public string GetText(string key) => ResourceManager.GetString(key);
    
    public System.Resources.ResourceManager ResourceManager => 
        global::Jallevio.Web.Resources.SfResources.ResourceManager;
}
