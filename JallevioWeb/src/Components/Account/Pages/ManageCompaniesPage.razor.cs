/*
 * Lists the companies of the signed-in user, with links to add a company or accept an invitation.
 * Data loads in OnInitializedAsync and again in every OnParametersSetAsync, so a first visit loads
 * twice. It also reloads whenever the shared CompanyService raises CompaniesListChanged. The
 * handler is attached during initialization and detached in Dispose, so the service holds no
 * reference to a disposed page. A Message query value is shown through StatusMessage.
 */
using Infra.Domain.Account;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.DTOs;
using Jallevio.Web.Components.Company.Components;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Primitives;

namespace Jallevio.Web.Components.Account.Pages;

[Route("/account/companies")]
public class ManageCompaniesPage : ComponentBase, IDisposable
{
    [Inject] public GetCompaniesWithUsersByApplicationUserIdAction GetCompaniesWithUsersByApplicationUserId { get; set; } = default!;
    [Inject] public GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = default!;
    [Inject] public AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;
    [Inject] public NavigationManager NavigationManager { get; set; } = default!;
    [Inject] public CompanyService CompanyService { get; set; } = default!;
    [Inject] private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

    /// <summary>
    /// Replaced only by a non-null load result; an unauthenticated user keeps this empty list.
    /// </summary>
    List<CompanyWithUser> GridData = new List<CompanyWithUser>();

    string? message;
    bool error;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(0, localizer["Account_Companies"].Value);
        }));
        builder.CloseComponent();

        builder.OpenComponent<ManageWrapper>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenElement(0, "h3");
            content.AddContent(1, localizer["Account_Companies"].Value);
            content.CloseElement();

            content.OpenComponent<StatusMessage>(2);
            content.AddComponentParameter(3, "Message", message);
            content.AddComponentParameter(4, "Error", error);
            content.CloseComponent();

            content.OpenComponent<CompaniesListComponent>(5);
            content.AddComponentParameter(6, "GridData", GridData);
            content.CloseComponent();

            content.OpenElement(7, "div");
            content.AddAttribute(8, "class", "row");
            content.OpenElement(9, "div");
            content.AddAttribute(10, "class", "col");

            content.OpenElement(11, "a");
            content.AddAttribute(12, "href", CompanyAddUrl());
            content.AddAttribute(13, "class", "btn btn-primary margin-top");
            content.AddMarkupContent(14, "<i class=\"fas fa-plus\"></i> ");
            content.AddContent(15, localizer["Company_Add"].Value);
            content.CloseElement();

            // Literal space separating the two buttons in the markup.
            content.AddContent(16, " ");

            content.OpenElement(17, "a");
            content.AddAttribute(18, "href", AcceptInvitationUrl());
            content.AddAttribute(19, "class", "btn btn-primary margin-top");
            content.AddMarkupContent(20, "<i class=\"fas fa-plus\"></i> ");
            content.AddContent(21, localizer["Company_AcceptInvitation"].Value);
            content.CloseElement();

            content.CloseElement();
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // Subscribes before the first load, so a change raised during that load still triggers a
        // reload.
        CompanyService.CompaniesListChanged += OnCompaniesListChanged;
        await LoadCompaniesAsync();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
        // The value is decoded by ParseQuery and then unescaped again; repeated Message keys
        // arrive joined with commas.
        if (QueryHelpers.ParseQuery(uri.Query).TryGetValue("Message", out var messages) &&
            !string.IsNullOrWhiteSpace(messages))
        {
            message = Uri.UnescapeDataString(messages!);
        }
        await LoadCompaniesAsync();
    }

    /// <summary>
    /// Exits without touching GridData when there is no authenticated user or the action returns
    /// null. StateHasChanged is needed because reloads triggered by the event run outside the
    /// lifecycle methods, which would otherwise not re-render.
    /// </summary>
    private async Task LoadCompaniesAsync()
    {
        ApplicationUser? user = await GetApplicationUser();
        if (user == null) return;

        List<CompanyWithUser>? companyGridData = await GetCompaniesWithUsersByApplicationUserId.ExecuteAsync(user.Id);

        if (companyGridData == null) return;

        GridData = companyGridData;
        StateHasChanged();
    }

    /// <summary>
    /// async void matches the EventHandler signature. InvokeAsync runs the reload on the renderer's
    /// synchronization context, because the event may be raised from another thread.
    /// </summary>
    private async void OnCompaniesListChanged(object? sender, EventArgs? e)
    {
        await InvokeAsync(async () =>
        {
            await LoadCompaniesAsync();
        });
    }
    private async Task<ApplicationUser?> GetApplicationUser()
    {
        var state = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        var principal = state.User;
        if (principal?.Identity == null || !principal.Identity.IsAuthenticated)
            return null;

        return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(principal);
    }

    /// <summary>
    /// Produces "/account/companies/add?ReturnUrl=%2Faccount%2Fcompanies".
    /// </summary>
    private string CompanyAddUrl()
    {
        var returnUrl = Uri.EscapeDataString("/account/companies");
        return $"/account/companies/add?ReturnUrl={returnUrl}";
    }

    /// <summary>
    /// Same return path as CompanyAddUrl, pointing at the invitation-accept route.
    /// </summary>
    private string AcceptInvitationUrl()
    {
        var returnUrl = Uri.EscapeDataString("/account/companies");
        return $"/account/companies/users/accept?ReturnUrl={returnUrl}";
    }

    /// <summary>
    /// Detaching here stops the service from invoking this page's handler after it is gone.
    /// </summary>
    public void Dispose()
    {
        CompanyService.CompaniesListChanged -= OnCompaniesListChanged;
    }
}
