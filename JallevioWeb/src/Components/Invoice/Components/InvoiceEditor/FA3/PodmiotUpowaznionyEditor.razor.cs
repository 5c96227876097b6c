/*
 * Renders and edits one optional authorized entity of an FA3 invoice, bound two-way through
 * PodmiotUpowazniony and PodmiotUpowaznionyChanged. When the parameter is null, only an add button
 * is drawn. AddNewPodmiot and RemovePodmiot hand a fresh object or null to the parent through the
 * callback, and the parent must pass it back in as the parameter for the form to appear or
 * disappear. Once an entity is present, every text box, the role drop-down and the contact and
 * correspondence-address buttons change that same object in place, so those edits reach the
 * parent's reference without the callback. The markup is built by hand in BuildRenderTree and uses
 * ValidationMessage components, which need a cascading EditContext from an enclosing form.
 */
using System.Linq.Expressions;
using Jallevio.Application.KSeF.FA_3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Cards;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3;

/// <summary>
/// Derives from ComponentBase directly and overrides BuildRenderTree instead of using Razor markup,
/// so every frame and its sequence number is written in C# below.
/// </summary>
public class PodmiotUpowaznionyEditor : ComponentBase
{
    /// <summary>
    /// Used once at initialization for the role labels, and on every render for headings, labels,
    /// placeholders and button text.
    /// </summary>
    [Inject]
    private IStringLocalizer<Jallevio.Web.Locales.JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Null means there is no authorized entity, and the render shows only the add button. The
    /// object is a class instance that the field bindings below mutate directly, so the parent sees
    /// those edits through its own reference.
    /// </summary>
    [Parameter]
    public FakturaPodmiotUpowazniony? PodmiotUpowazniony { get; set; }

    /// <summary>
    /// Raised only when the whole entity is created or removed, carrying the new object or null.
    /// Individual field edits do not raise it.
    /// </summary>
    [Parameter]
    public EventCallback<FakturaPodmiotUpowazniony?> PodmiotUpowaznionyChanged { get; set; }

