// Stand-in for Syncfusion.Blazor.Cards (not Syncfusion code): a Bootstrap card.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Cards;

public class SfCard : ComponentBase
{
    [Parameter] public RenderFragment? ChildContent { get; set; }
    protected virtual string Css => "card mb-3";

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", Css);
        b.AddContent(2, ChildContent);
        b.CloseElement();
    }
}

public class CardContent : SfCard { protected override string Css => "card-body"; }
public class CardFooter : SfCard { protected override string Css => "card-footer"; }

public class CardHeader : ComponentBase
{
    [Parameter] public string? Title { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "div");
        b.AddAttribute(1, "class", "card-header fw-semibold");
        b.AddContent(2, Title);
        b.CloseElement();
    }
}
