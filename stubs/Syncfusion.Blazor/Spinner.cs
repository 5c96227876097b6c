// Stand-in for Syncfusion.Blazor.Spinner (not Syncfusion code): a Bootstrap spinner.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Spinner;

public class SfSpinner : ComponentBase
{
    [Parameter] public bool Visible { get; set; }
    [Parameter] public string? Size { get; set; }
    [Parameter] public string? Label { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        if (!Visible) return;
        b.OpenElement(0, "span");
        b.AddAttribute(1, "class", "d-inline-flex align-items-center gap-2");
        b.OpenElement(2, "span");
        b.AddAttribute(3, "class", "spinner-border text-primary");
        b.AddAttribute(4, "role", "status");
        b.AddAttribute(5, "style", Size == null ? null : $"width:{Sf.Px(Size)};height:{Sf.Px(Size)}");
        b.CloseElement();
        b.AddContent(6, Label);
        b.CloseElement();
    }
}
