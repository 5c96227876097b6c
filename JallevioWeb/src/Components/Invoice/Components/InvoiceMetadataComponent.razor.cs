/*
 * Renders an invoice's metadata inside a card, building the render tree in code. BuildRenderTree
 * creates the card and gives it a localized header title. It passes BuildCardContent as the body
 * fragment, and that method reads the Metadata parameter each time the body renders. When Metadata
 * is null, only a localized placeholder paragraph is shown. Otherwise the body shows an optional
 * error alert and then a row of three definition-list columns holding identifiers, status and
 * dates, with every label taken from the injected localizer.
 */
using Jallevio.Application.DTOs;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Cards;

namespace Jallevio.Web.Components.Invoice.Components;

public class InvoiceMetadataComponent : ComponentBase
{
    /// <summary>
    /// Filled by dependency injection before the first render; the default! initializer only
    /// silences the nullable warning.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Left null by the parent, this makes the card body show the localized "no metadata" paragraph
    /// instead of any fields.
    /// </summary>
    [Parameter]
    public InvoiceMetadata? Metadata { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfCard>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cardBuilder =>
        {
            cardBuilder.OpenComponent<CardHeader>(2);
            cardBuilder.AddComponentParameter(3, "Title", localizer["Invoice_InvoiceMetadata"].Value);
            cardBuilder.CloseComponent();

            cardBuilder.OpenComponent<CardContent>(5);
            // Passed as a method group, so the body is built when the card renders its content and
            // sees whatever Metadata holds at that moment.
            cardBuilder.AddAttribute(6, "ChildContent", (RenderFragment)BuildCardContent);
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildCardContent(RenderTreeBuilder builder)
    {
        // The early return means everything after this check can dereference Metadata without null
        // checks.
        if (Metadata == null)
        {
            builder.OpenElement(72, "p");
            builder.AddContent(73, localizer["Invoice_NoMetadataToDisplay"].Value);
            builder.CloseElement();
            return;
        }

        // Both null and "" skip the alert; any other text is shown after a localized bold label
        // and a colon.
        if (!string.IsNullOrEmpty(Metadata.KsefErrorMessage))
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "alert alert-danger mb-3");
            builder.AddAttribute(9, "role", "alert");
            builder.OpenElement(10, "strong");
            builder.AddContent(11, localizer["Invoice_KsefError"].Value);
            builder.AddContent(12, ":");
            builder.CloseElement();
            builder.AddContent(13, " ");
            builder.AddContent(14, Metadata.KsefErrorMessage);
            builder.CloseElement();
        }

        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "row");

        // Each column takes a third of the row on large screens and half on medium ones.
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "col-lg-4 col-md-6");
        builder.OpenElement(19, "dl");

        builder.OpenElement(20, "dt");
        builder.AddContent(21, localizer["Invoice_InvoiceNumber"].Value);
        builder.CloseElement();
        builder.OpenElement(23, "dd");
        builder.AddContent(24, Metadata.InvoiceNumber);
        builder.CloseElement();

        builder.OpenElement(26, "dt");
        builder.AddContent(27, localizer["Invoice_InvoiceType"].Value);
        builder.CloseElement();
        builder.OpenElement(29, "dd");
        builder.AddContent(30, Metadata.InvoiceType);
        builder.CloseElement();

        builder.OpenElement(32, "dt");
        builder.AddContent(33, localizer["Invoice_Status"].Value);
        builder.CloseElement();
        builder.OpenElement(35, "dd");
        // Status is used as the resource key itself, so the shown text is the localized form of
        // the status value.
        builder.AddContent(36, localizer[Metadata.Status].Value);
        builder.CloseElement();

        // The role pair is left out entirely when SubjectRole is null or empty. The key is built
        // by prefixing, so a role of "Buyer" looks up "Invoice_SubjectRole_Buyer".
        if (!string.IsNullOrEmpty(Metadata.SubjectRole))
        {
            builder.OpenElement(37, "dt");
            builder.AddContent(38, localizer["Invoice_SubjectRole"].Value);
            builder.CloseElement();
            builder.OpenElement(40, "dd");
            builder.AddContent(41, localizer["Invoice_SubjectRole_" + Metadata.SubjectRole].Value);
            builder.CloseElement();
        }

        // Closes the first column's dl, then its div, in that order.
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(43, "div");
        builder.AddAttribute(44, "class", "col-lg-4 col-md-6");
        builder.OpenElement(45, "dl");

        builder.OpenElement(46, "dt");
        builder.AddContent(47, localizer["Invoice_KsefNumber"].Value);
        builder.CloseElement();
        builder.OpenElement(49, "dd");
        // Only null falls back to the localized "none" text; an empty string renders as an empty
        // value.
        builder.AddContent(50, Metadata.KsefReferenceNumber ?? localizer["Invoice_None"].Value);
        builder.CloseElement();

        builder.OpenElement(52, "dt");
        builder.AddContent(53, localizer["Invoice_IssueDate"].Value);
        builder.CloseElement();
        builder.OpenElement(55, "dd");
        // Formatted with the current culture's short date pattern.
        builder.AddContent(56, Metadata.IssueDate.ToShortDateString());
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(58, "div");
        // col-md-12 makes this column span the full width on medium screens, below the two
        // half-width columns.
        builder.AddAttribute(59, "class", "col-lg-4 col-md-12");
        builder.OpenElement(60, "dl");

        builder.OpenElement(61, "dt");
        builder.AddContent(62, localizer["Invoice_CreationDate"].Value);
        builder.CloseElement();
        builder.OpenElement(64, "dd");
        // "g" is the current culture's general short date plus short time.
        builder.AddContent(65, Metadata.CreatedAt.ToString("g"));
        builder.CloseElement();

        builder.OpenElement(67, "dt");
        builder.AddContent(68, localizer["Invoice_ModificationDate"].Value);
        builder.CloseElement();
        builder.OpenElement(70, "dd");
        builder.AddContent(71, Metadata.UpdatedAt.ToString("g"));
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();

        // Closes the outer row div opened before the first column.
        builder.CloseElement();
    }
}
