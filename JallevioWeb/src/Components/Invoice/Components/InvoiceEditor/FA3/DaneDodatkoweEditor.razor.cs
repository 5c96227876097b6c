/*
 * Renders the list of key/value additional descriptions held in Model.DodatkowyOpis: a heading,
 * one bordered row per entry, then an add button. Each row has key and value text boxes and a
 * delete button. The text boxes write straight into their TKluczWartosc entry, while the buttons
 * call AddDodatkowyOpis and RemoveDodatkowyOpis, which change the list itself. Every callback is
 * created with this component as receiver, so each add, remove or edit triggers a re-render that
 * shows the list's new contents. The list is capped at 10000 entries, both in AddDodatkowyOpis and
 * by disabling the add button.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Inputs;
using Jallevio.Application.KSeF.FA_3;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Invoice.Components.InvoiceEditor.FA3
{
    public class DaneDodatkoweEditor : ComponentBase
    {
        /// <summary>
        /// Added as a valueless attribute to every element. Style rules scoped by this identifier,
        /// in the form Blazor CSS isolation uses, can then select this component's markup.
        /// </summary>
        private const string ScopeAttribute = "b-q61iq0z1z2";

        [Parameter]
        public FakturaFa Model { get; set; } = default!;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        protected override void OnInitialized()
        {
        }

        /// <summary>
        /// Appends an empty entry only when the list exists and holds fewer than 10000 items. With
        /// a null list it does nothing rather than creating one. For example, at 9999 entries one
        /// more is added, and the add button is disabled on the next render.
        /// </summary>
        private void AddDodatkowyOpis()
        {
            if (Model?.DodatkowyOpis != null && Model.DodatkowyOpis.Count < 10000)
            {
                Model.DodatkowyOpis.Add(new TKluczWartosc());
            }
        }

        /// <summary>
        /// Removes the given entry object from the list. A null model or list makes this a no-op.
        /// </summary>
        private void RemoveDodatkowyOpis(TKluczWartosc opis)
        {
            Model?.DodatkowyOpis?.Remove(opis);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h4");
            builder.AddAttribute(1, "class", "mt-4");
            builder.AddAttribute(2, ScopeAttribute);
            builder.AddContent(3, (string)localizer["Invoice_AdditionalDescriptions"]);
            builder.CloseElement();

            if (Model?.DodatkowyOpis != null)
            {
                // Each iteration emits the same sequence numbers 4 to 41, so the renderer pairs
                // old and new entries by their position in the list.
                foreach (var opis in Model.DodatkowyOpis)
                {
                    builder.OpenElement(4, "div");
                    builder.AddAttribute(5, "class", "border p-3 mb-3");
                    builder.AddAttribute(6, ScopeAttribute);
                    builder.OpenElement(7, "div");
                    builder.AddAttribute(8, "class", "row");
                    builder.AddAttribute(9, ScopeAttribute);

                    builder.OpenElement(10, "div");
                    builder.AddAttribute(11, "class", "col-md-5");
                    builder.AddAttribute(12, ScopeAttribute);
                    builder.OpenElement(13, "label");
                    builder.AddAttribute(14, ScopeAttribute);
                    builder.AddContent(15, (string)localizer["Invoice_Key"]);
                    builder.CloseElement();
                    builder.AddMarkupContent(16, "\r\n                    ");
                    builder.OpenComponent<SfTextBox>(17);
                    builder.AddComponentParameter(18, "Value", opis.Klucz);
                    // The lambda captures this iteration's opis, so each text box edits only its
                    // own entry.
                    builder.AddComponentParameter(19, "ValueChanged",
                        EventCallback.Factory.Create<string>(this, value => opis.Klucz = value));
                    builder.AddComponentParameter(20, "ValueExpression",
                        (Expression<Func<string>>)(() => opis.Klucz));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(21, "\r\n                ");

                    builder.OpenElement(22, "div");
                    builder.AddAttribute(23, "class", "col-md-5");
                    builder.AddAttribute(24, ScopeAttribute);
                    builder.OpenElement(25, "label");
                    builder.AddAttribute(26, ScopeAttribute);
                    builder.AddContent(27, (string)localizer["Invoice_Value"]);
                    builder.CloseElement();
                    builder.AddMarkupContent(28, "\r\n                    ");
                    builder.OpenComponent<SfTextBox>(29);
                    builder.AddComponentParameter(30, "Value", opis.Wartosc);
                    builder.AddComponentParameter(31, "ValueChanged",
                        EventCallback.Factory.Create<string>(this, value => opis.Wartosc = value));
                    builder.AddComponentParameter(32, "ValueExpression",
                        (Expression<Func<string>>)(() => opis.Wartosc));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(33, "\r\n                ");

                    builder.OpenElement(34, "div");
                    builder.AddAttribute(35, "class", "col-md-2 d-flex align-items-end");
                    builder.AddAttribute(36, ScopeAttribute);
                    builder.OpenElement(37, "button");
                    builder.AddAttribute(38, "class", "btn btn-danger btn-sm");
                    // Captures the entry itself rather than an index, so the delete removes the
                    // row that was clicked.
                    builder.AddAttribute(39, "onclick",
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveDodatkowyOpis(opis)));
                    builder.AddAttribute(40, ScopeAttribute);
                    builder.AddContent(41, (string)localizer["Common_Delete"]);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                    builder.CloseElement();
                }
            }

            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "row mt-2");
            builder.AddAttribute(44, ScopeAttribute);
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "col-12");
            builder.AddAttribute(47, ScopeAttribute);
            builder.OpenElement(48, "button");
            builder.AddAttribute(49, "class", "btn btn-primary");
            builder.AddAttribute(50, "onclick",
                EventCallback.Factory.Create<MouseEventArgs>(this, AddDodatkowyOpis));
            // This is a lifted comparison. A null model or list gives null, which compares as
            // false, so the button stays enabled even though clicking it then does nothing.
            bool disabled = Model?.DodatkowyOpis?.Count >= 10000;
            builder.AddAttribute(51, "disabled", disabled);
            builder.AddAttribute(52, ScopeAttribute);
            builder.AddContent(53, (string)localizer["Invoice_AddDescription"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
