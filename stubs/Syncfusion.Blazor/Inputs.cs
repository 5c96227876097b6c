// Stand-in for Syncfusion.Blazor.Inputs (not Syncfusion code): Bootstrap text, text area, number and file inputs.
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Inputs;

public class SfTextBox : ComponentBase
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public string? Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>>? ValueExpression { get; set; }
    [Parameter] public EventCallback<ChangedEventArgs> ValueChange { get; set; }
    [Parameter] public string? ID { get; set; }
    [Parameter] public string? Placeholder { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? MaxLength { get; set; }

    protected virtual string Tag => "input";

    private async Task Change(ChangeEventArgs e)
    {
        Value = e.Value as string ?? "";
        await ValueChanged.InvokeAsync(Value);
        Sf.Notify(EditContext, ValueExpression);
        await ValueChange.InvokeAsync(new ChangedEventArgs { Value = Value });
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenElement(0, Tag);
        b.AddAttribute(1, "class", "form-control " + CssClass);
        b.AddAttribute(2, "id", ID);
        b.AddAttribute(3, "placeholder", Placeholder);
        b.AddAttribute(4, "maxlength", MaxLength);
        b.AddAttribute(5, "rows", (this as SfTextArea)?.Rows);
        b.AddAttribute(6, "value", Value);
        b.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        b.CloseElement();
    }
}

public class SfTextArea : SfTextBox
{
    [Parameter] public int? Rows { get; set; }
    protected override string Tag => "textarea";
}

public class SfNumericTextBox<TValue> : ComponentBase
{
    private bool _hasMin, _hasMax;

    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public TValue Value { get; set; } = default!;
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>>? ValueExpression { get; set; }
    [Parameter] public Action<ChangeEventArgs<TValue>>? ValueChange { get; set; }
    [Parameter] public TValue Min { get; set; } = default!;
    [Parameter] public TValue Max { get; set; } = default!;
    [Parameter] public int? Decimals { get; set; }
    [Parameter] public string? Format { get; set; }
    [Parameter] public string? Placeholder { get; set; }

    public override Task SetParametersAsync(ParameterView parameters)
    {
        _hasMin = parameters.TryGetValue<TValue>(nameof(Min), out _);
        _hasMax = parameters.TryGetValue<TValue>(nameof(Max), out _);
        return base.SetParametersAsync(parameters);
    }

    private async Task Change(ChangeEventArgs e)
    {
        // Unparsable text leaves the value as it was; blank gives the type's empty value.
        var text = (e.Value as string)?.Trim();
        if (string.IsNullOrEmpty(text)) Value = default!;
        else if (BindConverter.TryConvertTo<TValue>(text, CultureInfo.CurrentCulture, out var v))
        {
            var cmp = Comparer<TValue>.Default;
            if (_hasMin && Min != null && cmp.Compare(v, Min) < 0) v = Min;
            if (_hasMax && Max != null && cmp.Compare(v, Max) > 0) v = Max;
            if (Decimals is int d && v is decimal m) v = (TValue)(object)Math.Round(m, d);
            Value = v;
        }
        ValueChange?.Invoke(new ChangeEventArgs<TValue> { Value = Value });
        await ValueChanged.InvokeAsync(Value);
        Sf.Notify(EditContext, ValueExpression);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        var format = Format ?? (Decimals is int d ? "F" + d : null);
        b.OpenElement(0, "input");
        b.AddAttribute(1, "class", "form-control");
        b.AddAttribute(2, "inputmode", "decimal");
        b.AddAttribute(3, "placeholder", Placeholder);
        b.AddAttribute(4, "value", Sf.Text(Value, format));
        b.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        b.CloseElement();
    }
}

public class SfUploader : SfOwner
{
    /// <summary>
    /// AutoUpload is never read in this stub: picked files only go to UploaderEvents.ValueChange
    /// and nothing is posted anywhere, whereas Syncfusion's uploader with auto upload on and a save
    /// URL set uploads each file as soon as it is chosen.
    /// </summary>
    [Parameter] public bool AutoUpload { get; set; }
    [Parameter] public bool AllowMultiple { get; set; }
    [Parameter] public string? AllowedExtensions { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    private object _key = new();

    /// <summary>Forgets the chosen file by putting a fresh file input in place.</summary>
    public Task ClearAllAsync()
    {
        _key = new();
        return InvokeAsync(StateHasChanged);
    }

    private Task Picked(InputFileChangeEventArgs e)
    {
        var files = e.GetMultipleFiles(AllowMultiple ? 100 : 1)
            .Select(f => new UploadFiles { File = f, FileInfo = new UploadFileInfo { Name = f.Name } }).ToList();
        return Part<UploaderEvents>()?.ValueChange.InvokeAsync(new UploadChangeEventArgs { Files = files }) ?? Task.CompletedTask;
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        Host(b, 0, ChildContent);
        b.OpenComponent<InputFile>(3);
        b.SetKey(_key);
        b.AddAttribute(4, "class", "form-control");
        b.AddAttribute(5, "accept", AllowedExtensions);
        b.AddAttribute(6, "multiple", AllowMultiple);
        b.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, Picked));
        b.CloseComponent();
    }
}

public class UploaderEvents : SfChild
{
    [Parameter] public EventCallback<UploadChangeEventArgs> ValueChange { get; set; }
}

public class ChangedEventArgs { public string? Value { get; set; } }
public class ChangeEventArgs<T> { public T Value { get; set; } = default!; }
public class UploadChangeEventArgs { public List<UploadFiles> Files { get; set; } = new(); }
public class UploadFiles
{
    public IBrowserFile File { get; set; } = default!;
    public UploadFileInfo FileInfo { get; set; } = new();
}
public class UploadFileInfo { public string Name { get; set; } = ""; }