    /// <summary>
    /// Built once in OnInitialized and passed as the drop-down's data source, so the labels stay as
    /// they were localized at that moment.
    /// </summary>
    private List<RoleOption> RoleOptions { get; set; } = new();

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Initialize role options
        RoleOptions = Enum.GetValues(typeof(TRolaPodmiotuUpowaznionego))
            .Cast<TRolaPodmiotuUpowaznionego>()
            .Select(e => new RoleOption { Value = e, Text = GetRoleText(e) })
            .ToList();
    }

    /// <summary>
    /// Builds an entity whose identification data and main address are already allocated.
    /// BuildRenderTree reads DaneIdentyfikacyjne without a null check and shows the address fields
    /// only when Adres is not null. Nothing is stored here: the object takes effect only once the
    /// parent assigns it back to PodmiotUpowazniony.
    /// </summary>
    private async Task AddNewPodmiot()
    {
        var newPodmiot = new FakturaPodmiotUpowazniony
        {
            DaneIdentyfikacyjne = new TPodmiot1(),
            Adres = new TAdres_2()
        };
        await PodmiotUpowaznionyChanged.InvokeAsync(newPodmiot);
    }

    /// <summary>
    /// Drops the whole entity, including its contacts and both addresses, by reporting null. The
    /// parent must pass null back for the add button to reappear.
    /// </summary>
    private async Task RemovePodmiot()
    {
        await PodmiotUpowaznionyChanged.InvokeAsync(null);
    }

    /// <summary>
    /// Appends an empty contact only while fewer than three exist. With a count of 2 it adds the
    /// third, after which the add-contact button is disabled by the matching Count &gt;= 3 check in
    /// the render. With no entity it does nothing. The click's re-render then draws a card for the
    /// new entry.
    /// </summary>
    private void AddContact()
    {
        if (PodmiotUpowazniony != null && PodmiotUpowazniony.DaneKontaktowe.Count < 3)
        {
            PodmiotUpowazniony.DaneKontaktowe.Add(new FakturaPodmiotUpowaznionyDaneKontaktowe());
        }
    }

    /// <summary>
    /// Removes the first entry in DaneKontaktowe that is equal to the given contact. It runs from a
    /// button click after rendering has finished, not inside the foreach that built the cards, so
    /// the list is not modified while it is being enumerated.
    /// </summary>
    private void RemoveContact(FakturaPodmiotUpowaznionyDaneKontaktowe contact)
    {
        if (PodmiotUpowazniony != null)
        {
            PodmiotUpowazniony.DaneKontaktowe.Remove(contact);
        }
    }

    /// <summary>
    /// Maps the three known roles to localized labels. Any other value falls back to the enum
    /// member's name, so a role added to the enum still appears in the list, but without a
    /// translated label.
    /// </summary>
    private string GetRoleText(TRolaPodmiotuUpowaznionego role) => role switch
    {
        TRolaPodmiotuUpowaznionego.Item1 => localizer["Invoice_EnforcementAuthority"],
        TRolaPodmiotuUpowaznionego.Item2 => localizer["Invoice_CourtBailiff"],
        TRolaPodmiotuUpowaznionego.Item3 => localizer["Invoice_TaxRepresentative"],
        _ => role.ToString()
    };

    /// <summary>
    /// Text shown in the main country box: the name of the KodKraju enum value, or an empty string
    /// when there is no entity or no main address. KodKraju is a non-nullable enum, so an address
    /// that was never given a code shows its default value.
    /// </summary>
    private string GetAdresKodKraju()
    {
        return PodmiotUpowazniony?.Adres?.KodKraju.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Writes the typed text back only if it parses as a TKodKraju. Otherwise the stored code is
    /// left unchanged. The Enum.TryParse overload used here is case-sensitive, so text that differs
    /// from a member name only in letter case is rejected.
    /// </summary>
    private void SetAdresKodKraju(string value)
    {
        if (PodmiotUpowazniony?.Adres != null && Enum.TryParse<TKodKraju>(value, out var kodKraju))
        {
            PodmiotUpowazniony.Adres.KodKraju = kodKraju;
        }
    }

    /// <summary>
    /// Same as GetAdresKodKraju, but for the optional correspondence address, which stays null
    /// until its add button is pressed.
    /// </summary>
    private string GetAdresKorespKodKraju()
    {
        return PodmiotUpowazniony?.AdresKoresp?.KodKraju.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Same parsing rule as SetAdresKodKraju. It does nothing while AdresKoresp is null.
    /// </summary>
    private void SetAdresKorespKodKraju(string value)
    {
        if (PodmiotUpowazniony?.AdresKoresp != null && Enum.TryParse<TKodKraju>(value, out var kodKraju))
        {
            PodmiotUpowazniony.AdresKoresp.KodKraju = kodKraju;
        }
    }

    /// <summary>
    /// Emits the whole UI through RenderTreeBuilder. Each sequence number is a literal tied to its
    /// source position, which lets the renderer match frames between renders. Frames inside the
    /// contacts loop reuse the same numbers on every iteration, as one code position should.
    /// Renumbering them or reusing a number at a different position disturbs that matching.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h3");
        builder.AddContent(1, localizer["Invoice_AuthorizedEntity"].Value);
        builder.CloseElement();

        // With no entity, draw only the add button and return before any element below is opened,
        // so the open and close calls stay balanced.
        if (PodmiotUpowazniony == null)
        {
            builder.OpenComponent<SfButton>(2);
            // Creating the callback with this as the receiver re-renders this component after
            // AddNewPodmiot completes. The form itself appears only once the parent returns the
            // new object as the parameter.
            builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNewPodmiot));
            builder.AddComponentParameter(4, "CssClass", "e-btn e-primary");
            // Syncfusion components take their inner content as a RenderFragment, which writes the
            // button text into a nested builder with its own frames.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(buttonContent =>
                buttonContent.AddContent(6, localizer["Invoice_AddAuthorizedEntity"].Value)));
            builder.CloseComponent();
            return;
        }

        // Outer wrapper for the entity card. It is closed by the last CloseElement in this method.
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "mb-3");
        builder.OpenComponent<SfCard>(9);
        // Header, content and footer are nested fragments rendered by the card. They use
        // PodmiotUpowazniony without null checks and rely on the early return above.
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<CardHeader>(11);
            card.AddComponentParameter(12, "Title", localizer["Invoice_AuthorizedEntityData"].Value);
            card.CloseComponent();

            card.OpenComponent<CardContent>(13);
            card.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(15, "div");
                content.AddAttribute(16, "class", "row");

                // Left column: identification, role and contacts
                content.OpenElement(17, "div");
                content.AddAttribute(18, "class", "col-md-6");

                content.OpenElement(19, "h5");
                content.AddContent(20, localizer["Invoice_IdentificationData"].Value);
                content.CloseElement();

                content.OpenElement(21, "div");
                content.AddAttribute(22, "class", "form-group");
                content.OpenElement(23, "label");
                content.AddContent(24, localizer["Invoice_NipIdentifier"].Value);
                content.CloseElement();
                // Each field follows one pattern. Value shows the current property, ValueChanged
                // writes the new text straight into the entity, and ValueExpression names the same
                // property, so the input and the ValidationMessage beneath it refer to one field
                // of the form's EditContext.
                content.OpenComponent<SfTextBox>(25);
                content.AddComponentParameter(26, "Placeholder", localizer["Invoice_EnterNip"].Value);
                content.AddComponentParameter(27, "Value", PodmiotUpowazniony.DaneIdentyfikacyjne.Nip);
                // A callback created with this as the receiver makes the component re-render after
                // every change.
                content.AddComponentParameter(28, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.DaneIdentyfikacyjne.Nip = value));
                content.AddComponentParameter(29, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.DaneIdentyfikacyjne.Nip));
                content.CloseComponent();
                // ValidationMessage needs a cascading EditContext, so this component must sit
                // inside an EditForm or another provider of one. Without it, rendering throws.
                content.OpenComponent<ValidationMessage<string>>(30);
                content.AddComponentParameter(31, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.DaneIdentyfikacyjne.Nip));
                content.CloseComponent();
                content.CloseElement();

                content.OpenElement(32, "div");
                content.AddAttribute(33, "class", "form-group");
                content.OpenElement(34, "label");
                content.AddContent(35, localizer["Invoice_Name"].Value);
                content.CloseElement();
                content.OpenComponent<SfTextBox>(36);
                content.AddComponentParameter(37, "Placeholder", localizer["Invoice_EnterFullName"].Value);
                content.AddComponentParameter(38, "Value", PodmiotUpowazniony.DaneIdentyfikacyjne.Nazwa);
                content.AddComponentParameter(39, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.DaneIdentyfikacyjne.Nazwa = value));
                content.AddComponentParameter(40, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.DaneIdentyfikacyjne.Nazwa));
                content.CloseComponent();
                content.OpenComponent<ValidationMessage<string>>(41);
                content.AddComponentParameter(42, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.DaneIdentyfikacyjne.Nazwa));
                content.CloseComponent();
                content.CloseElement();

                content.OpenElement(43, "div");
                content.AddAttribute(44, "class", "form-group");
                content.OpenElement(45, "label");
                content.AddContent(46, localizer["Invoice_EoriNumber"].Value);
                content.CloseElement();
                content.OpenComponent<SfTextBox>(47);
                content.AddComponentParameter(48, "Placeholder", localizer["Invoice_EnterEoriNumber"].Value);
                // Unlike the NIP and the name, the EORI number is a property of the entity itself,
                // not of DaneIdentyfikacyjne.
                content.AddComponentParameter(49, "Value", PodmiotUpowazniony.NrEori);
                content.AddComponentParameter(50, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.NrEori = value));
                content.AddComponentParameter(51, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.NrEori));
                content.CloseComponent();
                content.OpenComponent<ValidationMessage<string>>(52);
                content.AddComponentParameter(53, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.NrEori));
                content.CloseComponent();
                content.CloseElement();

                // A raw horizontal rule separating the identification fields from the role
                // section.
                content.AddMarkupContent(54, "<hr>");
                content.OpenElement(55, "h5");
                content.AddContent(56, localizer["Invoice_Role"].Value);
                content.CloseElement();

                content.OpenElement(57, "div");
                content.AddAttribute(58, "class", "form-group");
                content.OpenElement(59, "label");
                content.AddContent(60, localizer["Invoice_ChooseRole"].Value);
                content.CloseElement();
                // The generic arguments are the bound value type and the item type. The bound
                // value is the RolaPu enum itself, and RoleOptions supplies the choices.
                content.OpenComponent<SfDropDownList<TRolaPodmiotuUpowaznionego, RoleOption>>(61);
                content.AddComponentParameter(62, "DataSource", RoleOptions);
                content.AddComponentParameter(63, "Placeholder", localizer["Invoice_ChooseRoleFromList"].Value);
                // RolaPu is a non-nullable enum, so an untouched entity holds the enum's default
                // value rather than an empty selection.
                content.AddComponentParameter(64, "Value", PodmiotUpowazniony.RolaPu);
                content.AddComponentParameter(65, "ValueChanged", EventCallback.Factory.Create<TRolaPodmiotuUpowaznionego>(this, value => PodmiotUpowazniony.RolaPu = value));
                content.AddComponentParameter(66, "ValueExpression", (Expression<Func<TRolaPodmiotuUpowaznionego>>)(() => PodmiotUpowazniony.RolaPu));
                content.AddAttribute(67, "ChildContent", (RenderFragment)(dropDown =>
                {
                    // Maps the list's value and text to the Value and Text properties of
                    // RoleOption by name. These strings must match those property names.
                    dropDown.OpenComponent<DropDownListFieldSettings>(68);
                    dropDown.AddComponentParameter(69, "Value", "Value");
                    dropDown.AddComponentParameter(70, "Text", "Text");
                    dropDown.CloseComponent();
                }));
                content.CloseComponent();
                content.OpenComponent<ValidationMessage<TRolaPodmiotuUpowaznionego>>(71);
                content.AddComponentParameter(72, "For", (Expression<Func<TRolaPodmiotuUpowaznionego>>)(() => PodmiotUpowazniony.RolaPu));
                content.CloseComponent();
                content.CloseElement();

                content.AddMarkupContent(73, "<hr>");
                content.OpenElement(74, "h5");
                content.AddContent(75, localizer["Invoice_ContactDetails"].Value);
                content.CloseElement();

                // One card per contact. Since C# 5 the foreach variable is fresh on each
                // iteration, so each card's bindings and remove button capture their own contact.
                foreach (var currentContact in PodmiotUpowazniony.DaneKontaktowe)
                {
                    content.OpenElement(76, "div");
                    content.AddAttribute(77, "class", "mb-3");
                    content.OpenComponent<SfCard>(78);
                    content.AddAttribute(79, "ChildContent", (RenderFragment)(contactCard =>
                    {
                        contactCard.OpenComponent<CardHeader>(80);
                        contactCard.AddComponentParameter(81, "Title", localizer["Invoice_Contact"].Value);
                        contactCard.CloseComponent();

                        contactCard.OpenComponent<CardContent>(82);
                        contactCard.AddAttribute(83, "ChildContent", (RenderFragment)(contactContent =>
                        {
                            contactContent.OpenElement(84, "div");
                            contactContent.AddAttribute(85, "class", "form-group");
                            contactContent.OpenElement(86, "label");
                            contactContent.AddContent(87, localizer["Invoice_Email"].Value);
                            contactContent.CloseElement();
                            contactContent.OpenComponent<SfTextBox>(88);
                            contactContent.AddComponentParameter(89, "Placeholder", localizer["Invoice_EnterEmailAddress"].Value);
                            contactContent.AddComponentParameter(90, "Value", currentContact.EmailPu);
                            contactContent.AddComponentParameter(91, "ValueChanged", EventCallback.Factory.Create<string>(this, value => currentContact.EmailPu = value));
                            contactContent.AddComponentParameter(92, "ValueExpression", (Expression<Func<string>>)(() => currentContact.EmailPu));
                            contactContent.CloseComponent();
                            contactContent.OpenComponent<ValidationMessage<string>>(93);
                            contactContent.AddComponentParameter(94, "For", (Expression<Func<string>>)(() => currentContact.EmailPu));
                            contactContent.CloseComponent();
                            contactContent.CloseElement();

                            contactContent.OpenElement(95, "div");
                            contactContent.AddAttribute(96, "class", "form-group");
                            contactContent.OpenElement(97, "label");
                            contactContent.AddContent(98, localizer["Invoice_Phone"].Value);
                            contactContent.CloseElement();
                            contactContent.OpenComponent<SfTextBox>(99);
                            contactContent.AddComponentParameter(100, "Placeholder", localizer["Invoice_EnterPhoneNumber"].Value);
                            contactContent.AddComponentParameter(101, "Value", currentContact.TelefonPu);
                            contactContent.AddComponentParameter(102, "ValueChanged", EventCallback.Factory.Create<string>(this, value => currentContact.TelefonPu = value));
                            contactContent.AddComponentParameter(103, "ValueExpression", (Expression<Func<string>>)(() => currentContact.TelefonPu));
                            contactContent.CloseComponent();
                            contactContent.OpenComponent<ValidationMessage<string>>(104);
                            contactContent.AddComponentParameter(105, "For", (Expression<Func<string>>)(() => currentContact.TelefonPu));
                            contactContent.CloseComponent();
                            contactContent.CloseElement();
                        }));
                        contactCard.CloseComponent();

                        contactCard.OpenComponent<CardFooter>(106);
                        contactCard.AddAttribute(107, "ChildContent", (RenderFragment)(contactFooter =>
                        {
                            contactFooter.OpenComponent<SfButton>(108);
                            // Passes the captured contact to RemoveContact. The click then
                            // re-renders this component, which drops that card.
                            contactFooter.AddComponentParameter(109, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveContact(currentContact)));
                            contactFooter.AddComponentParameter(110, "CssClass", "e-danger e-btn e-btn-mt");
                            contactFooter.AddAttribute(111, "ChildContent", (RenderFragment)(buttonContent =>
                                buttonContent.AddContent(112, localizer["Invoice_RemoveContact"].Value)));
                            contactFooter.CloseComponent();
                        }));
                        contactCard.CloseComponent();
                    }));
                    content.CloseComponent();
                    content.CloseElement();
                }

                // The add-contact button is disabled at three contacts, matching the limit
                // AddContact enforces itself. The disabled state is recomputed only when this
                // component renders.
                content.OpenComponent<SfButton>(113);
                content.AddComponentParameter(114, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => AddContact()));
                content.AddComponentParameter(115, "Disabled", PodmiotUpowazniony.DaneKontaktowe.Count >= 3);
                content.AddComponentParameter(116, "CssClass", "e-btn e-primary");
                content.AddAttribute(117, "ChildContent", (RenderFragment)(buttonContent =>
                    buttonContent.AddContent(118, localizer["Invoice_AddContact"].Value)));
                content.CloseComponent();

                content.CloseElement();

                // Right column: addresses
                content.OpenElement(119, "div");
                content.AddAttribute(120, "class", "col-md-6");

                content.OpenElement(121, "h5");
                content.AddContent(122, localizer["Invoice_Address"].Value);
                content.CloseElement();

                // Main address fields appear only when Adres exists. AddNewPodmiot always creates
                // one, but if the parent supplies an entity whose Adres is null, only the heading
                // shows here, and this editor offers no way to create the address.
                if (PodmiotUpowazniony.Adres != null)
                {
                    content.OpenElement(123, "div");
                    content.AddAttribute(124, "class", "form-group");
                    content.OpenElement(125, "label");
                    content.AddContent(126, localizer["Invoice_CountryCode"].Value);
                    content.CloseElement();
                    // The country code is entered as free text and converted through
                    // GetAdresKodKraju and SetAdresKodKraju, because the property is an enum. This
                    // box has no ValueExpression, so only the message below is tied to KodKraju.
                    content.OpenComponent<SfTextBox>(127);
                    content.AddComponentParameter(128, "Value", GetAdresKodKraju());
                    content.AddComponentParameter(129, "ValueChanged", EventCallback.Factory.Create<string>(this, val => SetAdresKodKraju(val)));
                    content.AddComponentParameter(130, "Placeholder", localizer["Invoice_EnterCountryCode"].Value);
                    content.CloseComponent();
                    // The message is typed to TKodKraju to match the enum property it watches.
                    // Text that fails to parse sets nothing, so the parse failure itself does not
                    // produce a message here.
                    content.OpenComponent<ValidationMessage<TKodKraju>>(131);
                    content.AddComponentParameter(132, "For", (Expression<Func<TKodKraju>>)(() => PodmiotUpowazniony.Adres.KodKraju));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(133, "div");
                    content.AddAttribute(134, "class", "form-group");
                    content.OpenElement(135, "label");
                    content.AddContent(136, localizer["Invoice_AddressLine1"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(137);
                    content.AddComponentParameter(138, "Placeholder", localizer["Invoice_StreetHouseNumber"].Value);
                    content.AddComponentParameter(139, "Value", PodmiotUpowazniony.Adres.AdresL1);
                    content.AddComponentParameter(140, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.Adres.AdresL1 = value));
                    content.AddComponentParameter(141, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.AdresL1));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(142);
                    content.AddComponentParameter(143, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.AdresL1));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(144, "div");
                    content.AddAttribute(145, "class", "form-group");
                    content.OpenElement(146, "label");
                    content.AddContent(147, localizer["Invoice_AddressLine2"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(148);
                    content.AddComponentParameter(149, "Placeholder", localizer["Invoice_PostalCodeCity"].Value);
                    content.AddComponentParameter(150, "Value", PodmiotUpowazniony.Adres.AdresL2);
                    content.AddComponentParameter(151, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.Adres.AdresL2 = value));
                    content.AddComponentParameter(152, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.AdresL2));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(153);
                    content.AddComponentParameter(154, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.AdresL2));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(155, "div");
                    content.AddAttribute(156, "class", "form-group");
                    content.OpenElement(157, "label");
                    content.AddContent(158, localizer["Invoice_Gln"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(159);
                    content.AddComponentParameter(160, "Placeholder", localizer["Invoice_EnterGln"].Value);
                    content.AddComponentParameter(161, "Value", PodmiotUpowazniony.Adres.Gln);
                    content.AddComponentParameter(162, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.Adres.Gln = value));
                    content.AddComponentParameter(163, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.Gln));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(164);
                    content.AddComponentParameter(165, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.Adres.Gln));
                    content.CloseComponent();
                    content.CloseElement();
                }

                content.AddMarkupContent(166, "<hr>");
                content.OpenElement(167, "h5");
                content.AddContent(168, localizer["Invoice_CorrespondenceAddressOptional"].Value);
                content.CloseElement();

                // The correspondence address is optional. While it is null, a button creates an
                // empty TAdres_2 in place, and the click's re-render then replaces the button with
                // the fields below.
                if (PodmiotUpowazniony.AdresKoresp == null)
                {
                    content.OpenComponent<SfButton>(169);
                    content.AddComponentParameter(170, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => PodmiotUpowazniony.AdresKoresp = new TAdres_2()));
                    content.AddAttribute(171, "ChildContent", (RenderFragment)(buttonContent =>
                        buttonContent.AddContent(172, localizer["Invoice_AddCorrespondenceAddress"].Value)));
                    content.CloseComponent();
                }
                else
                {
                    content.OpenElement(173, "div");
                    content.AddAttribute(174, "class", "form-group");
                    content.OpenElement(175, "label");
                    content.AddContent(176, localizer["Invoice_CountryCode"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(177);
                    // Uses the correspondence-address pair of converters, so parsing and display
                    // follow the same rules as the main country code.
                    content.AddComponentParameter(178, "Value", GetAdresKorespKodKraju());
                    content.AddComponentParameter(179, "ValueChanged", EventCallback.Factory.Create<string>(this, val => SetAdresKorespKodKraju(val)));
                    content.AddComponentParameter(180, "Placeholder", localizer["Invoice_EnterCountryCode"].Value);
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<TKodKraju>>(181);
                    content.AddComponentParameter(182, "For", (Expression<Func<TKodKraju>>)(() => PodmiotUpowazniony.AdresKoresp.KodKraju));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(183, "div");
                    content.AddAttribute(184, "class", "form-group");
                    content.OpenElement(185, "label");
                    content.AddContent(186, localizer["Invoice_AddressLine1"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(187);
                    content.AddComponentParameter(188, "Placeholder", localizer["Invoice_StreetHouseNumber"].Value);
                    content.AddComponentParameter(189, "Value", PodmiotUpowazniony.AdresKoresp.AdresL1);
                    content.AddComponentParameter(190, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.AdresKoresp.AdresL1 = value));
                    content.AddComponentParameter(191, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.AdresL1));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(192);
                    content.AddComponentParameter(193, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.AdresL1));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(194, "div");
                    content.AddAttribute(195, "class", "form-group");
                    content.OpenElement(196, "label");
                    content.AddContent(197, localizer["Invoice_AddressLine2"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(198);
                    content.AddComponentParameter(199, "Placeholder", localizer["Invoice_PostalCodeCity"].Value);
                    content.AddComponentParameter(200, "Value", PodmiotUpowazniony.AdresKoresp.AdresL2);
                    content.AddComponentParameter(201, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.AdresKoresp.AdresL2 = value));
                    content.AddComponentParameter(202, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.AdresL2));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(203);
                    content.AddComponentParameter(204, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.AdresL2));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenElement(205, "div");
                    content.AddAttribute(206, "class", "form-group");
                    content.OpenElement(207, "label");
                    content.AddContent(208, localizer["Invoice_Gln"].Value);
                    content.CloseElement();
                    content.OpenComponent<SfTextBox>(209);
                    content.AddComponentParameter(210, "Placeholder", localizer["Invoice_EnterGln"].Value);
                    content.AddComponentParameter(211, "Value", PodmiotUpowazniony.AdresKoresp.Gln);
                    content.AddComponentParameter(212, "ValueChanged", EventCallback.Factory.Create<string>(this, value => PodmiotUpowazniony.AdresKoresp.Gln = value));
                    content.AddComponentParameter(213, "ValueExpression", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.Gln));
                    content.CloseComponent();
                    content.OpenComponent<ValidationMessage<string>>(214);
                    content.AddComponentParameter(215, "For", (Expression<Func<string>>)(() => PodmiotUpowazniony.AdresKoresp.Gln));
                    content.CloseComponent();
                    content.CloseElement();

                    content.OpenComponent<SfButton>(216);
                    // Setting AdresKoresp to null discards every value typed into these fields.
                    // The next render shows the add button again.
                    content.AddComponentParameter(217, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => PodmiotUpowazniony.AdresKoresp = null));
                    content.AddComponentParameter(218, "CssClass", "e-danger e-btn");
                    content.AddAttribute(219, "ChildContent", (RenderFragment)(buttonContent =>
                        buttonContent.AddContent(220, localizer["Invoice_RemoveCorrespondenceAddress"].Value)));
                    content.CloseComponent();
                }

                // Closes the right column, then the row opened at the top of the card content.
                content.CloseElement();
                content.CloseElement();
            }));
            card.CloseComponent();

            // The footer button removes the whole entity through RemovePodmiot, which reports null
            // to the parent.
            card.OpenComponent<CardFooter>(221);
            card.AddAttribute(222, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<SfButton>(223);
                footer.AddComponentParameter(224, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RemovePodmiot));
                footer.AddComponentParameter(225, "CssClass", "e-danger e-btn");
                footer.AddAttribute(226, "ChildContent", (RenderFragment)(buttonContent =>
                    buttonContent.AddContent(227, localizer["Invoice_RemoveAuthorizedEntity"].Value)));
                footer.CloseComponent();
            }));
            card.CloseComponent();
        }));
        // Closes the card component and then the wrapper div, in the reverse of the order they
        // were opened.
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Item type for the role drop-down, pairing a role with the label computed by GetRoleText. Its
    /// property names are referenced as strings by DropDownListFieldSettings, so renaming them
    /// breaks the mapping.
    /// </summary>
    public class RoleOption
    {
        public TRolaPodmiotuUpowaznionego Value { get; set; }

        public string Text { get; set; } = string.Empty;
    }
}
