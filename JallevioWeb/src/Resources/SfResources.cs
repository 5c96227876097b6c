using System.Resources;

namespace Jallevio.Web.Resources;

/// <summary>
/// Texts for the Syncfusion components, held in SfResources.resx beside this file.
/// </summary>
public static class SfResources
{
    public static ResourceManager ResourceManager { get; } = new("Jallevio.Web.Resources.SfResources", typeof(SfResources).Assembly);
}
