/*
 * Shows a drop-down for the correction type of an FA_3 invoice and writes the choice back to
 * Model.TypKorekty. The options come from the values of TTypKorekty. Each value is paired with the
 * text of its DescriptionAttribute or, if it has none, with its name.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.ComponentModel;
using Syncfusion.Blazor.DropDowns;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3.Controls;

/// <summary>
/// Blazor Kontrolka typu korekty FA_3.
/// </summary>
public class TypKorektyControl : ComponentBase
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter] public FakturaFa Model { get; set; } = null!;

    /// <summary>
    /// Built once per component instance when it is created, so the list is not rebuilt on each
    /// render.
    /// </summary>
    private List<TypKorektyItem> typKorektyItems = EnumToDescriptionList();

    /// <summary>
    /// Metoda pomocnicza do konwersji Enum na listę opisów.
    /// </summary>
    private static List<TypKorektyItem> EnumToDescriptionList()
    {
        var items = new List<TypKorektyItem>();
        foreach (TTypKorekty enumValue in Enum.GetValues(typeof(TTypKorekty)))
        {
            var description = GetEnumDescription(enumValue);
            items.Add(new TypKorektyItem { Value = enumValue, Description = description });
        }
        return items;
    }

    /// <summary>
    ///  Pobiera opis dla danej wartości enumu
    /// </summary>
    private static string GetEnumDescription(TTypKorekty value)
    {
        // Reflection looks up the enum field by the value's name; a value with no matching field
        // falls back to its ToString text.
        var field = value.GetType().GetField(value.ToString());
        if (field == null)
        {
            return value.ToString();
        }
        var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
        // Only the first DescriptionAttribute found is used.
        return attributes.Length > 0 ? attributes[0].Description : value.ToString();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The bound value type is nullable, so a model with no correction type shows no selection,
        // while the list items carry non-nullable values.
        builder.OpenComponent<SfDropDownList<TTypKorekty?, TypKorektyItem>>(0);
        builder.AddComponentParameter(1, "DataSource", typKorektyItems);
        builder.AddComponentParameter(2, "Value", Model.TypKorekty);
        builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<TTypKorekty?>(this, value => { Model.TypKorekty = value; }));
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<TTypKorekty?>>)(() => Model.TypKorekty));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(childBuilder =>
        {
            childBuilder.OpenComponent<DropDownListFieldSettings>(6);
            // Value and Text name properties of TypKorektyItem as strings, so renaming those
            // properties breaks the mapping without a compile error.
            childBuilder.AddComponentParameter(7, "Value", "Value");
            childBuilder.AddComponentParameter(8, "Text", "Description");
            childBuilder.CloseComponent();
        }));
        // Keying on Model makes Blazor build a new drop-down when the parent passes a different
        // FakturaFa instance, instead of reusing the old one.
        builder.SetKey(Model);
        builder.CloseComponent();
    }

    public class TypKorektyItem
    {
        public TTypKorekty Value { get; set; }
        public string Description { get; set; } = string.Empty;
    }
}
