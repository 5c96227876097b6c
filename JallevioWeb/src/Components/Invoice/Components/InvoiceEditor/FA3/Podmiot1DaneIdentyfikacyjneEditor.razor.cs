/*
 * Renders an editable form section for the NIP and Nazwa fields of a TPodmiot1 model, building the
 * render tree directly. Each field gets a label with localized text, a Syncfusion text box bound
 * two ways to the model property, and a validation message for that property. The text box and the
 * validation message share one expression, so both point at the same model field.
 */
using System;
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Inputs;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class Podmiot1DaneIdentyfikacyjneEditor : ComponentBase
{
    /// <summary>
    /// Must be set before rendering, because the render tree reads Model.Nip and Model.Nazwa
    /// directly and a null Model throws.
    /// </summary>
    [Parameter] public TPodmiot1 Model { get; set; }

    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each expression resolves to the pair (Model, "Nip") or (Model, "Nazwa"), which lets
        // validation messages match what the text box edits.
        Expression<Func<string>> nipExpression = () => Model.Nip;
        Expression<Func<string>> nazwaExpression = () => Model.Nazwa;

        // Sequence numbers are fixed literals so the renderer can diff frames across renders, and
        // they must stay unique and increasing.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "form-group");
        builder.OpenElement(2, "label");
        builder.AddAttribute(3, "for", "nip");
        builder.AddContent(4, localizer["Invoice_NipIdentifier"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(5, "\r\n    ");
        builder.OpenComponent<SfTextBox>(6);
        builder.AddComponentParameter(7, "ID", "nip");
        builder.AddComponentParameter(8, "Placeholder", localizer["Invoice_EnterNip"].Value);
        builder.AddComponentParameter(9, "Value", Model.Nip);
        // Writes the new value straight into Model, and the callback bound to this component
        // re-renders it afterwards.
        builder.AddComponentParameter(10, "ValueChanged",
            EventCallback.Factory.Create<string>(this, value => Model.Nip = value));
        builder.AddComponentParameter(11, "ValueExpression", nipExpression);
        builder.CloseComponent();
        builder.AddMarkupContent(12, "\r\n    ");
        // Needs a cascading EditContext from an enclosing form to find the messages for the field.
        builder.OpenComponent<ValidationMessage<string>>(13);
        builder.AddComponentParameter(14, "For", nipExpression);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(15, "\r\n\r\n");

        // Same pattern for Nazwa, with sequence numbers continuing from 16.
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "form-group");
        builder.OpenElement(18, "label");
        builder.AddAttribute(19, "for", "nazwa");
        builder.AddContent(20, localizer["Invoice_Name"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(21, "\r\n    ");
        builder.OpenComponent<SfTextBox>(22);
        builder.AddComponentParameter(23, "ID", "nazwa");
        builder.AddComponentParameter(24, "Placeholder", localizer["Invoice_EnterFullName"].Value);
        builder.AddComponentParameter(25, "Value", Model.Nazwa);
        builder.AddComponentParameter(26, "ValueChanged",
            EventCallback.Factory.Create<string>(this, value => Model.Nazwa = value));
        builder.AddComponentParameter(27, "ValueExpression", nazwaExpression);
        builder.CloseComponent();
        builder.AddMarkupContent(28, "\r\n    ");
        builder.OpenComponent<ValidationMessage<string>>(29);
        builder.AddComponentParameter(30, "For", nazwaExpression);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
