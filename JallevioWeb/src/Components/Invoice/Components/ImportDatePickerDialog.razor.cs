/*
 * Collects import start dates for up to three invoice subjects in a dialog and reports them to the
 * parent through callbacks. Each time parameters arrive, the three date fields are seeded from
 * InitialDates, earlier picks or a 90-day default. On confirm, required subjects without a date
 * get localized errors and block submission. Otherwise the dates are sent and the dialog hides
 * itself through the two-way IsVisible binding. Cancel hides the dialog and sends null.
 */
using Jallevio.Application.DTOs.Invoice;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Popups;

namespace Jallevio.Web.Components.Invoice.Components;

public partial class ImportDatePickerDialog
    : ComponentBase
{
    [Inject]
    private IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public EventCallback<IncomingInvoiceImportStartDates?> OnDatesSelected { get; set; }

    [Parameter]
    public IncomingInvoiceImportStartDates? InitialDates { get; set; }

    [Parameter]
    public bool RequireSubject2 { get; set; }

    [Parameter]
    public bool RequireSubject3 { get; set; }

    [Parameter]
    public bool RequireSubjectAuthorized { get; set; }

    private DateTime? subject2Date;
    private DateTime? subject3Date;
    private DateTime? subjectAuthorizedDate;

    private string? subject2Error;
    private string? subject3Error;
    private string? subjectAuthorizedError;

    /// <summary>
    /// Holds the visibility seen in the last parameter pass, so initialization can detect the
    /// hidden-to-visible transition.
    /// </summary>
    private bool wasVisible;

    /// <summary>
    /// These are a fixed lower bound and today's UTC date as the upper bound, both exposed for the
    /// date pickers.
    /// </summary>
    private DateTime MinDate => new DateTime(2020, 1, 1);
    private DateTime MaxDate => DateTime.UtcNow.Date;
    /// <summary>
    /// Fallback start date is 90 days before today's UTC date, with no time part.
    /// </summary>
    private DateTime DefaultStartDate => DateTime.UtcNow.Date.AddDays(-90);

    protected override void OnParametersSet()
    {
        // Runs on every parameter update, so seeding must stay idempotent apart from the
        // visibility transition.
        InitializeSelectedDatesIfNeeded();
    }

    /// <summary>
    /// Errors are cleared first, so only the current validation result decides whether the dialog
    /// stays open.
    /// </summary>
    private async Task OnConfirm()
    {
        ClearErrors();
        ValidateRequiredDates();

        if (HasErrors())
        {
            return;
        }

        var result = new IncomingInvoiceImportStartDates
        {
            Subject2 = subject2Date,
            Subject3 = subject3Date,
            SubjectAuthorized = subjectAuthorizedDate
        };

        // The parent receives the dates before it is told the dialog is hidden.
        await OnDatesSelected.InvokeAsync(result);
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    private async Task OnCancel()
    {
        ClearErrors();
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
        // Null tells the parent that no dates were chosen; this callback fires after the hide
        // notification.
        await OnDatesSelected.InvokeAsync(null);
    }

    /// <summary>
    /// Seeds dates on the hidden-to-visible transition and fills gaps while the dialog has not yet
    /// been shown.
    /// </summary>
    private void InitializeSelectedDatesIfNeeded()
    {
        if (IsVisible && !wasVisible)
        {
            // Precedence is InitialDates, then the earlier pick, then the default. For example,
            // with no InitialDates and a prior pick, the prior pick is reopened.
            subject2Date = NormalizeDate(InitialDates?.Subject2 ?? subject2Date ?? DefaultStartDate);
            subject3Date = NormalizeDate(InitialDates?.Subject3 ?? subject3Date ?? DefaultStartDate);
            subjectAuthorizedDate = NormalizeDate(InitialDates?.SubjectAuthorized ?? subjectAuthorizedDate ?? DefaultStartDate);
            ClearErrors();
        }
        else if (!IsVisible && !wasVisible)
        {
            // Before the first showing, only empty fields are filled, so values already set
            // survive repeated parameter passes.
            if (!subject2Date.HasValue)
            {
                subject2Date = NormalizeDate(InitialDates?.Subject2 ?? DefaultStartDate);
            }
            if (!subject3Date.HasValue)
            {
                subject3Date = NormalizeDate(InitialDates?.Subject3 ?? DefaultStartDate);
            }
            if (!subjectAuthorizedDate.HasValue)
            {
                subjectAuthorizedDate = NormalizeDate(InitialDates?.SubjectAuthorized ?? DefaultStartDate);
            }
        }

        // Closing the dialog leaves the dates untouched and only resets this flag, so the next
        // opening re-seeds them.
        wasVisible = IsVisible;
    }

    /// <summary>
    /// Drops the time of day, so midnight values compare equal with picker dates.
    /// </summary>
    private DateTime NormalizeDate(DateTime date) => date.Date;

    /// <summary>
    /// An error is set only when a subject is required and its date is null.
    /// </summary>
    private void ValidateRequiredDates()
    {
        if (RequireSubject2 && !subject2Date.HasValue)
        {
            subject2Error = GetRequiredMessage(Localizer["Invoice_BuyerInvoices"]);
        }

        if (RequireSubject3 && !subject3Date.HasValue)
        {
            subject3Error = GetRequiredMessage(Localizer["Invoice_ThirdPartyInvoices"]);
        }

        if (RequireSubjectAuthorized && !subjectAuthorizedDate.HasValue)
        {
            subjectAuthorizedError = GetRequiredMessage(Localizer["Invoice_AuthorizedInvoices"]);
        }
    }

    private string GetRequiredMessage(string subjectLabel)
    {
        // Produces "label: required-message", naming the subject in front of the shared localized
        // text.
        return $"{subjectLabel}: {Localizer["Invoice_ImportStartDateRequired"]}";
    }

    private bool HasErrors()
    {
        return !string.IsNullOrEmpty(subject2Error) ||
               !string.IsNullOrEmpty(subject3Error) ||
               !string.IsNullOrEmpty(subjectAuthorizedError);
    }

    private void ClearErrors()
    {
        subject2Error = null;
        subject3Error = null;
        subjectAuthorizedError = null;
    }
}
