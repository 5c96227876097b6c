/*
 * Renders one header row for an attachment-table column: a name text box, a data-type dropdown and
 * a remove button. Name and type edits are written straight into the passed Kolumna object, so the
 * parent's list sees them with no callback. Removal is not done here. The button raises OnRemove
 * with this column, and the parent deletes it together with the matching row and sum cells.
 * CanRemove only controls whether the button is enabled.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

public class ZalacznikTabelaNaglowekKolumnaEditor : ComponentBase
{
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    [Parameter]
    public FakturaZalacznikBlokDanychTabelaTNaglowekKol Kolumna { get; set; } = null!;

    [Parameter]
    public KolumnaTypDisplay[] KolTypOptions { get; set; } = null!;

    [Parameter]
    public bool CanRemove { get; set; }

    [Parameter]
    public EventCallback<FakturaZalacznikBlokDanychTabelaTNaglowekKol> OnRemove { get; set; }

    /// <summary>
    /// Passing the column instance back lets the parent find its index in the header list.
    /// </summary>
    private async Task OnRemoveClicked() => await OnRemove.InvokeAsync(Kolumna);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row mb-2");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "col-md-5");
        builder.OpenComponent<SfTextBox>(4);
        builder.AddComponentParameter(5, "Placeholder", localizer["Invoice_ColumnName0256"].Value);
        // Limits typed input to 256 characters, matching the 0–256 range named in the placeholder
        // key.
        builder.AddComponentParameter(6, "MaxLength", "256");
        // Kolumna.NKom must be non-null here; columns added by the parent editor always get an
        // NKom with an empty value.
        builder.AddComponentParameter(7, "Value", Kolumna.NKom.Value);
        builder.AddComponentParameter(8, "ValueChanged",
            EventCallback.Factory.Create<string>(this, value => Kolumna.NKom.Value = value));
        builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<string>>)(() => Kolumna.NKom.Value));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(10, "\r\n    ");

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "col-md-5");
        builder.OpenComponent<SfDropDownList<FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp, KolumnaTypDisplay>>(13);
        builder.AddComponentParameter(14, "DataSource", KolTypOptions);
        builder.AddComponentParameter(15, "Placeholder", localizer["Invoice_DataType"].Value);
        // Type edits are written directly into the column, so the parent sees them with no extra
        // notification.
        builder.AddComponentParameter(16, "Value", Kolumna.Typ);
        builder.AddComponentParameter(17, "ValueChanged",
            EventCallback.Factory.Create<FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp>(this, value => Kolumna.Typ = value));
        builder.AddComponentParameter(18, "ValueExpression",
            (Expression<Func<FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp>>)(() => Kolumna.Typ));
        builder.AddAttribute(19, "ChildContent", (RenderFragment)(child =>
        {
            child.OpenComponent<DropDownListFieldSettings>(20);
            // These strings must match the KolumnaTypDisplay property names Text and Value.
            child.AddComponentParameter(21, "Text", "Text");
            child.AddComponentParameter(22, "Value", "Value");
            child.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(23, "\r\n        ");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "text-muted");
        builder.OpenElement(26, "small");
        builder.AddContent(27, localizer["Invoice_AvailableDataTypes"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n    ");

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "col-md-2 d-flex align-items-center");
        builder.OpenElement(31, "button");
        builder.AddAttribute(32, "class", "btn btn-danger btn-sm");
        builder.AddAttribute(33, "title", localizer["Invoice_RemoveColumn"].Value);
        builder.AddAttribute(34, "aria-label", localizer["Invoice_RemoveColumn"].Value);
        builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnRemoveClicked));
        // The button is disabled when the parent reports only one column remaining; the parent
        // also ignores removal in that case.
        builder.AddAttribute(36, "disabled", !CanRemove);
        builder.AddContent(37, localizer["Invoice_Remove"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }
}
