/*
 * Renders a Syncfusion dropdown that edits Model.RodzajFaktury and lists every TRodzajFaktury
 * value, labelled with its DescriptionAttribute text or, without one, its member name. The item
 * list is built by reflection when each component instance is created. The dropdown's ValueChanged
 * callback writes the chosen value straight into the bound model. The field-settings child tells
 * the dropdown which item properties supply the value and the visible text.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.DropDowns;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3.Controls;

public class RodzajFakturyControl : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public FakturaFa Model { get; set; } = null!;

    public class RodzajFakturyItem
    {
        public TRodzajFaktury Value { get; set; }
        public string Description { get; set; } = string.Empty;
    }

    /// <summary>
    /// Items follow the order Enum.GetValues returns, which is sorted by underlying value rather
    /// than by declaration order.
    /// </summary>
    private static List<RodzajFakturyItem> EnumToDescriptionList()
    {
        var items = new List<RodzajFakturyItem>();
        foreach (TRodzajFaktury value in Enum.GetValues(typeof(TRodzajFaktury)))
        {
            var description = GetEnumDescription(value);
            items.Add(new RodzajFakturyItem { Value = value, Description = description });
        }
        return items;
    }

    private static string GetEnumDescription(TRodzajFaktury value)
    {
        // The field is looked up by member name, so a value with no named member gets no field and
        // falls back to its numeric ToString text.
        var fieldInfo = value.GetType().GetField(value.ToString());
        if (fieldInfo == null)
            return value.ToString();

        var attributes = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
        // Only the first Description attribute is used; a member without one is shown by its name.
        return attributes.Length > 0 ? attributes[0].Description : value.ToString();
    }

    /// <summary>
    /// The initializer runs once per component instance, so the reflection is repeated for each
    /// control created, not on each render.
    /// </summary>
    private List<RodzajFakturyItem> rodzajFakturyItems { get; } = EnumToDescriptionList();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfDropDownList<TRodzajFaktury, RodzajFakturyItem>>(0);
        builder.AddComponentParameter(1, "DataSource", rodzajFakturyItems);
        // Value, ValueChanged and ValueExpression together form the manual equivalent of two-way
        // binding; ValueExpression identifies the model field for validation.
        builder.AddComponentParameter(2, "Value", Model.RodzajFaktury);
        builder.AddComponentParameter(3, "ValueChanged",
            EventCallback.Factory.Create<TRodzajFaktury>(this, value => Model.RodzajFaktury = value));
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<TRodzajFaktury>>)(() => Model.RodzajFaktury));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(child =>
        {
            child.OpenComponent<DropDownListFieldSettings>(6);
            // These strings must match the RodzajFakturyItem property names exactly; a rename
            // there silently breaks the mapping.
            child.AddComponentParameter(7, "Value", "Value");
            child.AddComponentParameter(8, "Text", "Description");
            child.CloseComponent();
        }));
        // Keying on Model makes Blazor recreate the dropdown, instead of reusing it, whenever a
        // different model instance is passed in.
        builder.SetKey(Model);
        builder.CloseComponent();
    }
}
