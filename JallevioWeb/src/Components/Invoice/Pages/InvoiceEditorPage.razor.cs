/*
 * Blazor Server page for creating or editing one outgoing invoice in the FA(3) structure, with its
 * whole UI built by hand in BuildRenderTree instead of markup. OnInitializedAsync either
 * deserializes the stored XML of the invoice named by the route id or builds an empty Faktura with
 * fixed header and country defaults, then wraps it in an EditContext that thirteen tabbed child
 * editors share while they change the same object graph. Verify runs VerifyInvoiceAction and shows
 * the result. Save verifies, serializes to XML, reads the list columns back out of that XML,
 * inserts or updates the record with a valid or invalid status, and then reloads the edit route
 * with a success notice carried in the query string. Choosing the preview tab serializes the
 * current model and renders HTML from it, and a NavigationLock asks before leaving when fields
 * have changed.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Domain.Invoices;
using Jallevio.Web.Components.Invoice.Components;
using Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.Spinner;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

namespace Jallevio.Web.Components.Invoice.Pages
{
    // Used to generate routable pages:
    // The component will be registered on both /new and /edit/{id} paths.
    [Route("/invoice/out/new")]
    [Route("/invoice/out/edit/{InvoiceId:long}")]
    [InvoiceEditorPage.InteractiveServerRenderMode]
    public class InvoiceEditorPage : ComponentBase
    {
        /// <summary>
        /// The single object graph that every tab editor edits in place; it stays null when loading
        /// or deserializing fails, and then the form is not rendered and Save and Verify report an
        /// error instead.
        /// </summary>
        private Faktura? invoiceModel;
        /// <summary>
        /// Bound list for the "other entities" tab; on load it is a copy of Podmiot3, and its
        /// CollectionChanged handler writes the rows back into the model list.
        /// </summary>
        private ObservableCollection<FakturaPodmiot3> innePodmioty = new ObservableCollection<FakturaPodmiot3>();
        /// <summary>
        /// Built on invoiceModel after it is loaded and passed to the EditForm; the preview tab
        /// also calls Validate on it.
        /// </summary>
        private EditContext? editContext;
        /// <summary>
        /// Set by any field change reported to editContext and cleared only after a successful
        /// save; OnBeforeInternalNavigation asks for confirmation while it is true.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// HTML for the preview tab, rebuilt each time that tab is selected; it is an empty
        /// MarkupString until the first preview.
        /// </summary>
        private MarkupString previewHtml;
        private bool isGeneratingPreview = false;
        /// <summary>
        /// Page-level banner used for load errors, save errors and the success notice passed
        /// through the query string after a redirect; it is kept separate from verificationResult
        /// so both banners can show at once.
        /// </summary>
        private InvoiceVerificationResult? generalNotification;
        private bool showGeneralNotification = false;

        /// <summary>
        /// Result of the last Verify click or of the check run during Save; it is shown only when
        /// showVerificationResults is true.
        /// </summary>
        private InvoiceVerificationResult? verificationResult;
        private bool showVerificationResults = false;
        private bool isVerifying = false;
        /// <summary>
        /// Starts as true so the first render, which Blazor performs before the awaited load in
        /// OnInitializedAsync finishes, shows a spinner and not a form bound to a null model.
        /// </summary>
        private bool isLoading = true;

        [Parameter]
        public long? InvoiceId { get; set; }

        /// <summary>
        /// Both localizer properties resolve the same IStringLocalizer type; BuildRenderTree reads
        /// this one, while the event handlers and OnInitializedAsync read Localizer.
        /// </summary>
        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        [Inject]
        private IStringLocalizer<JallevioResource> Localizer { get; set; } = default!;

        [Inject]
        private NavigationManager NavigationManager { get; set; } = default!;

        [Inject]
        private GetOutgoingInvoiceByIdAction GetOutgoingInvoiceByIdAction { get; set; } = default!;

        [Inject]
        private AddOutgoingInvoiceAction AddOutgoingInvoiceAction { get; set; } = default!;

        [Inject]
        private UpdateOutgoingInvoiceAction UpdateOutgoingInvoiceAction { get; set; } = default!;

        [Inject]
        private IXmlInvoiceSerializer XmlInvoiceSerializer { get; set; } = default!;

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;

        [Inject]
        private CompanyService CompanyService { get; set; } = default!;

        [Inject]
        private GetInvoicePreviewHtmlAction GetInvoicePreviewHtmlAction { get; set; } = default!;

        [Inject]
        private VerifyInvoiceAction VerifyInvoiceAction { get; set; } = default!;

        [Inject]
        private ExtractInvoiceDataFromXmlAction ExtractInvoiceDataFromXmlAction { get; set; } = default!;

        /// <summary>
        /// Supplies the two status strings written to a saved invoice, chosen by the verification
        /// result's IsValid flag.
        /// </summary>
        [Inject]
        private IInvoiceStateRepository InvoiceStateRepository { get; set; } = default!;

        // We retrieve the invoice model on page load, so user can change component tabs.
        // The model is passed to the child components as parameters.

        protected override async Task OnInitializedAsync()
        {
            // Loads the model for the edit route or creates a blank one for the new route, sets up
            // change tracking, and finally turns the query-string notice into a banner.
            isLoading = true;
            if (InvoiceId.HasValue)
            {
                var outgoingInvoice = await GetOutgoingInvoiceByIdAction.ExecuteAsync(InvoiceId.Value);

                // When the record is missing or its XML is empty, no banner is set and
                // invoiceModel stays null, so the page shows the "failed to load" message.
                if (outgoingInvoice != null && !string.IsNullOrEmpty(outgoingInvoice.InvoiceXml))
                {
                    try
                    {
                        // Any parse failure is caught below, and its message is appended to the
                        // localized text in the banner.
                        invoiceModel = XmlInvoiceSerializer.Deserialize(outgoingInvoice.InvoiceXml);
                    }
                    catch (Exception ex)
                    {
                        // Obsługa błędu deserializacji
                        generalNotification = new InvoiceVerificationResult
                        {
                            IsValid = false,
                            Errors =
                            [
                                new()
                                {
                                        Field = Localizer["Invoice_DeserializationError"],
                                        Message = $"{Localizer["Invoice_ErrorDuringInvoiceDeserialization"]}: {ex.Message}",
                                        Severity = ValidationSeverity.Error
                                }
                            ]
                        };

                        // The banner is shown, but with invoiceModel null the render falls through
                        // to the error div and no tabs appear.
                        showGeneralNotification = true;
                        invoiceModel = null; // Nie możemy edytować, jeśli deserializacja XML się nie powiodła
                    }
                }
            }
            else
            {
                // Blank invoice for the new route: header form code, system code, schema version
                // and variant are fixed, Fa is empty, and seller and buyer start with empty
                // identification data and country code PL.
                invoiceModel = new Faktura
                {
                    Naglowek = new TNaglowek
                    {
                        KodFormularza = new()
                        {
                            Value = TKodFormularza.FA,
                            KodSystemowy = "FA (3)",
                            WersjaSchemy = "1-0E"
                        },
                        WariantFormularza = TNaglowekWariantFormularza.Item3,
                        // Explicitly requrested by schema: (Not default but inline initialized: yes)
                        DataWytworzeniaFa = DateTime.UtcNow
                    },
                    Fa = new(),
                    Podmiot1 = new FakturaPodmiot1
                    {
                        // Same as the above
                        DaneIdentyfikacyjne = new(),
                        Adres = new()
                        { KodKraju = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju.PL }
                    },
                    Podmiot2 = new FakturaPodmiot2
                    {
                        DaneIdentyfikacyjne = new(),
                        Adres = new()
                        { KodKraju = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju.PL },
                        // Item1 (yes) is the enums' default, so a new buyer starts as "no" here;
                        // a loaded invoice keeps its flags.
                        Jst = FakturaPodmiot2Jst.Item2,
                        Gv = FakturaPodmiot2Gv.Item2
                    },
                };
            }

            // Initialize collection after model is loaded
            if (invoiceModel != null)
            {
                // Podmiot3 is copied into the observable collection so that the editor's add and
                // remove events can be watched.
                if (invoiceModel.Podmiot3 != null)
                {
                    innePodmioty = new ObservableCollection<FakturaPodmiot3>(invoiceModel.Podmiot3);
                }
                // Rows added or removed in the editor are copied back, so they are verified and saved.
                var podmiot3 = invoiceModel.Podmiot3;
                // The handler rebuilds the model list from scratch on every change, so the model
                // list order follows the collection; the captured list reference is the one
                // present at load time.
                innePodmioty.CollectionChanged += (s, e) => { podmiot3.Clear(); foreach (var p in innePodmioty) podmiot3.Add(p); };

                // Input components inside the EditForm report their changes to this context, which
                // is what drives isDirty.
                editContext = new EditContext(invoiceModel);
                // Any single field notification marks the page dirty; nothing clears it except a
                // successful save.
                editContext.OnFieldChanged += (s, e) => isDirty = true;
            }

            // After loading or creating invoiceModel, check query params:
            var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
            // Reads the current URL's query so that a notice passed by the redirect at the end of
            // HandleSave can be shown after the reload.
            var queryParams = QueryHelpers.ParseQuery(uri.Query);

            // All three keys must be present and the message must not be blank; otherwise no
            // banner is created from the URL.
            if (queryParams.TryGetValue("notificationType", out var typeParam) &&
                queryParams.TryGetValue("notificationField", out var fieldParam) &&
                queryParams.TryGetValue("notificationMessage", out var messageParam) &&
                !string.IsNullOrWhiteSpace(messageParam))
            {
                // Mapowanie stringa severity na enum
                ValidationSeverity severity = typeParam.ToString() == "success" ? ValidationSeverity.Info : ValidationSeverity.Error;

                // Tworzymy obiekt powiadomienia
                generalNotification = new InvoiceVerificationResult
                {
                    IsValid = typeParam.ToString() == "success",
                    Errors =
                    [
                        new()
                    {
                        // HandleSave escaped these values before handing them to
                        // GetUriWithQueryParameters, which encodes them again; ParseQuery removes
                        // one layer and UnescapeDataString removes the remaining one.
                        Field = Uri.UnescapeDataString(fieldParam),
                        Message = Uri.UnescapeDataString(messageParam),
                        Severity = severity
                    }
                    ]
                };

                // Powiadomienie zostanie wyświetlone przez NotificationBannerComponent
                // z parametrem Show ustawionym na showGeneralNotification
                showGeneralNotification = true;
            }

            // Clearing the flag here, after the model and EditContext exist, lets the next render
            // show the tabs.
            isLoading = false;
        }

        /// <summary>
        /// Save flow: verify, serialize, extract the summary columns, insert or update, then reload
        /// the edit route with a success notice; any exception becomes a save-error banner and the
        /// page stays as it is.
        /// </summary>
        private async Task HandleSave()
        {
            // Passed to the toolbar as IsSaveDisabled, so the save button is disabled while this
            // runs; the form is also swapped for a spinner.
            isLoading = true;
            try
            {
                // Throwing here sends the localized message through the catch block into the
                // save-error banner.
                if (invoiceModel == null)
                {
                    throw new InvalidOperationException(Localizer["Invoice_InvoiceModelCannotBeEmpty"]);
                }

                // Verification does not block the save; its IsValid only selects the stored status
                // below.
                verificationResult = await VerifyInvoiceAction.ExecuteAsync(invoiceModel);

                // Serializacja modelu do XML
                string invoiceXml = XmlInvoiceSerializer.Serialize(invoiceModel);

                // Extracting the data from the xml file and setting the right properties
                InvoiceExtractedData extractedData = ExtractInvoiceDataFromXmlAction.Execute(invoiceXml);

                // The route id decides between update and insert; after an insert it is set to the
                // new id, so a later save takes this branch.
                if (InvoiceId.HasValue)
                {
                    // Update existing invoice
                    var existingInvoice = await GetOutgoingInvoiceByIdAction.ExecuteAsync(InvoiceId.Value);
                    if (existingInvoice != null)
                    {
                        // The record is reloaded fresh and only the XML, the extracted columns,
                        // the status and UpdatedAt are overwritten; other stored fields keep their
                        // values.
                        existingInvoice.InvoiceXml = invoiceXml;

                        existingInvoice.InvoiceNumber = extractedData.InvoiceNumber;
                        existingInvoice.IssueDate = extractedData.IssueDate;
                        existingInvoice.SaleDate = extractedData.SaleDate;
                        existingInvoice.ContractorName = extractedData.ContractorName;
                        existingInvoice.ContractorVatId = extractedData.ContractorVatId;
                        existingInvoice.NetAmount = extractedData.NetAmount;
                        existingInvoice.GrossAmount = extractedData.GrossAmount;
                        existingInvoice.VatAmount = extractedData.VatAmount;
                        existingInvoice.Currency = extractedData.Currency;

                        // Status must be updated with parity of the verification result
                        existingInvoice.Status = verificationResult.IsValid ?
                            InvoiceStateRepository.ValidState
                            : InvoiceStateRepository.InvalidState;

                        // Only UpdatedAt changes on update; CreatedAt is left as stored.
                        existingInvoice.UpdatedAt = DateTime.UtcNow;

                        await UpdateOutgoingInvoiceAction.ExecuteAsync(existingInvoice);
                    }
                }
                else
                {
                    // Createing new invoice
                    if (CompanyService.CurrentCompany == null)
                    {
                        // A new invoice needs the current company's id for CompanyId; without a
                        // selected company the save stops here and the banner shows this message.
                        throw new InvalidOperationException(Localizer["Invoice_NoCurrentlySelectedCompany"]);
                    }

                    // Status must be updated with parity of the verification result
                    string status = verificationResult.IsValid ?
                            InvoiceStateRepository.ValidState
                            : InvoiceStateRepository.InvalidState;

                    // A new record gets the same extracted columns as the update path, plus the
                    // owning company and equal CreatedAt and UpdatedAt values taken from UtcNow.
                    var outgoingInvoice = new OutgoingInvoice
                    {
                        CompanyId = CompanyService.CurrentCompany.CompanyId,
                        InvoiceXml = invoiceXml,

                        InvoiceNumber = extractedData.InvoiceNumber,
                        IssueDate = extractedData.IssueDate,
                        SaleDate = extractedData.SaleDate,
                        ContractorName = extractedData.ContractorName,
                        ContractorVatId = extractedData.ContractorVatId,
                        NetAmount = extractedData.NetAmount,
                        GrossAmount = extractedData.GrossAmount,
                        VatAmount = extractedData.VatAmount,
                        Currency = extractedData.Currency,

                        Status = status,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    };

                    // The returned entity's Id is used to build the redirect URL to the edit
                    // route.
                    var created = await AddOutgoingInvoiceAction.ExecuteAsync(outgoingInvoice);

                    // Setting the route parameter makes the URL below point to the edit page of
                    // the record that was just created.
                    InvoiceId = created.Id;
                }

                // Cleared before navigating so the unsaved-changes check in
                // OnBeforeInternalNavigation does not ask about the page being left after a save.
                isDirty = false;

                // Relative URL that NavigationManager resolves against the app base; for example,
                // id 42 gives invoice/out/edit/42.
                string url = $"invoice/out/edit/{InvoiceId}";
                // The values are escaped here and read back by the query parsing in
                // OnInitializedAsync, which undoes both encoding layers.
                var queryParams = new Dictionary<string, object?>
                {
                    ["notificationType"] = "success",
                    ["notificationField"] = Uri.EscapeDataString(Localizer["Invoice_Save"]),
                    ["notificationMessage"] = Uri.EscapeDataString(Localizer["Invoice_OperationWasCompletedSuccessfully"])
                };

                // forceLoad makes a full page reload, so OnInitializedAsync runs again, reloads
                // the saved XML into a fresh model and shows the success banner from the query
                // string.
                NavigationManager.NavigateTo(NavigationManager.GetUriWithQueryParameters(url, queryParams), forceLoad: true);
            }
            catch (Exception ex)
            {
                // Any failure, whether from the null checks, serialization, extraction or the
                // actions, ends up here, with the exception message appended to the localized
                // text.
                generalNotification = new InvoiceVerificationResult
                {
                    IsValid = false,
                    Errors =
                    [
                        new()
                        {
                            Field = Localizer["Invoice_SaveError"],
                            Message = $"{Localizer["Invoice_ErrorOccurredDuringSave"]}: {ex.Message}",
                            Severity = ValidationSeverity.Error
                        }
                    ]
                };

                showGeneralNotification = true;
            }
            finally
            {
                // Runs on success too, but after a forced reload that page instance is replaced
                // anyway.
                isLoading = false;
            }
        }

        /// <summary>
        /// Runs VerifyInvoiceAction on the current model and shows its result in the second banner,
        /// showing a spinner while it waits.
        /// </summary>
        private async Task HandleVerify()
        {
            // Without a model there is nothing to verify, so a fixed error result is shown at once
            // and the action is never called.
            if (invoiceModel == null)
            {
                verificationResult = new InvoiceVerificationResult
                {
                    IsValid = false,
                    Errors =
                    [
                        new()
                        {
                            Field = Localizer["Invoice_InvoicesOut"],
                            Message = Localizer["Invoice_NoInvoiceModelToVerify"],
                            Severity = ValidationSeverity.Error
                        }
                    ]
                };

                showVerificationResults = true;
                StateHasChanged();
                return;
            }

            // Hiding the previous result and rendering before the await lets the "verifying"
            // spinner appear while the action runs.
            isVerifying = true;
            showVerificationResults = false;
            StateHasChanged();

            try
            {
                // The model is verified in memory as it is now; nothing is saved.
                verificationResult = await VerifyInvoiceAction.ExecuteAsync(invoiceModel);
                showVerificationResults = true;
            }
            catch (Exception ex)
            {
                // An exception from the action is shown as a system-error result in the same
                // banner instead of propagating to the caller.
                verificationResult = new InvoiceVerificationResult
                {
                    IsValid = false,
                    Errors =
                    [
                        new()
                        {
                            Field = Localizer["Invoice_SystemError"],
                            Message = $"{Localizer["Invoice_ErrorOccurredDuringVerification"]}: {ex.Message}",
                            Severity = ValidationSeverity.Error
                        }
                    ]
                };

                showVerificationResults = true;
            }
            finally
            {
                // The finally block always removes the spinner and renders, whichever path set
                // verificationResult.
                isVerifying = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Returns to the outgoing invoice list; the NavigationLock still asks first when there are
        /// unsaved changes.
        /// </summary>
        private void HandleBack()
        {
            // Relative path
            NavigationManager.NavigateTo("invoice/out");
        }

        /// <summary>
        /// Called by NavigationLock before every internal navigation; when the page is dirty it
        /// shows the browser confirm dialog through JS interop and cancels the navigation if the
        /// user declines.
        /// </summary>
        private async Task OnBeforeInternalNavigation(LocationChangingContext context)
        {
            if (isDirty)
            {
                // Calls the browser's window.confirm, which returns true for OK and false for
                // Cancel; .Value passes the plain localized string.
                var confirmed = await JSRuntime.InvokeAsync<bool>("confirm", Localizer["Invoice_UnsavedChangesConfirm"].Value);

                if (confirmed == false)
                    context.PreventNavigation();
            }
        }

        /// <summary>
        /// Only handles selection of the preview tab, which is index 12 as a zero-based position
        /// among the thirteen TabItems built in BuildRenderTree; adding or moving a tab before it
        /// changes that index.
        /// </summary>
        private async Task OnTabSelecting(Syncfusion.Blazor.Navigations.SelectingEventArgs args)
        {
            // Podgląd danych modelu:
            if(args.SelectingIndex == 12)
            {
                // Rendering here shows the spinner in the preview tab before the slower
                // serialization and HTML generation.
                isGeneratingPreview = true;
                StateHasChanged();

                // Stays empty unless validation fails, in which case a warning box is put before
                // the preview HTML.
                var validationMessage = string.Empty;
                // Validate runs the DataAnnotationsValidator rules and updates the form's
                // messages; failing validation still allows a preview.
                if (editContext != null && !editContext.Validate())
                {
                    validationMessage = $"<div class='alert alert-warning'>{Localizer["Invoice_InvoiceContainsErrors"]}</div>";
                }

                try
                {
                    // With no model, a fixed error box is shown; the return still runs the finally
                    // block, which clears the spinner.
                    if (invoiceModel == null)
                    {
                        previewHtml = new MarkupString($"<div class='alert alert-danger'>{Localizer["Invoice_InvoiceModelIsEmpty"]}</div>");
                        return;
                    }

                    // Serializing incomplete data may throw; the catch below then shows a "fix
                    // errors first" box instead of the preview.
                    string invoiceXml = XmlInvoiceSerializer.Serialize(invoiceModel);

                    // The preview is rendered from the serialized XML, so it shows what Save would
                    // store.
                    string htmlContent = await GetInvoicePreviewHtmlAction.ExecuteAsync(invoiceXml);
                    previewHtml = new MarkupString(validationMessage + htmlContent);
                }
                catch (Exception)
                {
                    // Every failure, whether from serialization or HTML generation, gets the same
                    // message, and the exception is dropped.
                    previewHtml = new MarkupString($"<div class='alert alert-danger'>{Localizer["Invoice_FixErrorsBeforePreview"]}</div>");
                }
                finally
                {
                    // Clearing the flag and rendering swaps the spinner for the
                    // InvoiceViewerComponent holding the new previewHtml.
                    isGeneratingPreview = false;
                    StateHasChanged();
                }
            }
        }

        /// <summary>
        /// Builds the whole page by hand; the integers are fixed sequence numbers that Blazor's
        /// diffing uses to match frames between renders, so each must stay a constant literal that
        /// is not reused within the same builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The browser title depends only on whether the route carried an id, so after a
            // save-and-redirect it reads as editing.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                string title = InvoiceId.HasValue ? localizer["Invoice_EditingInvoiceTitle"] : localizer["Invoice_NewInvoiceTitle"];
                titleBuilder.AddContent(2, title);
            }));
            builder.CloseComponent();

            // NavigationLock calls OnBeforeInternalNavigation before in-app navigation, which is
            // what enforces the unsaved-changes prompt.
            builder.OpenComponent<NavigationLock>(4);
            builder.AddComponentParameter(5, "OnBeforeInternalNavigation", EventCallback.Factory.Create<LocationChangingContext>(this, OnBeforeInternalNavigation));
            builder.AddComponentRenderMode(RenderMode.InteractiveServer);
            builder.CloseComponent();

            // Toolbar buttons are wired to the three handlers; EventCallback created with this as
            // receiver re-renders this page after each handler finishes.
            builder.OpenComponent<InvoiceEditorToolbar>(7);
            builder.AddComponentParameter(8, "OnBackClicked", EventCallback.Factory.Create(this, HandleBack));
            builder.AddComponentParameter(9, "OnVerifyClicked", EventCallback.Factory.Create(this, HandleVerify));
            builder.AddComponentParameter(10, "OnSaveClicked", EventCallback.Factory.Create(this, HandleSave));
            // Save is disabled only while isLoading is true, that is during the initial load and
            // during HandleSave.
            builder.AddComponentParameter(11, "IsSaveDisabled", isLoading);
            builder.CloseComponent();

            // Inline banner with a small spinner shown only while HandleVerify is waiting on the
            // action.
            if (isVerifying)
            {
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "alert alert-info d-flex align-items-center");
                builder.OpenComponent<SfSpinner>(14);
                builder.AddComponentParameter(15, "Visible", true);
                builder.AddComponentParameter(16, "Size", "24");
                builder.CloseComponent();
                builder.OpenElement(18, "span");
                builder.AddAttribute(19, "class", "ms-2");
                builder.AddContent(20, localizer["Invoice_VerifyingInvoice"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Always rendered; the component itself uses Show to decide whether
            // generalNotification is visible.
            builder.OpenComponent<NotificationBannerComponent>(21);
            builder.AddComponentParameter(22, "Show", showGeneralNotification);
            builder.AddComponentParameter(23, "Result", generalNotification);
            builder.CloseComponent();

            // The verification banner is added only when there is a result and the handler asked
            // to show it, so it vanishes while a new verification runs.
            if (showVerificationResults && verificationResult != null)
            {
                builder.OpenComponent<NotificationBannerComponent>(24);
                builder.AddComponentParameter(25, "Show", true);
                builder.AddComponentParameter(26, "Result", verificationResult);
                builder.CloseComponent();
            }

            // Three states: spinner while loading or saving, the tabbed form once a model exists,
            // otherwise the failure message.
            if (isLoading)
            {
                builder.OpenComponent<SfSpinner>(27);
                builder.AddComponentParameter(28, "Visible", true);
                builder.CloseComponent();
            }
            else if (invoiceModel != null)
            {
                // The form is driven by the existing editContext, so field changes and validation
                // go through the same context that marks isDirty.
                builder.OpenComponent<EditForm>(29);
                builder.AddComponentParameter(30, "EditContext", editContext);
                // The form passes its EditContext to the child content; the tabs are built from
                // the page's own fields.
                builder.AddAttribute(31, "ChildContent", (RenderFragment<EditContext>)(formContext => formBuilder =>
                {
                    // Lets editContext.Validate, used by the preview tab, apply the data
                    // annotation rules of the model classes.
                    formBuilder.OpenComponent<DataAnnotationsValidator>(32);
                    formBuilder.CloseComponent();

                    // Syncfusion tab container; MultiRow lets the thirteen headers wrap onto
                    // several rows instead of scrolling.
                    formBuilder.OpenComponent<SfTab>(34);
                    formBuilder.AddComponentParameter(35, "OverflowMode", OverflowMode.MultiRow);
                    formBuilder.AddAttribute(36, "ChildContent", (RenderFragment)(tabBuilder =>
                    {
                        // Hooks the Selecting event so OnTabSelecting can build the preview before
                        // the preview tab is shown.
                        tabBuilder.OpenComponent<TabEvents>(37);
                        tabBuilder.AddComponentParameter(38, "Selecting", EventCallback.Factory.Create<Syncfusion.Blazor.Navigations.SelectingEventArgs>(this, OnTabSelecting));
                        tabBuilder.CloseComponent();

                        // The order of the TabItems below sets the tab indexes; the preview tab
                        // must stay at the index tested in OnTabSelecting.
                        tabBuilder.OpenComponent<TabItems>(40);
                        tabBuilder.AddAttribute(41, "ChildContent", (RenderFragment)(itemsBuilder =>
                        {
                            // Nagłówek
                            itemsBuilder.OpenComponent<TabItem>(42);
                            itemsBuilder.AddAttribute(43, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(44);
                                headerBuilder.AddComponentParameter(45, "Text", localizer["Invoice_Header"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            // The header tab's editor is given the Fa section; tabs that receive
                            // Fa all edit the same object by reference.
                            itemsBuilder.AddAttribute(46, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                contentBuilder.OpenComponent<NaglowekEditor>(47);
                                // The null-forgiving operator relies on this fragment running only
                                // in the branch where invoiceModel is not null.
                                contentBuilder.AddComponentParameter(48, "Model", invoiceModel!.Fa);
                                contentBuilder.CloseComponent();
                            }));
                            itemsBuilder.CloseComponent();

                            // Sprzedawca
                            itemsBuilder.OpenComponent<TabItem>(50);
                            itemsBuilder.AddAttribute(51, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(52);
                                headerBuilder.AddComponentParameter(53, "Text", localizer["Invoice_Seller"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(54, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                // The seller and buyer tabs show nothing when their section is
                                // null; a new invoice always has both.
                                if (invoiceModel?.Podmiot1 != null)
                                {
                                    contentBuilder.OpenComponent<SprzedawcaEditor>(55);
                                    contentBuilder.AddComponentParameter(56, "Model", invoiceModel.Podmiot1);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Nabywca
                            itemsBuilder.OpenComponent<TabItem>(58);
                            itemsBuilder.AddAttribute(59, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(60);
                                headerBuilder.AddComponentParameter(61, "Text", localizer["Invoice_Buyer"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(62, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel?.Podmiot2 != null)
                                {
                                    contentBuilder.OpenComponent<NabywcaEditor>(63);
                                    contentBuilder.AddComponentParameter(64, "Model", invoiceModel.Podmiot2);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Inne podmioty
                            itemsBuilder.OpenComponent<TabItem>(66);
                            itemsBuilder.AddAttribute(67, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(68);
                                headerBuilder.AddComponentParameter(69, "Text", localizer["Invoice_OtherEntities"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(70, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    // The "other entities" editor gets the observable copy, not
                                    // the model list, so its add and remove events reach the
                                    // handler set in OnInitializedAsync.
                                    contentBuilder.OpenComponent<InnePodmiotyEditor>(71);
                                    contentBuilder.AddComponentParameter(72, "Podmioty", innePodmioty);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Podmiot upoważniony
                            itemsBuilder.OpenComponent<TabItem>(74);
                            itemsBuilder.AddAttribute(75, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(76);
                                headerBuilder.AddComponentParameter(77, "Text", localizer["Invoice_AuthorizedEntity"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(78, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    // Passed by value with a Changed callback, because the editor
                                    // may replace or clear the whole authorized-entity object,
                                    // which only an assignment on the model can keep.
                                    contentBuilder.OpenComponent<PodmiotUpowaznionyEditor>(79);
                                    contentBuilder.AddComponentParameter(80, "PodmiotUpowazniony", invoiceModel.PodmiotUpowazniony);
                                    // The callback stores the new object on the model; without it
                                    // a replacement made by the child would be lost on save.
                                    contentBuilder.AddComponentParameter(81, "PodmiotUpowaznionyChanged",
                                        EventCallback.Factory.Create<FakturaPodmiotUpowazniony>(this, value => invoiceModel!.PodmiotUpowazniony = value));
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Adnotacje i znaczniki
                            itemsBuilder.OpenComponent<TabItem>(83);
                            itemsBuilder.AddAttribute(84, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(85);
                                headerBuilder.AddComponentParameter(86, "Text", localizer["Invoice_AnnotationsAndMarkers"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(87, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<AdnotacjeZnacznikiEditor>(88);
                                    contentBuilder.AddComponentParameter(89, "Model", invoiceModel.Fa);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Pozycje
                            itemsBuilder.OpenComponent<TabItem>(91);
                            itemsBuilder.AddAttribute(92, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(93);
                                headerBuilder.AddComponentParameter(94, "Text", localizer["Invoice_Items"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(95, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<PozycjeEditor>(96);
                                    contentBuilder.AddComponentParameter(97, "Model", invoiceModel.Fa);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Rozliczenia i płatności
                            itemsBuilder.OpenComponent<TabItem>(99);
                            itemsBuilder.AddAttribute(100, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(101);
                                headerBuilder.AddComponentParameter(102, "Text", localizer["Invoice_SettlementsAndPayments"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(103, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<RozliczeniaPlatnosciEditor>(104);
                                    contentBuilder.AddComponentParameter(105, "Model", invoiceModel.Fa);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Warunki transakcji
                            itemsBuilder.OpenComponent<TabItem>(107);
                            itemsBuilder.AddAttribute(108, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(109);
                                headerBuilder.AddComponentParameter(110, "Text", localizer["Invoice_TransactionConditions"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(111, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<WarunkiTransakcjiEditor>(112);
                                    contentBuilder.AddComponentParameter(113, "Model", invoiceModel.Fa);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Dane dodatkowe
                            itemsBuilder.OpenComponent<TabItem>(115);
                            itemsBuilder.AddAttribute(116, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(117);
                                headerBuilder.AddComponentParameter(118, "Text", localizer["Invoice_AdditionalData"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(119, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<DaneDodatkoweEditor>(120);
                                    contentBuilder.AddComponentParameter(121, "Model", invoiceModel.Fa);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Stopka
                            itemsBuilder.OpenComponent<TabItem>(123);
                            itemsBuilder.AddAttribute(124, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(125);
                                headerBuilder.AddComponentParameter(126, "Text", localizer["Invoice_Footer"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(127, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    // Footer is bound two-way like the authorized entity, so a
                                    // footer created or removed in the editor is written back to
                                    // the model.
                                    contentBuilder.OpenComponent<StopkaEditor>(128);
                                    contentBuilder.AddComponentParameter(129, "Model", invoiceModel.Stopka);
                                    contentBuilder.AddComponentParameter(130, "ModelChanged",
                                        EventCallback.Factory.Create<FakturaStopka>(this, value => invoiceModel!.Stopka = value));
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Załącznik
                            itemsBuilder.OpenComponent<TabItem>(132);
                            itemsBuilder.AddAttribute(133, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(134);
                                headerBuilder.AddComponentParameter(135, "Text", localizer["Invoice_Attachment"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(136, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                if (invoiceModel != null)
                                {
                                    contentBuilder.OpenComponent<ZalacznikEditor>(137);
                                    // The attachment editor receives the whole invoice instead of
                                    // one section.
                                    contentBuilder.AddComponentParameter(138, "FakturaModel", invoiceModel);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();

                            // Podgląd
                            itemsBuilder.OpenComponent<TabItem>(140);
                            itemsBuilder.AddAttribute(141, "ChildContent", (RenderFragment)(headerBuilder =>
                            {
                                headerBuilder.OpenComponent<TabHeader>(142);
                                headerBuilder.AddComponentParameter(143, "Text", localizer["Invoice_Preview"].Value);
                                headerBuilder.CloseComponent();
                            }));
                            itemsBuilder.AddAttribute(144, "ContentTemplate", (RenderFragment)(contentBuilder =>
                            {
                                // While OnTabSelecting is working, a labelled spinner takes the
                                // place of the viewer.
                                if (isGeneratingPreview)
                                {
                                    contentBuilder.OpenComponent<SfSpinner>(145);
                                    contentBuilder.AddComponentParameter(146, "Visible", true);
                                    contentBuilder.AddComponentParameter(147, "Label", localizer["Invoice_GeneratingPreview"].Value);
                                    contentBuilder.CloseComponent();
                                }
                                else
                                {
                                    // Shows the last built previewHtml, which may be the HTML
                                    // alone, the HTML after a validation warning, or an error box.
                                    contentBuilder.OpenComponent<InvoiceViewerComponent>(148);
                                    contentBuilder.AddComponentParameter(149, "InvoiceHtmlContent", previewHtml);
                                    contentBuilder.CloseComponent();
                                }
                            }));
                            itemsBuilder.CloseComponent();
                        }));
                        tabBuilder.CloseComponent();
                    }));
                    formBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }
            else
            {
                // Reached when loading ended without a model, for example when the record is
                // missing, its XML is empty or deserialization failed.
                builder.OpenElement(150, "div");
                builder.AddAttribute(151, "class", "alert alert-danger");
                builder.AddContent(152, localizer["Invoice_FailedToLoadInvoiceData"].Value);
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Nested attribute type used on the class as
        /// InvoiceEditorPage.InteractiveServerRenderMode; applying it gives the page interactive
        /// server rendering, which its event handlers and NavigationLock need.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            /// <summary>
            /// Every use of the attribute resolves to the built-in InteractiveServer mode.
            /// </summary>
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
