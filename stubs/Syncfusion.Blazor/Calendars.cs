// Stand-in for Syncfusion.Blazor.Calendars (not Syncfusion code): the browser's date and date-time inputs.
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Calendars;

/// <summary>
/// Syncfusion's picker draws its own calendar popup and has a Format parameter for the shown text.
/// Here the browser draws the input and shows dates in its own locale format.
/// </summary>
public class SfDatePicker<TValue> : ComponentBase
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public TValue Value { get; set; } = default!;
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>>? ValueExpression { get; set; }
    [Parameter] public DateTime Min { get; set; }
    [Parameter] public DateTime Max { get; set; }

    private protected virtual string Kind => "date";
    private protected virtual string Format => "yyyy-MM-dd";
    private string? Show(DateTime d) => d == default ? null : d.ToString(Format, CultureInfo.InvariantCulture);

    private async Task Change(ChangeEventArgs e)
    {
        // A cleared field gives null, or DateTime.MinValue for a non-nullable date.
        Value = BindConverter.TryConvertTo<TValue>(e.Value, CultureInfo.InvariantCulture, out var v) ? v : default!;
        await ValueChanged.InvokeAsync(Value);
        Sf.Notify(EditContext, ValueExpression);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, "input");
        b.AddAttribute(1, "type", Kind);
        b.AddAttribute(2, "class", "form-control");
        b.AddAttribute(3, "min", Show(Min));
        b.AddAttribute(4, "max", Show(Max));
        b.AddAttribute(5, "value", Value is DateTime d ? Show(d) : null);
        b.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        b.CloseElement();
    }
}

public class SfDateTimePicker<TValue> : SfDatePicker<TValue>
{
    private protected override string Kind => "datetime-local";
    private protected override string Format => "yyyy-MM-ddTHH:mm";
}
