// Stand-in for Syncfusion.Blazor.Buttons (not Syncfusion code): Bootstrap button, checkbox and radio.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Buttons;

public class SfButton : ComponentBase
{
    [Parameter] public string? Content { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? IconCss { get; set; }
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "button");
        b.AddAttribute(1, "type", "button");
        b.AddAttribute(2, "class", Sf.Btn(CssClass));
        b.AddAttribute(3, "disabled", Disabled);
        b.AddAttribute(4, "onclick", OnClick);
        if (IconCss != null)
        {
            b.OpenElement(5, "span");
            b.AddAttribute(6, "class", IconCss + " me-1");
            b.CloseElement();
        }
        if (Content != null) b.AddContent(7, Content);
        else b.AddContent(8, ChildContent);
        b.CloseElement();
    }
}

public class SfCheckBox<TChecked> : ComponentBase
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public TChecked Checked { get; set; } = default!;
    [Parameter] public EventCallback<TChecked> CheckedChanged { get; set; }
    [Parameter] public Expression<Func<TChecked>>? CheckedExpression { get; set; }
    [Parameter] public EventCallback<ChangeEventArgs<TChecked>> ValueChange { get; set; }
    [Parameter] public string? Label { get; set; }
    [Parameter] public bool Disabled { get; set; }

    private async Task Change(ChangeEventArgs e)
    {
        var v = (TChecked)(object)(e.Value is true);
        Checked = v;
        await CheckedChanged.InvokeAsync(v);
        Sf.Notify(EditContext, CheckedExpression);
        await ValueChange.InvokeAsync(new ChangeEventArgs<TChecked> { Checked = v });
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "label");
        b.AddAttribute(1, "class", "form-check");
        b.OpenElement(2, "input");
        b.AddAttribute(3, "type", "checkbox");
        b.AddAttribute(4, "class", "form-check-input");
        b.AddAttribute(5, "checked", Checked is true);
        b.AddAttribute(6, "disabled", Disabled);
        b.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        b.CloseElement();
        b.OpenElement(8, "span");
        b.AddAttribute(9, "class", "form-check-label");
        b.AddContent(10, Label);
        b.CloseElement();
        b.CloseElement();
    }
}

public class SfRadioButton<TChecked> : ComponentBase
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public string? Name { get; set; }
    [Parameter] public string? Label { get; set; }
    [Parameter] public string? Value { get; set; }
    [Parameter] public TChecked Checked { get; set; } = default!;
    [Parameter] public EventCallback<TChecked> CheckedChanged { get; set; }
    [Parameter] public Expression<Func<TChecked>>? CheckedExpression { get; set; }

    private async Task Pick()
    {
        // Value holds the member name (or the string itself) of the option this radio stands for.
        var t = Nullable.GetUnderlyingType(typeof(TChecked)) ?? typeof(TChecked);
        var v = (TChecked)(t.IsEnum ? Enum.Parse(t, Value!) : Convert.ChangeType(Value!, t));
        Checked = v;
        await CheckedChanged.InvokeAsync(v);
        Sf.Notify(EditContext, CheckedExpression);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "label");
        b.AddAttribute(1, "class", "form-check form-check-inline");
        b.OpenElement(2, "input");
        b.AddAttribute(3, "type", "radio");
        b.AddAttribute(4, "class", "form-check-input");
        b.AddAttribute(5, "name", Name);
        b.AddAttribute(6, "checked", Checked?.ToString() == Value);
        b.AddAttribute(7, "onchange", EventCallback.Factory.Create(this, Pick));
        b.CloseElement();
        b.OpenElement(8, "span");
        b.AddAttribute(9, "class", "form-check-label");
        b.AddContent(10, Label);
        b.CloseElement();
        b.CloseElement();
    }
}

public class ChangeEventArgs<T> { public T Checked { get; set; } = default!; }
