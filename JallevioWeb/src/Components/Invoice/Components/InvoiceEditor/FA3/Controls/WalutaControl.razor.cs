/*
 * Shows a drop-down of currency codes for an FA_3 invoice and writes the choice to
 * Model.KodWaluty. Its options are built once per instance from the values of TKodWaluty, each
 * with its DescriptionAttribute text or its name. Templates draw both the list items and the
 * selected value as code, dash, description.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.ComponentModel;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;
using Syncfusion.Blazor.DropDowns;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3.Controls;

/// <summary>
/// Blazor Kontrolka waluty FA_3.
/// </summary>
public class WalutaControl : ComponentBase
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter] public FakturaFa Model { get; set; } = null!;

    /// <summary>
    /// Filled from the field initializer, so the reflection work runs once per component instance
    /// rather than on each render.
    /// </summary>
    private List<WalutaItem> walutaItems = EnumToDescriptionList();

    /// <summary>
    /// Metoda pomocnicza do konwersji Enum na listę opisów.
    /// </summary>
    private static List<WalutaItem> EnumToDescriptionList()
    {
        var items = new List<WalutaItem>();
        foreach (TKodWaluty enumValue in Enum.GetValues(typeof(TKodWaluty)))
        {
            var description = GetEnumDescription(enumValue);
            items.Add(new WalutaItem { Value = enumValue, Description = description });
        }
        return items;
    }

    /// <summary>
    ///  Pobiera opis dla danej wartości enumu
    /// </summary>
    private static string GetEnumDescription(TKodWaluty value)
    {
        // Looks the enum member up by name; without a matching field or a DescriptionAttribute,
        // the name itself is used as the description.
        var field = value.GetType().GetField(value.ToString());
        if (field == null)
        {
            return value.ToString();
        }
        var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attributes.Length > 0 ? attributes[0].Description : value.ToString();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The bound value is a non-nullable TKodWaluty, so there is no empty selection to bind.
        builder.OpenComponent<SfDropDownList<TKodWaluty, WalutaItem>>(0);
        builder.AddComponentParameter(1, "DataSource", walutaItems);
        builder.AddComponentParameter(2, "Value", Model.KodWaluty);
        builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<TKodWaluty>(this, value => { Model.KodWaluty = value; }));
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<TKodWaluty>>)(() => Model.KodWaluty));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(childBuilder =>
        {
            childBuilder.OpenComponent<DropDownListFieldSettings>(6);
            // Value and Text map to WalutaItem properties by string name; Kod is not mapped, so
            // only the templates show it.
            childBuilder.AddComponentParameter(7, "Value", "Value");
            childBuilder.AddComponentParameter(8, "Text", "Description");
            childBuilder.CloseComponent();
            childBuilder.AddMarkupContent(9, "\r\n    ");
            childBuilder.OpenComponent<DropDownListTemplates<WalutaItem>>(10);
            // The item and value templates render the same span, so the open list and the closed
            // box look alike; for example, a member named Eur with description Euro shows as EUR -
            // Euro.
            childBuilder.AddAttribute(11, "ItemTemplate", (RenderFragment<WalutaItem>)(context => itemBuilder =>
            {
                itemBuilder.OpenElement(12, "span");
                itemBuilder.AddAttribute(13, "class", "waluta-dropdown-item");
                itemBuilder.AddAttribute(14, "b-7zy1jt2io8");
                itemBuilder.AddContent(15, context.Kod);
                itemBuilder.AddContent(16, " - ");
                itemBuilder.AddContent(17, context.Description);
                itemBuilder.CloseElement();
            }));
            childBuilder.AddAttribute(18, "ValueTemplate", (RenderFragment<WalutaItem>)(context => valueBuilder =>
            {
                valueBuilder.OpenElement(19, "span");
                valueBuilder.AddAttribute(20, "class", "waluta-dropdown-item");
                valueBuilder.AddAttribute(21, "b-7zy1jt2io8");
                valueBuilder.AddContent(22, context.Kod);
                valueBuilder.AddContent(23, " - ");
                valueBuilder.AddContent(24, context.Description);
                valueBuilder.CloseElement();
            }));
            childBuilder.CloseComponent();
        }));
        // Keying on Model recreates the drop-down when a different invoice instance is passed in.
        builder.SetKey(Model);
        builder.CloseComponent();
    }

    public class WalutaItem
    {
        public TKodWaluty Value { get; set; }
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// Computed on each read from the enum name in upper case, using the current culture's
        /// casing rules.
        /// </summary>
        public string Kod => Value.ToString().ToUpper();
    }
}
