// Stand-in for Syncfusion.Blazor (not Syncfusion code): shared plumbing of the plain Bootstrap components.
using System.Globalization;
using System.Linq.Expressions;
using System.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

namespace Syncfusion.Blazor;

public interface ISyncfusionStringLocalizer
{
    string GetText(string key);
    ResourceManager ResourceManager { get; }
}

public static class SyncfusionBlazorServiceExtensions
{
    // The stand-in components need no services.
    public static IServiceCollection AddSyncfusionBlazor(this IServiceCollection services) => services;
}

/// <summary>A component whose settings children (columns, events, field settings…) register with it.</summary>
public abstract class SfOwner : ComponentBase
{
    internal readonly List<object> Parts = new();
    internal void Changed() => StateHasChanged();
    internal T? Part<T>() where T : class => Parts.OfType<T>().LastOrDefault();

    /// <summary>Renders the settings children under this owner.</summary>
    internal void Host(RenderTreeBuilder b, int seq, RenderFragment? content)
    {
        b.OpenRegion(seq);
        b.OpenComponent<SfHost>(0);
        b.AddComponentParameter(1, nameof(SfHost.Owner), this);
        b.AddComponentParameter(2, nameof(SfHost.ChildContent), content);
        b.CloseComponent();
        b.CloseRegion();
    }
}

/// <summary>A settings child: renders nothing and registers with the nearest owner.</summary>
public abstract class SfChild : ComponentBase, IDisposable
{
    [CascadingParameter(Name = "SfHost")] internal object? Owner { get; set; }

    protected override void OnParametersSet()
    {
        if (Owner is not SfOwner o) return;
        if (!o.Parts.Contains(this)) o.Parts.Add(this);
        o.Changed();
    }

    public void Dispose()
    {
        if (Owner is SfOwner o && o.Parts.Remove(this)) o.Changed();
    }
}

/// <summary>
/// Cascades the owner to its children. Re-renders them only when the owner's parent hands in new
/// content, so an owner re-rendering itself after a child registered does not loop.
/// </summary>
internal sealed class SfHost : ComponentBase
{
    [Parameter] public object Owner { get; set; } = default!;
    [Parameter] public RenderFragment? ChildContent { get; set; }
    private bool _set;

    public override Task SetParametersAsync(ParameterView parameters)
    {
        if (_set && ReferenceEquals(parameters.GetValueOrDefault<RenderFragment>(nameof(ChildContent)), ChildContent))
            return Task.CompletedTask;
        _set = true;
        return base.SetParametersAsync(parameters);
    }

    protected override void BuildRenderTree(RenderTreeBuilder b)
    {
        b.OpenComponent<CascadingValue<object>>(0);
        b.AddComponentParameter(1, "Name", "SfHost");
        b.AddComponentParameter(2, "Value", Owner);
        b.AddComponentParameter(3, "IsFixed", true);
        b.AddComponentParameter(4, "ChildContent", ChildContent);
        b.CloseComponent();
    }
}

internal static class Sf
{
    /// <summary>Tells the form a bound field changed; expressions a FieldIdentifier can't take are skipped.</summary>
    internal static void Notify<T>(EditContext? ec, Expression<Func<T>>? e)
    {
        if (ec == null || e == null) return;
        try { ec.NotifyFieldChanged(FieldIdentifier.Create(e)); } catch (ArgumentException) { }
    }

    /// <summary>Reads a dotted property path; the item itself when there is no path or no such property.</summary>
    internal static object? Read(object? item, string? path)
    {
        var v = item;
        if (string.IsNullOrEmpty(path)) return v;
        foreach (var name in path.Split('.'))
        {
            if (v == null) return null;
            var p = v.GetType().GetProperty(name);
            if (p == null) return item;
            v = p.GetValue(v);
        }
        return v;
    }

    internal static string Text(object? v, string? format = null) =>
        v is IFormattable f && !string.IsNullOrEmpty(format) ? f.ToString(format, CultureInfo.CurrentCulture)
        : Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";

    /// <summary>Bootstrap button classes for the e-primary/e-danger/e-outline class names the pages pass.</summary>
    internal static string Btn(string? css, bool primary = false)
    {
        css ??= "";
        var kind = css.Contains("e-danger") ? "danger" : primary || css.Contains("e-primary") ? "primary" : "secondary";
        return $"btn btn-{(css.Contains("e-outline") ? "outline-" : "")}{kind} {css}";
    }

    internal static string? Px(string? w) => w is { Length: > 0 } && w.All(char.IsDigit) ? w + "px" : w;
}
