/*
 * Edits the buyer part of an FA3 invoice, a FakturaPodmiot2 passed in as Model, by building its
 * render tree in code rather than from Razor markup. Identification data goes to a nested
 * Podmiot2DaneIdentyfikacyjneEditor, and the main and optional correspondence addresses go to
 * AdresEditor. The EORI, client and buyer numbers, two flag checkboxes and up to three contact
 * cards are rendered here through two shared helpers. Each input writes straight into Model
 * through a setter callback, so there is no separate form state, and wrapper properties translate
 * between the model's enums and the booleans or strings the controls use. OnInitialized must run
 * before rendering so that the nested identification and address objects exist and the identifier
 * type is derived from the fields already filled.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Cards;
using Syncfusion.Blazor.Inputs;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3
{
    public class NabywcaEditor : ComponentBase
    {
        /// <summary>
        /// Added as a bare attribute on every element rendered here, so stylesheet rules scoped
        /// with the same attribute match this hand-built markup; it has to stay equal to the scope
        /// the stylesheet uses.
        /// </summary>
        private const string CssScope = "b-3ybijqtvf6";

        /// <summary>
        /// Filled in OnInitialized with every TKodyKrajowUe value, in enum declaration order.
        /// </summary>
        private List<TKodyKrajowUe> KodyKrajowUEOptions { get; set; } = new();
        
        /// <summary>
        /// One entry per IdentifierType with localized text, built in OnInitialized.
        /// </summary>
        private List<IdentifierTypeOption> IdentifierTypeOptions { get; set; } = new();
        /// <summary>
        /// Backing field for SelectedIdentifierType. OnInitialized writes it directly, so setting
        /// the initial value does not run the clearing logic in the property setter.
        /// </summary>
        private IdentifierType selectedIdentifierType;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; }

        [Inject]
        private IStringLocalizer<JallevioResource> Localizer { get; set; }

        [Parameter]
        public FakturaPodmiot2 Model { get; set; }

        public class IdentifierTypeOption
        {
            public IdentifierType Value { get; set; }
            public string Text { get; set; } = string.Empty;
        }

        public enum IdentifierType
        {
            Nip = 0,
            VatUe = 1,
            Inny = 2,
            Brak = 3
        }

        private bool hasCorrespondenceAddress;
        /// <summary>
        /// The getter recomputes the flag from Model.AdresKoresp on every read, so the field only
        /// mirrors the model and picks up an address set elsewhere. Checking creates an empty
        /// TAdres_2, and ??= keeps any existing one. Unchecking discards the address entirely, so
        /// unchecking and then re-checking starts from a blank address.
        /// </summary>
        private bool HasCorrespondenceAddress
        {
            get
            {
                hasCorrespondenceAddress = Model.AdresKoresp != null;
                return hasCorrespondenceAddress;
            }
            set
            {
                hasCorrespondenceAddress = value;
                if (hasCorrespondenceAddress)
                {
                    Model.AdresKoresp ??= new TAdres_2();
                }
                else
                {
                    Model.AdresKoresp = null;
                }
            }
        }

        /// <summary>
        /// Exposes the address country as its enum name. The getter returns an empty string when
        /// Adres is null, and a value that does not parse, or a missing Adres, leaves the model
        /// unchanged.
        /// </summary>
        private string AdresKodKraju
        {
            get => Model.Adres?.KodKraju.ToString() ?? string.Empty;
            set
            {
                if (Model.Adres != null && Enum.TryParse<TKodKraju>(value, out var kodKraju))
                {
                    Model.Adres.KodKraju = kodKraju;
                }
            }
        }

        /// <summary>
        /// Works like AdresKodKraju for the correspondence address, except that the getter yields
        /// null rather than an empty string when there is no such address.
        /// </summary>
        private string? KorespKodKraju
        {
            get => Model.AdresKoresp?.KodKraju.ToString();
            set
            {
                if (Model.AdresKoresp != null && Enum.TryParse<TKodKraju>(value, out var kodKraju))
                {
                    Model.AdresKoresp.KodKraju = kodKraju;
                }
            }
        }

        /// <summary>
        /// Reads and writes DaneIdentyfikacyjne directly, so it relies on OnInitialized having
        /// created that object.
        /// </summary>
        private TKodyKrajowUe? KodUe
        {
            get => Model.DaneIdentyfikacyjne.KodUe;
            set => Model.DaneIdentyfikacyjne.KodUe = value;
        }

        /// <summary>
        /// Unlike the two address country properties, a value that does not parse as TKodKraju sets
        /// KodKraju to null instead of keeping the old value.
        /// </summary>
        private string InnyKodKraju
        {
            get => Model.DaneIdentyfikacyjne.KodKraju?.ToString() ?? null;
            set
            {
                if (Enum.TryParse<TKodKraju>(value, out var kodKraju))
                {
                    Model.DaneIdentyfikacyjne.KodKraju = kodKraju;
                }
                else
                {
                    Model.DaneIdentyfikacyjne.KodKraju = null;
                }
            }
        }

        /// <summary>
        /// A change first wipes all six identifier fields, so switching from Nip to VatUe drops the
        /// entered NIP. Choosing Brak then sets BrakId to TWybor1._1. Assigning the current value
        /// again does nothing and keeps the fields.
        /// </summary>
        private IdentifierType SelectedIdentifierType
        {
            get => selectedIdentifierType;
            set
            {
                if (selectedIdentifierType != value)
                {
                    selectedIdentifierType = value;
                    ClearIdentifierFields();

                    if (value == IdentifierType.Brak)
                    {
                        Model.DaneIdentyfikacyjne.BrakId = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1._1;
                    }
                }
            }
        }

        /// <summary>
        /// Model is dereferenced here without a null check, so the parent must supply it before
        /// initialization.
        /// </summary>
        protected override void OnInitialized()
        {
            // Ensure nested objects are initialized
            Model.DaneIdentyfikacyjne ??= new TPodmiot2();
            // Both objects must exist before GetInitialIdentifierType reads DaneIdentyfikacyjne
            // and before the nested editors receive them. Objects that already exist are kept.
            Model.Adres ??= new TAdres_2();

            // Initialize dropdown options
            IdentifierTypeOptions = Enum.GetValues<IdentifierType>()
                .Select(e => new IdentifierTypeOption { Value = e, Text = GetIdentifierTypeText(e)})
                .ToList();

            KodyKrajowUEOptions = Enum.GetValues<TKodyKrajowUe>().ToList();

            // Determine initial identifier type based on model
            selectedIdentifierType = GetInitialIdentifierType();

            base.OnInitialized();
        }

        /// <summary>
        /// Checks the groups in a fixed priority: NIP, then EU VAT (code or number), then other
        /// (country or number), then BrakId. For example, a model with both Nip and NrVatUe filled
        /// yields Nip. A model with nothing filled also yields Nip.
        /// </summary>
        private IdentifierType GetInitialIdentifierType()
        {
            if (!string.IsNullOrEmpty(Model.DaneIdentyfikacyjne.Nip))
                return IdentifierType.Nip;
            
            if (Model.DaneIdentyfikacyjne.KodUe.HasValue || !string.IsNullOrEmpty(Model.DaneIdentyfikacyjne.NrVatUe))
                return IdentifierType.VatUe;
            
            if (Model.DaneIdentyfikacyjne.KodKraju != null || !string.IsNullOrEmpty(Model.DaneIdentyfikacyjne.NrId))
                return IdentifierType.Inny;
            
            if (Model.DaneIdentyfikacyjne.BrakId.HasValue)
                return IdentifierType.Brak;
            
            return IdentifierType.Nip;
        }

        /// <summary>
        /// Also nulls BrakId, so after a type change only the fields of the newly chosen type can
        /// carry values.
        /// </summary>
        private void ClearIdentifierFields()
        {
            Model.DaneIdentyfikacyjne.Nip = null;
            Model.DaneIdentyfikacyjne.KodUe = null;
            Model.DaneIdentyfikacyjne.NrVatUe = null;
            Model.DaneIdentyfikacyjne.KodKraju = null;
            Model.DaneIdentyfikacyjne.NrId = null;
            Model.DaneIdentyfikacyjne.BrakId = null;
        }

        /// <summary>
        /// Returns an empty string for any value outside the four named members.
        /// </summary>
        private string GetIdentifierTypeText(IdentifierType type)
        {
            return type switch
            {
                IdentifierType.Nip => Localizer["Invoice_Nip"],
                IdentifierType.VatUe => Localizer["Invoice_VatUe"],
                IdentifierType.Inny => Localizer["Invoice_OtherIdentifier"],
                IdentifierType.Brak => Localizer["Invoice_NoIdentifier"],
                _ => ""
            };
        }

        /// <summary>
        /// Caps the list at three, so with three contacts a call does nothing. This matches the
        /// Disabled state of the add button in BuildRenderTree. DaneKontaktowe must be non-null,
        /// since Count is read here and during rendering.
        /// </summary>
        private void AddContact()
        {
            if (Model.DaneKontaktowe.Count < 3)
            {
                Model.DaneKontaktowe.Add(new FakturaPodmiot2DaneKontaktowe());
            }
        }

        /// <summary>
        /// Called from the remove button of the card built for this exact contact instance.
        /// </summary>
        private void RemoveContact(FakturaPodmiot2DaneKontaktowe contact)
        {
            Model.DaneKontaktowe.Remove(contact);
        }

        /// <summary>
        /// Only Item1 reads as checked, and any other stored value shows as unchecked. Unchecking
        /// writes Item2 explicitly rather than clearing the field.
        /// </summary>
        private bool IsJST
        {
            get => Model.Jst == FakturaPodmiot2Jst.Item1;
            set => Model.Jst = value ? FakturaPodmiot2Jst.Item1 : FakturaPodmiot2Jst.Item2;
        }

        /// <summary>
        /// Uses the same mapping as IsJST for the Gv field.
        /// </summary>
        private bool IsGV
        {
            get => Model.Gv == FakturaPodmiot2Gv.Item1;
            set => Model.Gv = value ? FakturaPodmiot2Gv.Item1 : FakturaPodmiot2Gv.Item2;
        }

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer can match frames between renders. A
        /// null Model renders nothing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Model == null)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.AddAttribute(2, CssScope);

            // Left column: identification, address, numbers and flags
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-6");
            builder.AddAttribute(5, CssScope);

            builder.OpenComponent<Podmiot2DaneIdentyfikacyjneEditor>(6);
            // The nested editor receives the same instance, so its edits land directly in this
            // model.
            builder.AddComponentParameter(7, "Model", Model.DaneIdentyfikacyjne);
            builder.CloseComponent();

            // Raw markup does not go through AddAttribute, so the scope attribute is concatenated
            // into the tag text.
            builder.AddMarkupContent(8, "<hr " + CssScope + ">");

            builder.OpenElement(9, "h5");
            builder.AddAttribute(10, CssScope);
            builder.AddContent(11, localizer["Invoice_Buyer"].Value);
            builder.CloseElement();

            // Adres is created in OnInitialized, so this block is skipped only if Adres was set to
            // null afterwards.
            if (Model.Adres != null)
            {
                builder.OpenComponent<AdresEditor>(12);
                builder.AddComponentParameter(13, "Model", Model.Adres);
                builder.CloseComponent();
            }

            builder.AddMarkupContent(14, "<hr " + CssScope + ">");

            builder.OpenElement(15, "h5");
            builder.AddAttribute(16, CssScope);
            builder.AddContent(17, localizer["Common_SaveChanges"].Value);
            builder.CloseElement();

            // Each helper call numbers its own frames from 0. Wrapping each call in a region keeps
            // those numbers from colliding with this method's numbers and with the other helper
            // calls.
            builder.OpenRegion(18);
            RenderTextBoxGroup(builder, "form-group", "nr-eori",
                localizer["Invoice_EoriNumber"], localizer["Invoice_EnterEoriNumber"],
                Model.NrEori, value => Model.NrEori = value, () => Model.NrEori);
            builder.CloseRegion();

            builder.OpenRegion(19);
            RenderTextBoxGroup(builder, "form-group", "nr-klienta",
                localizer["Invoice_ClientNumber"], localizer["Invoice_EnterClientNumber"],
                Model.NrKlienta, value => Model.NrKlienta = value, () => Model.NrKlienta);
            builder.CloseRegion();

            builder.OpenRegion(20);
            RenderTextBoxGroup(builder, "form-group", "id-nabywcy",
                localizer["Invoice_BuyerId"], localizer["Invoice_EnterBuyerId"],
                Model.IdNabywcy, value => Model.IdNabywcy = value, () => Model.IdNabywcy);
            builder.CloseRegion();

            builder.OpenRegion(21);
            // The lambdas go through IsJST, so the checkbox stores the enum values rather than a
            // bool.
            RenderCheckBoxGroup(builder, localizer["Invoice_LocalGovernmentUnit"],
                IsJST, value => IsJST = value, () => IsJST);
            builder.CloseRegion();

            builder.OpenRegion(22);
            RenderCheckBoxGroup(builder, localizer["Invoice_VatGroupMember"],
                IsGV, value => IsGV = value, () => IsGV);
            builder.CloseRegion();

            builder.CloseElement();

            // Right column: correspondence address and contacts
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "col-md-6");
            builder.AddAttribute(25, CssScope);

            builder.OpenElement(26, "h5");
            builder.AddAttribute(27, CssScope);
            builder.AddContent(28, localizer["Invoice_CorrespondenceAddress"].Value);
            builder.CloseElement();

            builder.OpenRegion(29);
            // Toggling runs the HasCorrespondenceAddress setter, which creates or drops
            // Model.AdresKoresp. The re-render that follows the callback then shows or hides the
            // editor below.
            RenderCheckBoxGroup(builder, localizer["Invoice_OtherCorrespondenceAddress"],
                HasCorrespondenceAddress, value => HasCorrespondenceAddress = value, () => HasCorrespondenceAddress);
            builder.CloseRegion();

            if (HasCorrespondenceAddress && Model.AdresKoresp != null)
            {
                builder.OpenComponent<AdresEditor>(30);
                builder.AddComponentParameter(31, "Model", Model.AdresKoresp);
                builder.CloseComponent();
            }

            builder.AddMarkupContent(32, "<hr " + CssScope + ">");

            builder.OpenElement(33, "h5");
            builder.AddAttribute(34, CssScope);
            builder.AddContent(35, localizer["Invoice_ContactDetails"].Value);
            builder.CloseElement();

            // Every card reuses sequence numbers 36 to 40 and no key is set, so cards are matched
            // by position between renders. The foreach variable is fresh on each iteration, so
            // each fragment captures its own contact.
            foreach (var contact in Model.DaneKontaktowe)
            {
                builder.OpenElement(36, "div");
                builder.AddAttribute(37, "class", "mb-3");
                builder.AddAttribute(38, CssScope);
                builder.OpenComponent<SfCard>(39);
                builder.AddAttribute(40, "ChildContent", (RenderFragment)(cardBuilder => RenderContactCard(cardBuilder, contact)));
                builder.CloseComponent();
                builder.CloseElement();
            }

            builder.OpenComponent<SfButton>(41);
            // The callback's receiver is this component, so after AddContact runs, this component
            // re-renders and the new card appears.
            builder.AddComponentParameter(42, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddContact));
            builder.AddComponentParameter(43, "Disabled", Model.DaneKontaktowe.Count >= 3);
            builder.AddComponentParameter(44, "CssClass", "e-btn e-primary");
            builder.AddAttribute(45, "ChildContent", (RenderFragment)(contentBuilder =>
                contentBuilder.AddContent(0, localizer["Invoice_AddContact"].Value)));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs inside the SfCard child fragment, so sequence numbers restart at 0 in that builder.
        /// </summary>
        private void RenderContactCard(RenderTreeBuilder builder, FakturaPodmiot2DaneKontaktowe contact)
        {
            builder.OpenComponent<CardHeader>(0);
            builder.AddComponentParameter(1, "Title", localizer["Invoice_Contact"].Value);
            builder.CloseComponent();

            builder.OpenComponent<CardContent>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenRegion(0);
                // Contact fields pass no id, so the label gets no for attribute and the text box
                // gets no ID.
                RenderTextBoxGroup(contentBuilder, "form-group", null,
                    localizer["Invoice_Email"], localizer["Invoice_EnterEmailAddress"],
                    contact.Email, value => contact.Email = value, () => contact.Email);
                contentBuilder.CloseRegion();

                contentBuilder.OpenRegion(1);
                RenderTextBoxGroup(contentBuilder, "form-group contact-phone-group", null,
                    localizer["Invoice_Phone"], localizer["Invoice_EnterPhoneNumber"],
                    contact.Telefon, value => contact.Telefon = value, () => contact.Telefon);
                contentBuilder.CloseRegion();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CardFooter>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(footerBuilder =>
            {
                footerBuilder.OpenComponent<SfButton>(0);
                // The lambda closes over this card's contact, so the button removes that instance
                // only.
                footerBuilder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveContact(contact)));
                footerBuilder.AddComponentParameter(2, "CssClass", "e-danger e-btn e-btn-mt");
                footerBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(buttonBuilder =>
                    buttonBuilder.AddContent(0, localizer["Invoice_RemoveContact"].Value)));
                footerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Mimics a two-way binding on an SfTextBox. value supplies the current text, setter runs
        /// on each change through an EventCallback on this component, and expression identifies the
        /// bound member for form validation.
        /// </summary>
        private void RenderTextBoxGroup(RenderTreeBuilder builder, string cssClass, string? id, string label,
            string placeholder, string value, Action<string> setter, Expression<Func<string>> expression)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, CssScope);

            builder.OpenElement(3, "label");
            // id is optional; without it the label and the text box are not linked through for and
            // ID.
            if (id != null)
            {
                builder.AddAttribute(4, "for", id);
            }
            builder.AddAttribute(5, CssScope);
            builder.AddContent(6, label);
            builder.CloseElement();

            builder.OpenComponent<SfTextBox>(7);
            if (id != null)
            {
                builder.AddComponentParameter(8, "ID", id);
            }
            builder.AddComponentParameter(9, "Placeholder", placeholder);
            builder.AddComponentParameter(10, "Value", value);
            builder.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<string>(this, setter));
            builder.AddComponentParameter(12, "ValueExpression", expression);
            builder.CloseComponent();

            builder.CloseElement();
        }

        /// <summary>
        /// Uses the same binding pattern for SfCheckBox&lt;bool&gt; through Checked, CheckedChanged
        /// and CheckedExpression. The label text goes to the control itself instead of into a
        /// separate label element.
        /// </summary>
        private void RenderCheckBoxGroup(RenderTreeBuilder builder, string label, bool value,
            Action<bool> setter, Expression<Func<bool>> expression)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-group");
            builder.AddAttribute(2, CssScope);

            builder.OpenComponent<SfCheckBox<bool>>(3);
            builder.AddComponentParameter(4, "Label", label);
            builder.AddComponentParameter(5, "Checked", value);
            builder.AddComponentParameter(6, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setter));
            builder.AddComponentParameter(7, "CheckedExpression", expression);
            builder.CloseComponent();

            builder.CloseElement();
        }
    }
}
