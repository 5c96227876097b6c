/*
 * Edits the list of additional invoice parties (FakturaPodmiot3) in place, drawing its form by
 * hand in BuildRenderTree instead of from Razor markup. OnInitialized builds the drop-down option
 * lists and seeds two side dictionaries, keyed by party object, that hold each party's chosen
 * identifier kind and whether it uses a custom role. Each render draws one card per party: the
 * identifier fields shown depend on the chosen kind, followed by role, share, EORI, client number,
 * address and contacts. UI callbacks write straight into the model objects and keep the
 * dictionaries in step. Parties are capped at 100 and contacts at 3 per party, both in the add
 * methods and in the disabled state of their buttons.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;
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

public class InnePodmiotyEditor : ComponentBase
{
    /// <summary>
    /// Read by Translate, so it supplies every label, placeholder and button text in the render
    /// tree.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; }
    /// <summary>
    /// The collection is mutated directly by AddNewPodmiot and RemovePodmiot, so the caller's
    /// collection sees the changes and any collection-changed listener is notified.
    /// </summary>
    [Parameter] public ObservableCollection<FakturaPodmiot3> Podmioty { get; set; } = new();
    /// <summary>
    /// UI-only state that is not stored on the model: which identifier kind the party's drop-down
    /// shows. Entries are added in OnInitialized and AddNewPodmiot and dropped in RemovePodmiot; a
    /// party without an entry falls back to Nip.
    /// </summary>
    private Dictionary<FakturaPodmiot3, IdentifierType> selectedIdentifierTypes = new();
    /// <summary>
    /// True when the party uses a free-text role (RolaInna/OpisRoli) instead of a listed role
    /// (Rola). A missing entry reads as false.
    /// </summary>
    private Dictionary<FakturaPodmiot3, bool> isCustomRole = new();

    // Dodane właściwości dla list rozwijanych
    private List<IdentifierTypeOption> IdentifierTypeOptions { get; set; } = new();
    /// <summary>
    /// All members of the EU country-code enum, fed to the VAT UE country drop-down as both value
    /// and text.
    /// </summary>
    private List<TKodyKrajowUe> KodyKrajowUEOptions { get; set; } = new();
    /// <summary>
    /// Listed roles for the role drop-down; each text comes from the member's Description
    /// attribute, or from its name if it has none.
    /// </summary>
    private List<RoleOption> RoleOptions { get; set; } = new();

    /// <summary>
    /// Used only in OnInitialized, to replace the built-in identifier option texts with localized
    /// ones.
    /// </summary>
    [Inject]
    private IStringLocalizer<JallevioResource> Localizer { get; set; }

    /// <summary>
    /// Sets up options and side state once. Parties added to Podmioty later by other code get no
    /// dictionary entries, so they start as Nip and non-custom through the GetValueOrDefault
    /// fallbacks.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Guards against a caller passing null explicitly, which would bypass the property
        // initializer; the loop below and every later method expect a non-null collection.
        if (Podmioty == null)
        {
            Podmioty = new ObservableCollection<FakturaPodmiot3>();
        }

        // Inicjalizacja list rozwijanych
        IdentifierTypeOptions = Enum.GetValues(typeof(IdentifierType)).Cast<IdentifierType>()
            .Select(e => new IdentifierTypeOption { Value = e, Text = GetIdentifierTypeText(e) })
            .ToList();
        // Overwrites the built-in texts from GetIdentifierTypeText with localized strings. An enum
        // member with no case here keeps its built-in text.
        foreach (var option in IdentifierTypeOptions)
        {
            switch (option.Value)
            {
                case IdentifierType.Nip:
                    option.Text = Localizer["Invoice_Nip"];
                    break;
                case IdentifierType.IdWew:
                    option.Text = Localizer["Invoice_InternalId"];
                    break;
                case IdentifierType.VatUe:
                    option.Text = Localizer["Invoice_VatUe"];
                    break;
                case IdentifierType.Inny:
                    option.Text = Localizer["Invoice_OtherIdentifier"];
                    break;
                case IdentifierType.Brak:
                    option.Text = Localizer["Invoice_NoIdentifier"];
                    break;
                default:
                    break;
            }
        }

        // Needs no separate text list, because the drop-down binds the enum values themselves.
        KodyKrajowUEOptions = Enum.GetValues(typeof(TKodyKrajowUe)).Cast<TKodyKrajowUe>().ToList();

        RoleOptions = Enum.GetValues(typeof(TRolaPodmiotu3)).Cast<TRolaPodmiotu3>()
            .Select(e => new RoleOption { Value = e, Text = GetRoleText(e) })
            .ToList();

        // Inicjalizacja selectedIdentifierTypes dla istniejących podmiotów w kolekcji
        foreach (var podmiot in Podmioty)
        {
            // Works out the kind from whichever identifier fields the saved party already has
            // filled, so an existing invoice opens with the matching fields visible.
            selectedIdentifierTypes[podmiot] = GetInitialIdentifierType(podmiot);
            // A party that already has the RolaInna marker set opens in custom-role mode.
            isCustomRole[podmiot] = podmiot.RolaInna.HasValue;
        }
    }

    /// <summary>
    /// Ignored once 100 parties exist; the add button in BuildRenderTree is disabled at the same
    /// count.
    /// </summary>
    private void AddNewPodmiot()
    {
        if (Podmioty.Count < 100)
        {
            // The nested identification and address objects are created up front, because the
            // identifier setters and the address section dereference them without null checks.
            var newPodmiot = new FakturaPodmiot3
            {
                DaneIdentyfikacyjne = new TPodmiot3(),
                Adres = new TAdres_2()
            };
            Podmioty.Add(newPodmiot);
            // Matches the Nip fallback used elsewhere, so a new party opens showing the NIP field.
            selectedIdentifierTypes[newPodmiot] = IdentifierType.Nip;
            isCustomRole[newPodmiot] = false;
        }
    }

    /// <summary>
    /// Removes the party from all three stores so the dictionaries keep no entries for parties that
    /// are gone.
    /// </summary>
    private void RemovePodmiot(FakturaPodmiot3 podmiot)
    {
        Podmioty.Remove(podmiot);
        selectedIdentifierTypes.Remove(podmiot);
        isCustomRole.Remove(podmiot);
    }

    /// <summary>
    /// Keeps the two role representations mutually exclusive. Switching to custom clears Rola and
    /// sets the RolaInna marker; switching back clears the marker and the description. OpisRoli is
    /// kept on the way to custom, so a description typed earlier is not lost.
    /// </summary>
    private void OnRoleTypeChange(FakturaPodmiot3 podmiot, bool isCustom)
    {
        isCustomRole[podmiot] = isCustom;
        if (isCustom)
        {
            podmiot.Rola = null;
            podmiot.RolaInna = TWybor1._1;
        }
        else
        {
            podmiot.RolaInna = null;
            podmiot.OpisRoli = null;
        }
    }

    /// <summary>
    /// Falls back to Nip for parties that have no dictionary entry.
    /// </summary>
    private IdentifierType GetSelectedIdentifierType(FakturaPodmiot3 podmiot)
    {
        return selectedIdentifierTypes.GetValueOrDefault(podmiot, IdentifierType.Nip);
    }

    /// <summary>
    /// Runs only when the kind actually changes, because changing it wipes every identifier field.
    /// Example: going from Nip to VatUe discards an entered NIP. A party with no entry reads as Nip
    /// (the enum default), so choosing Nip for it does nothing.
    /// </summary>
    private void SetSelectedIdentifierType(FakturaPodmiot3 podmiot, IdentifierType type)
    {
        if (selectedIdentifierTypes.GetValueOrDefault(podmiot) != type)
        {
            selectedIdentifierTypes[podmiot] = type;
            ClearIdentifierFields(podmiot);
            // Brak has no input fields, so the only way it reaches the model is the BrakId marker
            // set here after the clear.
            if (type == IdentifierType.Brak)
            {
                podmiot.DaneIdentyfikacyjne.BrakId = TWybor1._1;
            }
        }
    }

    /// <summary>
    /// Checks the fields in a fixed priority order and returns the first match. For example, a
    /// party with both Nip and KodKraju filled resolves to Nip. A party with nothing filled also
    /// resolves to Nip.
    /// </summary>
    private IdentifierType GetInitialIdentifierType(FakturaPodmiot3 podmiot)
    {
        if(!string.IsNullOrEmpty(podmiot.DaneIdentyfikacyjne.Nip))
            return IdentifierType.Nip;
        if(!string.IsNullOrEmpty(podmiot.DaneIdentyfikacyjne.IdWew))
            return IdentifierType.IdWew;
        if(podmiot.DaneIdentyfikacyjne.KodUe != null || !string.IsNullOrEmpty(podmiot.DaneIdentyfikacyjne.NrVatUe))
            return IdentifierType.VatUe;
        if(podmiot.DaneIdentyfikacyjne.KodKraju != null || !string.IsNullOrEmpty(podmiot.DaneIdentyfikacyjne.NrId))
            return IdentifierType.Inny;
        if(podmiot.DaneIdentyfikacyjne.BrakId != null)
            return IdentifierType.Brak;
        return IdentifierType.Nip;
    }

    /// <summary>
    /// Resets all identifier variants together, including BrakId, so no fields from an earlier kind
    /// remain on the model after a switch.
    /// </summary>
    private void ClearIdentifierFields(FakturaPodmiot3 podmiot)
    {
        podmiot.DaneIdentyfikacyjne.Nip = null;
        podmiot.DaneIdentyfikacyjne.IdWew = null;
        podmiot.DaneIdentyfikacyjne.KodUe = null;
        podmiot.DaneIdentyfikacyjne.NrVatUe = null;
        podmiot.DaneIdentyfikacyjne.KodKraju = null;
        podmiot.DaneIdentyfikacyjne.NrId = null;
        podmiot.DaneIdentyfikacyjne.BrakId = null;
    }

    /// <summary>
    /// Built-in labels that OnInitialized replaces with localized text for every member it handles.
    /// </summary>
    private string GetIdentifierTypeText(IdentifierType type)
    {
        return type switch
        {
            IdentifierType.Nip => "NIP",
            IdentifierType.IdWew => "ID wewnętrzny",
            IdentifierType.VatUe => "VAT UE",
            IdentifierType.Inny => "Inny identyfikator",
            IdentifierType.Brak => "Brak identyfikatora",
            _ => ""
        };
    }

    private bool GetIsCustomRole(FakturaPodmiot3 podmiot)
    {
        return isCustomRole.GetValueOrDefault(podmiot);
    }

    /// <summary>
    /// Every change goes through OnRoleTypeChange so the model role fields are rewritten along with
    /// the flag.
    /// </summary>
    private void SetIsCustomRole(FakturaPodmiot3 podmiot, bool value)
    {
        OnRoleTypeChange(podmiot, value);
    }

    /// <summary>
    /// At most three contacts per party; the add button is disabled at that count. Expects
    /// DaneKontaktowe to be a non-null list.
    /// </summary>
    private void AddContact(FakturaPodmiot3 podmiot)
    {
        if(podmiot.DaneKontaktowe.Count < 3)
        {
            podmiot.DaneKontaktowe.Add(new FakturaPodmiot3DaneKontaktowe());
        }
    }

    private void RemoveContact(FakturaPodmiot3 podmiot, FakturaPodmiot3DaneKontaktowe contact)
    {
        podmiot.DaneKontaktowe.Remove(contact);
    }

    /// <summary>
    /// Uses reflection on the enum field named by the value. Because the values come from
    /// Enum.GetValues, GetMember always finds a member, so taking index 0 is safe here.
    /// </summary>
    private string GetRoleText(TRolaPodmiotu3 role)
    {
        var type = typeof(TRolaPodmiotu3);
        var memInfo = type.GetMember(role.ToString());
        var attributes = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attributes.Length > 0 ? ((DescriptionAttribute)attributes[0]).Description : role.ToString();
    }

    /// <summary>
    /// Shows the address country code as its enum member name, or an empty string when the address
    /// is null.
    /// </summary>
    private string GetAdresKodKraju(FakturaPodmiot3 podmiot)
    {
        return podmiot.Adres?.KodKraju.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Text that does not parse exactly as a member name leaves the previous code unchanged; the
    /// field only changes when a valid member is typed.
    /// </summary>
    private void SetAdresKodKraju(FakturaPodmiot3 podmiot, string value)
    {
        if (podmiot.Adres != null)
        {
            if (Enum.TryParse<TKodKraju>(value, out var result))
            {
                podmiot.Adres.KodKraju = result;
            }
        }
    }

    /// <summary>
    /// KodKraju here is nullable, so an unset value turns into an empty string through
    /// Nullable.ToString.
    /// </summary>
    private string GetInnyKodKraju(FakturaPodmiot3 podmiot)
    {
        return podmiot.DaneIdentyfikacyjne?.KodKraju.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Unlike the address setter, unparseable text clears the code to null, and the validation
    /// message for KodKraju then shows it as missing.
    /// </summary>
    private void SetInnyKodKraju(FakturaPodmiot3 podmiot, string value)
    {
        if (Enum.TryParse<TKodKraju>(value, out var result))
        {
            podmiot.DaneIdentyfikacyjne.KodKraju = result;
        }
        else
        {
            podmiot.DaneIdentyfikacyjne.KodKraju = null;
        }
    }

    /// <summary>
    /// Draws a heading and one card per party, then the add button. The nested lambdas run when the
    /// card components render their child content, so they capture per-party values rather than the
    /// loop variable.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h3");
        builder.AddContent(2, Translate("Invoice_OtherEntities"));
        builder.CloseElement();

        // Only the heading is drawn, and no add button, if the collection is null at render time.
        if (Podmioty == null)
        {
            return;
        }

        foreach (var podmiot in Podmioty)
        {
            // Per-iteration copy captured by the card, content and remove-button lambdas.
            var currentPodmiot = podmiot;
            // Passed to BuildPodmiotContent to build the id linking the identifier-type label to
            // its drop-down.
            var uniqueId = Guid.NewGuid().ToString();

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "mb-3");
            builder.OpenComponent<SfCard>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(8);
                cardBuilder.AddAttribute(9, "Title", Translate("Invoice_ThirdPartyData"));
                cardBuilder.CloseComponent();

                cardBuilder.OpenComponent<CardContent>(11);
                cardBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(contentBuilder => BuildPodmiotContent(contentBuilder, currentPodmiot, uniqueId)));
                cardBuilder.CloseComponent();

                // Higher sequence numbers than anything in the card content, so footer frames
                // always come after the content in diffing order.
                cardBuilder.OpenComponent<CardFooter>(353);
                cardBuilder.AddAttribute(354, "ChildContent", (RenderFragment)(footerBuilder =>
                    BuildButton(footerBuilder, 355, () => RemovePodmiot(currentPodmiot), "e-danger e-btn", "Invoice_RemoveEntity")));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        // Disabled at 100 parties, matching the guard in AddNewPodmiot.
        BuildButton(builder, 360, AddNewPodmiot, "e-btn e-primary", "Invoice_AddAnotherEntity", Podmioty.Count >= 100);
    }

    /// <summary>
    /// Builds a two-column layout. The left column holds identification, role, share, EORI and
    /// client number; the right holds address and contacts. Sequence numbers rise in source order,
    /// and each helper call reserves a block, such as a region or n, n+1, n+2, so the numbers never
    /// overlap.
    /// </summary>
    private void BuildPodmiotContent(RenderTreeBuilder builder, FakturaPodmiot3 currentPodmiot, string uniqueId)
    {
        var dane = currentPodmiot.DaneIdentyfikacyjne;

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "row");

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "col-md-6");

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "form-group");
        builder.OpenElement(22, "label");
        builder.AddAttribute(23, "for", "identifier-type-" + uniqueId);
        builder.AddContent(25, Translate("Invoice_IdentifierType"));
        builder.CloseElement();
        builder.OpenComponent<SfDropDownList<IdentifierType, IdentifierTypeOption>>(27);
        builder.AddAttribute(28, "Value", GetSelectedIdentifierType(currentPodmiot));
        // Through the EventCallback the component re-renders after the change, so the switch below
        // shows the fields of the newly chosen kind.
        builder.AddAttribute(29, "ValueChanged", EventCallback.Factory.Create<IdentifierType>(this, type => SetSelectedIdentifierType(currentPodmiot, type)));
        builder.AddAttribute(30, "DataSource", IdentifierTypeOptions);
        builder.AddAttribute(31, "ID", "identifier-type-" + uniqueId);
        // Maps the drop-down to the Value and Text properties of IdentifierTypeOption.
        builder.AddAttribute(32, "ChildContent", (RenderFragment)(fieldsBuilder => BuildFieldSettings(fieldsBuilder, 33)));
        builder.CloseComponent();
        builder.CloseElement();

        // Brak has no case, so choosing it shows no identifier inputs; only the BrakId marker set
        // in SetSelectedIdentifierType records it.
        switch (GetSelectedIdentifierType(currentPodmiot))
        {
            case IdentifierType.Nip:
                BuildTextField(builder, 36, "Invoice_Nip", "Invoice_EnterNip", dane.Nip, value => dane.Nip = value, () => dane.Nip);
                break;
            case IdentifierType.IdWew:
                BuildTextField(builder, 51, "Invoice_InternalId", "Invoice_EnterInternalId", dane.IdWew, value => dane.IdWew = value, () => dane.IdWew);
                break;
            case IdentifierType.VatUe:
                // One expression object serves both the drop-down's ValueExpression and its
                // ValidationMessage, so both refer to the same model field.
                Expression<Func<TKodyKrajowUe?>> kodUeExpression = () => dane.KodUe;
                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "form-group");
                builder.OpenElement(69, "label");
                builder.AddContent(71, Translate("Invoice_SelectUeCountryCode"));
                builder.CloseElement();
                builder.OpenComponent<SfDropDownList<TKodyKrajowUe?, TKodyKrajowUe>>(73);
                builder.AddAttribute(74, "DataSource", KodyKrajowUEOptions);
                builder.AddAttribute(75, "Placeholder", Translate("Invoice_SelectUeCountryCode"));
                builder.AddAttribute(76, "Value", dane.KodUe);
                builder.AddAttribute(77, "ValueChanged", EventCallback.Factory.Create<TKodyKrajowUe?>(this, value => dane.KodUe = value));
                builder.AddAttribute(78, "ValueExpression", kodUeExpression);
                builder.CloseComponent();
                BuildValidationMessage(builder, 80, kodUeExpression);
                builder.CloseElement();

                BuildTextField(builder, 83, "Invoice_EnterVatUeNumber", "Invoice_EnterVatUeNumber", dane.NrVatUe, value => dane.NrVatUe = value, () => dane.NrVatUe);
                break;
            case IdentifierType.Inny:
                builder.OpenElement(98, "div");
                builder.AddAttribute(99, "class", "form-group");
                builder.OpenElement(101, "label");
                builder.AddContent(103, Translate("Invoice_CountryCode"));
                builder.CloseElement();
                // The country code for the other-identifier option is typed as free text and
                // parsed by SetInnyKodKraju, not picked from a list.
                builder.OpenComponent<SfTextBox>(105);
                builder.AddAttribute(106, "Value", GetInnyKodKraju(currentPodmiot));
                builder.AddAttribute(107, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SetInnyKodKraju(currentPodmiot, value)));
                builder.AddAttribute(108, "Placeholder", Translate("Invoice_EnterCountryCode"));
                builder.CloseComponent();
                // The explicit type argument matches the nullable KodKraju on the identification
                // data.
                BuildValidationMessage<TKodKraju?>(builder, 110, () => dane.KodKraju);
                builder.CloseElement();

                BuildTextField(builder, 113, "Invoice_EnterIdentificationNumber", "Invoice_EnterIdentificationNumber", dane.NrId, value => dane.NrId = value, () => dane.NrId);
                break;
        }

        // The name field is shown whatever identifier kind is chosen.
        BuildTextField(builder, 128, "Invoice_EnterFullName", "Invoice_EnterFullName", dane.Nazwa, value => dane.Nazwa = value, () => dane.Nazwa);

        builder.AddMarkupContent(143, "<hr>");
        builder.OpenElement(144, "h5");
        builder.AddContent(146, Translate("Invoice_SelectRole"));
        builder.CloseElement();

        builder.OpenElement(148, "div");
        builder.AddAttribute(149, "class", "form-group");
        builder.OpenComponent<SfCheckBox<bool>>(151);
        builder.AddAttribute(152, "Label", Translate("Invoice_CustomRole"));
        builder.AddAttribute(153, "Checked", GetIsCustomRole(currentPodmiot));
        // Syncfusion's ChangeEventArgs is fully qualified to keep it apart from the Blazor
        // ChangeEventArgs in Microsoft.AspNetCore.Components.
        builder.AddAttribute(154, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Buttons.ChangeEventArgs<bool>>(this, args => SetIsCustomRole(currentPodmiot, args.Checked)));
        builder.CloseComponent();
        builder.CloseElement();

        // Reads the dictionary flag, not RolaInna, so the shown input follows the checkbox state.
        if (isCustomRole.GetValueOrDefault(currentPodmiot))
        {
            BuildTextField(builder, 155, "Invoice_RoleDescription", "Invoice_RoleDescription", currentPodmiot.OpisRoli, value => currentPodmiot.OpisRoli = value, () => currentPodmiot.OpisRoli);
        }
        else
        {
            Expression<Func<TRolaPodmiotu3?>> rolaExpression = () => currentPodmiot.Rola;
            builder.OpenElement(170, "div");
            builder.AddAttribute(171, "class", "form-group");
            builder.OpenElement(173, "label");
            builder.AddContent(175, Translate("Invoice_SelectRole"));
            builder.CloseElement();
            builder.OpenComponent<SfDropDownList<TRolaPodmiotu3?, RoleOption>>(177);
            builder.AddAttribute(178, "DataSource", RoleOptions);
            builder.AddAttribute(179, "Placeholder", Translate("Invoice_SelectRole"));
            builder.AddAttribute(180, "Value", currentPodmiot.Rola);
            builder.AddAttribute(181, "ValueChanged", EventCallback.Factory.Create<TRolaPodmiotu3?>(this, value => currentPodmiot.Rola = value));
            builder.AddAttribute(182, "ValueExpression", rolaExpression);
            // Uses sequences 184 to 186 for the field-settings child, so the validation message
            // starts at 188.
            builder.AddAttribute(183, "ChildContent", (RenderFragment)(fieldsBuilder => BuildFieldSettings(fieldsBuilder, 184)));
            builder.CloseComponent();
            BuildValidationMessage(builder, 188, rolaExpression);
            builder.CloseElement();
        }

        Expression<Func<decimal?>> udzialExpression = () => currentPodmiot.Udzial;
        builder.OpenElement(190, "div");
        builder.AddAttribute(191, "class", "form-group");
        builder.OpenElement(193, "label");
        builder.AddContent(195, Translate("Invoice_SharePercentage"));
        builder.CloseElement();
        // Share is a nullable decimal kept between 0 and 100, shown with six decimal places by the
        // n6 format.
        builder.OpenComponent<SfNumericTextBox<decimal?>>(197);
        builder.AddAttribute(198, "Format", "n6");
        builder.AddAttribute(199, "Min", (decimal?)0m);
        builder.AddAttribute(200, "Max", (decimal?)100m);
        builder.AddAttribute(201, "Placeholder", Translate("Invoice_EnterSharePercentage"));
        builder.AddAttribute(202, "Value", currentPodmiot.Udzial);
        builder.AddAttribute(203, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => currentPodmiot.Udzial = value));
        builder.AddAttribute(204, "ValueExpression", udzialExpression);
        builder.CloseComponent();
        BuildValidationMessage(builder, 206, udzialExpression);
        builder.CloseElement();

        BuildTextField(builder, 209, "Invoice_EoriNumber", "Invoice_EnterEoriNumber", currentPodmiot.NrEori, value => currentPodmiot.NrEori = value, () => currentPodmiot.NrEori);
        BuildTextField(builder, 225, "Invoice_ClientNumber", "Invoice_EnterClientNumber", currentPodmiot.NrKlienta, value => currentPodmiot.NrKlienta = value, () => currentPodmiot.NrKlienta);

        builder.CloseElement();

        builder.OpenElement(241, "div");
        builder.AddAttribute(242, "class", "col-md-6");
        builder.OpenElement(244, "h5");
        builder.AddContent(246, Translate("Invoice_Address"));
        builder.CloseElement();

        // Parties loaded without an address object show only the Address heading; new parties
        // always get one in AddNewPodmiot.
        if (currentPodmiot.Adres != null)
        {
            var adres = currentPodmiot.Adres;
            builder.OpenElement(247, "div");
            builder.AddAttribute(248, "class", "form-group");
            builder.OpenElement(250, "label");
            builder.AddContent(252, Translate("Invoice_CountryCode"));
            builder.CloseElement();
            builder.OpenComponent<SfTextBox>(254);
            builder.AddAttribute(255, "Value", GetAdresKodKraju(currentPodmiot));
            builder.AddAttribute(256, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SetAdresKodKraju(currentPodmiot, value)));
            builder.AddAttribute(257, "Placeholder", Translate("Invoice_EnterCountryCode"));
            builder.CloseComponent();
            // The address KodKraju is typed as the non-nullable TKodKraju, unlike the nullable one
            // on the identification data.
            BuildValidationMessage<TKodKraju>(builder, 259, () => currentPodmiot.Adres.KodKraju);
            builder.CloseElement();

            BuildTextField(builder, 262, "Invoice_AddressLine1", "Invoice_EnterStreetAddress", adres.AdresL1, value => currentPodmiot.Adres.AdresL1 = value, () => currentPodmiot.Adres.AdresL1);
            BuildTextField(builder, 278, "Invoice_AddressLine2", "Invoice_EnterPostalCodeCity", adres.AdresL2, value => currentPodmiot.Adres.AdresL2 = value, () => currentPodmiot.Adres.AdresL2);
        }

        builder.AddMarkupContent(293, "<hr>");
        builder.OpenElement(294, "h5");
        builder.AddContent(296, Translate("Invoice_ContactDetails"));
        builder.CloseElement();

        // Each contact is drawn as its own card, with a remove button that captures both the party
        // and the contact.
        foreach (var contact in currentPodmiot.DaneKontaktowe)
        {
            var currentContact = contact;
            builder.OpenElement(297, "div");
            builder.AddAttribute(298, "class", "mb-3");
            builder.OpenComponent<SfCard>(300);
            builder.AddAttribute(301, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(302);
                cardBuilder.AddAttribute(303, "Title", Translate("Invoice_Contact"));
                cardBuilder.CloseComponent();

                cardBuilder.OpenComponent<CardContent>(305);
                cardBuilder.AddAttribute(306, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    BuildTextField(contentBuilder, 307, "Invoice_Email", "Invoice_EnterEmailAddress", currentContact.Email, value => currentContact.Email = value, () => currentContact.Email);
                    BuildTextField(contentBuilder, 323, "Invoice_Phone", "Invoice_EnterPhoneNumber", currentContact.Telefon, value => currentContact.Telefon = value, () => currentContact.Telefon, "form-group contact-phone-group");
                }));
                cardBuilder.CloseComponent();

                cardBuilder.OpenComponent<CardFooter>(339);
                cardBuilder.AddAttribute(340, "ChildContent", (RenderFragment)(footerBuilder =>
                    BuildButton(footerBuilder, 341, () => RemoveContact(currentPodmiot, currentContact), "e-danger e-btn e-btn-mt", "Invoice_RemoveContact")));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        // Disabled at three contacts, matching the limit in AddContact.
        BuildButton(builder, 346, () => AddContact(currentPodmiot), "e-btn e-primary", "Invoice_AddContact", currentPodmiot.DaneKontaktowe.Count >= 3);

        // Closes the right column and then the row opened at the top of this method.
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Draws a labelled Syncfusion text box with a validation message. The region gives the inner
    /// frames their own local sequence numbers 0 to 10, so callers only need to space their
    /// sequence arguments apart.
    /// </summary>
    private void BuildTextField(RenderTreeBuilder builder, int sequence, string labelKey, string placeholderKey, string value, Action<string> setValue, Expression<Func<string>> valueExpression, string cssClass = "form-group")
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        builder.OpenElement(2, "label");
        builder.AddContent(3, Translate(labelKey));
        builder.CloseElement();
        builder.OpenComponent<SfTextBox>(4);
        builder.AddAttribute(5, "Placeholder", Translate(placeholderKey));
        builder.AddAttribute(6, "Value", value);
        builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        // ValueExpression identifies the model field for the form's validation, and the validation
        // message below uses the same expression.
        builder.AddAttribute(8, "ValueExpression", valueExpression);
        builder.CloseComponent();
        // Takes local sequences 9 and 10 inside the region.
        BuildValidationMessage(builder, 9, valueExpression);
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Uses two consecutive sequence numbers, so the caller must leave the next number free.
    /// ValidationMessage needs a cascading EditContext, so this content must be rendered inside a
    /// form that provides one.
    /// </summary>
    private static void BuildValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
    {
        builder.OpenComponent<ValidationMessage<T>>(sequence);
        builder.AddAttribute(sequence + 1, "For", field);
        builder.CloseComponent();
    }

    /// <summary>
    /// Points Syncfusion drop-downs at the option classes' Value and Text properties. Uses three
    /// consecutive sequence numbers starting at the one passed in.
    /// </summary>
    private static void BuildFieldSettings(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenComponent<DropDownListFieldSettings>(sequence);
        builder.AddAttribute(sequence + 1, "Value", "Value");
        builder.AddAttribute(sequence + 2, "Text", "Text");
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps a plain Action in a mouse-click EventCallback so the component re-renders after the
    /// click. The region gives the button frames their own local sequence numbers.
    /// </summary>
    private void BuildButton(RenderTreeBuilder builder, int sequence, Action onClick, string cssClass, string textKey, bool disabled = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfButton>(0);
        builder.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(2, "Disabled", disabled);
        builder.AddAttribute(3, "CssClass", cssClass);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, Translate(textKey))));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Returns the localized string for a resource key.
    /// </summary>
    private string Translate(string key)
    {
        return localizer[key].Value;
    }

    /// <summary>
    /// Its property names must stay Value and Text, because BuildFieldSettings binds the drop-down
    /// to those names.
    /// </summary>
    public class IdentifierTypeOption
    {
        public IdentifierType Value { get; set; }
        public string Text { get; set; } = string.Empty;
    }

    public class RoleOption
    {
        public TRolaPodmiotu3 Value { get; set; }
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>
    /// Nip must stay the first member: it is default(IdentifierType), which GetValueOrDefault
    /// returns for parties without an entry and which SetSelectedIdentifierType compares against.
    /// </summary>
    public enum IdentifierType
    {
        Nip,
        IdWew,
        VatUe,
        Inny,
        Brak
    }
}
