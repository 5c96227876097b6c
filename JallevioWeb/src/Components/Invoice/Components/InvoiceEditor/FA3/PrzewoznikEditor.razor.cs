/*
 * Renders an editor for the carrier held in Model, building its markup in code through
 * BuildRenderTree. OnInitialized first creates any missing identification or address object, so
 * the render pass has something to bind into. Rendering then emits a heading and a bordered box.
 * The box holds a text box bound two-way to DaneIdentyfikacyjne.Nazwa, followed by a nested
 * AdresEditor given AdresPrzewoznika.
 */
using System;
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Inputs;
using Microsoft.Extensions.Localization;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class PrzewoznikEditor : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter] public FakturaFaWarunkiTransakcjiTransportPrzewoznik Model { get; set; } = null!;

    /// <summary>
    /// Runs only once per component instance, so a Model swapped in later by the parent is not
    /// filled in here; the null checks in BuildRenderTree cover that case.
    /// </summary>
    protected override void OnInitialized()
    {
        if (Model is not null)
        {
            Model.DaneIdentyfikacyjne ??= new TPodmiot2();
            Model.AdresPrzewoznika ??= new TAdres_2();
        }
    }

    /// <summary>
    /// Sequence numbers are fixed literals per call site so Blazor's diffing can match frames
    /// across renders; gaps such as 2, 9 and 18 do no harm, but each number must stay unique and
    /// unchanged.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Model is null)
        {
            return;
        }

        builder.OpenElement(0, "h5");
        builder.AddContent(1, localizer["Invoice_CarrierData"].Value);
        builder.CloseElement();

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "border p-3 mt-2");

        if (Model.DaneIdentyfikacyjne is not null)
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "form-group");

            builder.OpenElement(7, "label");
            builder.AddContent(8, localizer["Invoice_CarrierName"].Value);
            builder.CloseElement();

            builder.OpenComponent<SfTextBox>(10);
            builder.AddComponentParameter(11, "Placeholder", localizer["Invoice_CarrierNamePlaceholder"].Value);
            builder.AddComponentParameter(12, "Value", Model.DaneIdentyfikacyjne.Nazwa);
            // Value, ValueChanged and ValueExpression together form what @bind-Value generates;
            // the expression lets an enclosing EditForm identify the field for validation.
            builder.AddComponentParameter(13, "ValueChanged",
                EventCallback.Factory.Create<string>(this, value => Model.DaneIdentyfikacyjne.Nazwa = value));
            builder.AddComponentParameter(14, "ValueExpression",
                (Expression<Func<string>>)(() => Model.DaneIdentyfikacyjne.Nazwa));
            builder.CloseComponent();

            builder.CloseElement();
        }

        if (Model.AdresPrzewoznika is not null)
        {
            builder.OpenElement(15, "h6");
            builder.AddAttribute(16, "class", "mt-3");
            builder.AddContent(17, localizer["Invoice_CarrierAddress"].Value);
            builder.CloseElement();

            // AdresEditor receives the address object as its Model and gets no change callback
            // from this component.
            builder.OpenComponent<AdresEditor>(19);
            builder.AddComponentParameter(20, "Model", Model.AdresPrzewoznika);
            builder.CloseComponent();
        }

        // The bordered div stays open across both optional sections so they share one box.
        builder.CloseElement();
    }
}
