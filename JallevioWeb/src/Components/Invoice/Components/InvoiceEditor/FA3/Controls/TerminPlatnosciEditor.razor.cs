/*
 * Edits one payment term of an FA_3 invoice. A term holds either a concrete date (Termin) or a
 * described term (TerminOpis), but not both. The checkbox state is derived from the model, and its
 * setter switches the model between the two forms, so the rendered inputs follow from what the
 * model holds. Removal is handed to the parent through OnRemove with this term's model. All edits
 * are written straight into the Model instance the parent passed in.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Calendars;
using Syncfusion.Blazor.Inputs;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3.Controls;

/// <summary>
/// Blazor Kontrolka terminu płatności FA_3
/// </summary>
public class TerminPlatnosciEditor : ComponentBase
{
    /// <summary>
    /// Instancja klasy <see cref="IStringLocalizer"/> w celu lokalizacji tekstów.
    /// </summary>
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Must be set by the parent; when it is null the component renders nothing.
    /// </summary>
    [Parameter] public FakturaFaPlatnoscTerminPlatnosci Model { get; set; } = null!;
    /// <summary>
    /// Invoked with the model instance itself, not an index.
    /// </summary>
    [Parameter] public EventCallback<FakturaFaPlatnoscTerminPlatnosci> OnRemove { get; set; }

    // Pole przejściowe do obsługi checkboxa
    private bool UseOpis
    {
        // True exactly when a description object exists; Termin plays no part in this test.
        get => Model.TerminOpis != null;
        set
        {
            // Switching to a description clears the date and reuses an existing TerminOpis,
            // creating an empty one only if none exists.
            if (value)
            {
                Model.Termin = null;
                Model.TerminOpis ??= new FakturaFaPlatnoscTerminPlatnosciTerminOpis();
            }
            else
            {
                // Switching back drops the description entirely and keeps an existing date; only a
                // null Termin becomes today's date, so the date picker starts with a value.
                Model.TerminOpis = null;
                Model.Termin ??= DateTime.Today;
            }
        }
    }

    private async Task HandleRemove()
    {
        await OnRemove.InvokeAsync(Model);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Guard for a missing parameter: nothing is rendered, not even the remove button.
        if (Model == null)
        {
            return;
        }

        // The first row holds the checkbox in an 11-column cell and the delete button in a
        // 1-column cell of the grid.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "border p-3 mb-3");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-11");
        builder.OpenComponent<SfCheckBox<bool>>(6);
        builder.AddComponentParameter(7, "Label", (string)localizer["Invoice_UseDescriptionInsteadOfDate"]);
        builder.AddComponentParameter(8, "Checked", UseOpis);
        // Writing through UseOpis applies the model switch above; the component then re-renders
        // after the callback and shows the other set of inputs.
        builder.AddComponentParameter(9, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { UseOpis = value; }));
        builder.AddComponentParameter(10, "CheckedExpression", (Expression<Func<bool>>)(() => UseOpis));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(11, "\r\n            ");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "col-1 d-flex justify-content-end");
        builder.OpenElement(14, "button");
        builder.AddAttribute(15, "class", "btn btn-danger btn-sm");
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleRemove));
        builder.AddContent(17, (string)localizer["Common_Delete"]);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // The two branches use distinct sequence numbers, so toggling replaces one block of inputs
        // with the other instead of patching it.
        if (UseOpis)
        {
            if (Model.TerminOpis != null)
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "row mt-2");
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "col-md-6");
                builder.OpenElement(22, "label");
                builder.AddContent(23, (string)localizer["Invoice_QuantityDaysMonthsYears"]);
                builder.CloseElement();
                builder.AddMarkupContent(24, "\r\n                        ");
                builder.OpenComponent<SfTextBox>(25);
                builder.AddComponentParameter(26, "Value", Model.TerminOpis.Ilosc);
                // The lambdas read Model.TerminOpis when they run, so they act on whatever
                // description object the model holds at that moment.
                builder.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Model.TerminOpis.Ilosc = value; }));
                builder.AddComponentParameter(28, "ValueExpression", (Expression<Func<string>>)(() => Model.TerminOpis.Ilosc));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(29, "\r\n                    ");
                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "col-md-6");
                builder.OpenElement(32, "label");
                builder.AddContent(33, (string)localizer["Invoice_InitialEvent"]);
                builder.CloseElement();
                builder.AddMarkupContent(34, "\r\n                        ");
                builder.OpenComponent<SfTextBox>(35);
                builder.AddComponentParameter(36, "Value", Model.TerminOpis.ZdarzeniePoczatkowe);
                builder.AddComponentParameter(37, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Model.TerminOpis.ZdarzeniePoczatkowe = value; }));
                builder.AddComponentParameter(38, "ValueExpression", (Expression<Func<string>>)(() => Model.TerminOpis.ZdarzeniePoczatkowe));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        else
        {
            builder.OpenElement(39, "div");
            builder.AddAttribute(40, "class", "row mt-2");
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "col-md-6");
            builder.OpenElement(43, "label");
            builder.AddContent(44, (string)localizer["Invoice_PaymentTerm"]);
            builder.CloseElement();
            builder.AddMarkupContent(45, "\r\n                    ");
            // The picker works with a nullable DateTime, so clearing it sets Termin to null while
            // the checkbox stays unchecked.
            builder.OpenComponent<SfDatePicker<DateTime?>>(46);
            builder.AddComponentParameter(47, "Value", Model.Termin);
            builder.AddComponentParameter(48, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => { Model.Termin = value; }));
            builder.AddComponentParameter(49, "ValueExpression", (Expression<Func<DateTime?>>)(() => Model.Termin));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
