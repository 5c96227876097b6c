/*
 * Renders a Syncfusion drop-down of locales, filtered from Locale.GetLocales() by the
 * comma-separated Locales parameter, where each item shows the language name and a flag image. The
 * selected value is two-way bound to CultureString, which reads and writes the current culture
 * through the Culture property. Choosing a different culture does not set
 * CultureInfo.CurrentCulture in place. Instead it force-loads api/Culture/Set with the culture,
 * the current path and query, and a user id, and that endpoint stores the choice and redirects
 * back. On initialization, a culture saved by ILocaleService is applied the same way when it
 * differs.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Authorization;
using System.Linq;
using System.Collections.Generic;
using Infra.Domain.Localization;
using Infra.Abstractions.Services;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Blazor.DropDowns;
using System;

namespace Infra.Controls.Components.Localization
{
    [CultureSelector.InteractiveServerRenderMode]
    public class CultureSelector : ComponentBase
    {
        [Inject]
        private AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        private IServiceProvider ServiceProvider { get; set; }

        [Inject]
        NavigationManager Navigation { get; set; }

        [Parameter]
        public string Locales { get; set; } = "pl-PL, en-US";

        private Locale[] _LocaleData = new Locale[] { };

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<SfDropDownList<string, Locale>>(1);
            builder.AddComponentParameter(2, "CssClass", "flagDropDown");
            builder.AddComponentParameter(3, "Placeholder", "Select language");
            builder.AddComponentParameter(4, "DataSource", LocaleData);
            builder.AddComponentParameter(5, "Value", CultureString);
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => CultureString = value));
            builder.AddComponentParameter(7, "ValueExpression", (Expression<Func<string>>)(() => CultureString));
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment)(dropDownBuilder =>
            {
                dropDownBuilder.OpenComponent<DropDownListTemplates<Locale>>(9);
                dropDownBuilder.AddComponentParameter(10, "ItemTemplate", (RenderFragment<Locale>)(locale => itemBuilder =>
                {
                    itemBuilder.OpenElement(11, "span");
                    itemBuilder.AddAttribute(12, "class", "d-flex justify-content-between align-items-center w-100");
                    itemBuilder.OpenElement(13, "span");
                    itemBuilder.AddContent(14, locale.Language);
                    itemBuilder.CloseElement();
                    itemBuilder.OpenElement(15, "img");
                    itemBuilder.AddAttribute(16, "src", locale.ImageUrl);
                    itemBuilder.AddAttribute(17, "alt", locale.Language);
                    itemBuilder.AddAttribute(18, "class", "ml-auto flag");
                    itemBuilder.CloseElement();
                    itemBuilder.CloseElement();
                }));
                dropDownBuilder.CloseComponent();
                // Field settings make the drop-down value a Locale's Id, so a locale shows as
                // selected only when its Id equals the current CultureInfo name.
                dropDownBuilder.OpenComponent<DropDownListFieldSettings>(19);
                dropDownBuilder.AddComponentParameter(20, "Value", "Id");
                dropDownBuilder.AddComponentParameter(21, "Text", "Language");
                dropDownBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void FillLocaleData(string locales)
        {
            // For example, "pl-PL, en-US" becomes {"PL-PL","EN-US"} after uppercasing, splitting
            // and trimming. Locales whose Ids are not listed are dropped, and the result keeps the
            // order of GetLocales(), not the parameter's order.
            _LocaleData = Locale.GetLocales().Where(l => locales.ToUpper().Split(',').Select(x => x.Trim()).Contains(l.Id.ToUpper().Trim())).ToArray();
        }

        /// <summary>
        /// Fills lazily when empty, so it works before OnParametersSet has run. If no locale
        /// matches, the filter runs again on every read.
        /// </summary>
        Locale[] LocaleData
        {
            get
            {
                if (!_LocaleData.Any())
                    FillLocaleData(Locales);
                return _LocaleData;
            }
        }


        protected override async Task OnInitializedAsync()
        {
            try
            {
                // Any failure here, including a missing service registration, is swallowed, and
                // the component falls through to keep the current culture.
                var localeService = ServiceProvider.GetRequiredService<ILocaleService>();
                if (localeService != null)
                {
                    var result = await localeService.GetSavedCulture();
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        if (CultureString != result)
                        {
                            CultureString = result;
                            // Returns early because the assignment above has already started
                            // navigation.
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
            // Assigning the current culture to itself changes nothing, since the setter acts only
            // when the value differs.
            Culture = CultureInfo.CurrentCulture;
        }
        protected override void OnParametersSet()
        {
            // Refilling on every parameter set makes a changed Locales value take effect.
            FillLocaleData(Locales);
            
        }
        private string CultureString
        {
            get
            {
                return Culture.Name;
            }
            set
            {
                // A name that is not a known culture makes the CultureInfo constructor throw
                // before any navigation happens.
                var newCulture = new CultureInfo(value);
                if (Culture.Name != newCulture.Name)
                {
                    Culture = newCulture;
                }
            }
        }
        private CultureInfo Culture
        {
            get
            {
                return CultureInfo.CurrentCulture;
            }
            set
            {
                // This is a reference comparison. It is reached either with CurrentCulture itself,
                // which is skipped, or from CultureString only after the names differ.
                if (CultureInfo.CurrentCulture != value)
                {
                
                    // Path and query start with "/", so the controller's LocalRedirect accepts
                    // them. They are escaped again so they can travel as a single query value.
                    var uri = new Uri(Navigation.Uri).GetComponents(UriComponents.PathAndQuery, UriFormat.Unescaped);
                    var cultureEscaped = Uri.EscapeDataString(value.Name);
                    var uriEscaped = Uri.EscapeDataString(uri);
                    // "0" matches the id the controller uses for an anonymous user.
                    var userId = "0";

                    try
                    {
                        // The auth state is read synchronously because a property setter cannot
                        // await. Any failure leaves userId at "0".
                        var authState = AuthenticationStateProvider.GetAuthenticationStateAsync().Result;
                        var user = authState.User;
                        if (user?.Identity?.IsAuthenticated ?? false)
                        {
                            userId = Uri.EscapeDataString(user.FindFirst(ClaimTypes.NameIdentifier)?.Value ?? "");
                        }
                    }
                    catch  { }

                    // forceLoad makes a full HTTP request, so the controller action runs and its
                    // culture cookie is stored before the page reloads in the new culture.
                    Navigation.NavigateTo($"api/Culture/Set?culture={cultureEscaped}&redirectUri={uriEscaped}&userId={userId}", forceLoad: true);
                }
            }
        }

        /// <summary>
        /// Applies the InteractiveServer render mode to the component, so the drop-down's change
        /// events are handled on the server.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
