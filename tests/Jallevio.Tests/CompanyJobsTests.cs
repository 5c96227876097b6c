/*
 * Drives company, membership, invitation, billing, API key and culture jobs against the app hosted
 * by WebAppFactory. Pages are exercised over HTTP by signed-in clients and checked through their
 * HTML and status codes, while list operations are called as actions resolved from service scopes.
 * Helpers seed state directly (AddCompanyAsync, AddInvitationAsync) and read results back
 * (RoleOfAsync, MayAsync), each in a scope of its own rather than the one that made the change.
 * MayAsync installs an authentication state for the given user in its scope before calling
 * AuthorizationService, so rights are judged per user. Each test creates its own users and a
 * company with a GUID-derived name, so tests sharing the one factory do not depend on each other's
 * rows.
 */
using System.Net;
using System.Security.Claims;
using System.Text.RegularExpressions;
using Infra.Domain.Account;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Domain.Account;
using Jallevio.Domain.Company;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Tests;

/// <summary>
/// Company, membership, invitation, billing, API key and culture jobs: the forms through their pages'
/// posts as a signed-in user, the interactive lists through the actions and the AuthorizationService
/// they call, resolved from the program's own services.
/// </summary>
public class CompanyJobsTests(WebAppFactory factory) : IClassFixture<WebAppFactory>
{
    /// <summary>
    /// The role values stored in CompanyUser.Role. The tests compare against these exact strings,
    /// so they must match what the program writes and what AuthorizationService checks.
    /// </summary>
    private const string Owner = "CompanyUser_Owner", Admin = "CompanyUser_Admin", User = "CompanyUser_User";

    /// <summary>
    /// GetRequiredService throws when a type is not registered, so a missing registration fails the
    /// test at resolution instead of surfacing later as a null.
    /// </summary>
    private T Get<T>(AsyncServiceScope scope) where T : notnull => scope.ServiceProvider.GetRequiredService<T>();

    /// <summary>GETs the page, then posts the named form back with the page's antiforgery token.</summary>
    private static async Task<HttpResponseMessage> PostFormAsync(HttpClient client, string url, string form, Dictionary<string, string> fields)
    {
        // The same client must make this GET and the post, because the antiforgery token in the
        // form is only accepted together with the antiforgery cookie this client received with the
        // page.
        var page = await client.GetStringAsync(url);
        // The hidden token is copied into the caller's dictionary, overwriting any value already
        // there, so callers pass a new dictionary for each post.
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" value=\"([^\"]+)\"").Groups[1].Value;
        // Blazor's static form handling uses the _handler field to pick which named form on the
        // page receives the post.
        fields["_handler"] = form;
        return await client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    /// <summary>
    /// Keys use the Input. prefix the pages bind their model to. Only the name and VAT ID vary, and
    /// every call returns a new dictionary because PostFormAsync adds fields to it.
    /// </summary>
    private static Dictionary<string, string> CompanyFields(string name, string vatId) => new()
    {
        ["Input.CompanyName"] = name, ["Input.VatIdNumber"] = vatId, ["Input.Address"] = "Prosta 1",
        ["Input.City"] = "Warszawa", ["Input.PostalCode"] = "00-001", ["Input.PhoneNumber"] = "123456789", ["Input.Email"] = "firma@test.local"
    };

    /// <summary>
    /// Creates the company through the owner-creating action, then adds each extra member and role
    /// straight through the repository, skipping invitations, and returns the new company id. With
    /// no members passed, the owner is the only member.
    /// </summary>
    private async Task<int> AddCompanyAsync(ApplicationUser owner, params (ApplicationUser user, string role)[] members)
    {
        await using var scope = factory.Services.CreateAsyncScope();
        // Eight characters of a GUID's N form keep company names distinct between tests and runs.
        var company = await Get<AddNewCompanyWithUserAsOwnerAction>(scope).ExecuteAsync(new Company { CompanyName = "Firma " + Guid.NewGuid().ToString("N")[..8], VatIdNumber = "PL5260250274" }, owner);
        foreach (var (user, role) in members)
            await Get<ICompanyUserRepository>(scope).AddAsync(new CompanyUser { CompanyId = company.Id, ApplicationUserId = user.Id, Role = role });
        return company.Id;
    }

    /// <summary>
    /// Reads the user's role in one company from their company list, or null when no entry matches;
    /// null is how the tests detect removal and deletion.
    /// </summary>
    private async Task<string?> RoleOfAsync(ApplicationUser user, int companyId)
    {
        await using var scope = factory.Services.CreateAsyncScope();
        // SingleOrDefault throws if the user has more than one entry for the same company, so a
        // duplicate membership fails the calling test.
        return (await Get<GetCompaniesWithUsersByApplicationUserIdAction>(scope).ExecuteAsync(user.Id))!.SingleOrDefault(c => c.CompanyId == companyId)?.Role;
    }

    /// <summary>AuthorizationService.IsAuthorizedAsync as the given user sees it in a circuit of their own.</summary>
    private async Task<bool> MayAsync(ApplicationUser user, string function, int companyId)
    {
        // A scope of its own keeps the authentication state set below limited to this one check.
        await using var scope = factory.Services.CreateAsyncScope();
        // A non-empty authentication type makes the identity count as authenticated; its only
        // claim is the user's id as NameIdentifier.
        var identity = new ClaimsIdentity([new Claim(ClaimTypes.NameIdentifier, user.Id)], "Test");
        ((IHostEnvironmentAuthenticationStateProvider)Get<AuthenticationStateProvider>(scope))
            .SetAuthenticationState(Task.FromResult(new AuthenticationState(new ClaimsPrincipal(identity))));
        // AuthorizationService is given the company entity, not just its id, so the company is
        // loaded in the same scope.
        var company = await Get<GetCompanyByIdAction>(scope).ExecuteAsync(companyId);
        return await Get<AuthorizationService>(scope).IsAuthorizedAsync(function, company!);
    }

    /// <summary>
    /// Stores an invitation already in the Valid state with a fixed PIN and a new GUID code,
    /// skipping the invite form and its mail; the role is always the plain user role. Callers
    /// choose the expiry, so a past date yields an expired invitation.
    /// </summary>
    private async Task<CompanyInvitation> AddInvitationAsync(int companyId, ApplicationUser inviter, string email, DateTime expiresAt)
    {
        await using var scope = factory.Services.CreateAsyncScope();
        return await Get<ICompanyInvitationRepository>(scope).AddAsync(new CompanyInvitation
        {
            CompanyId = companyId, ApplicationUserId = inviter.Id, Email = email, Role = User, State = "CompanyInvitationState_Valid",
            InvitationCode = Guid.NewGuid().ToString("N"), InvitationPIN = "123456", ExpiresAt = expiresAt, CreatedAt = DateTime.UtcNow
        });
    }

    [Fact]
    public async Task AddCompany_FormMakesTheUserOwner_AndTheListShowsIt_WhileAnInvalidNipIsRefused()
    {
        var user = await factory.CreateUserAsync();
        var client = await factory.SignInAsync(user);
        var name = "Nowa " + Guid.NewGuid().ToString("N")[..8];

        // A two-character VAT ID is refused: the page answers 200 with the error text instead of
        // redirecting.
        var refused = await PostFormAsync(client, "/account/companies/add", "add-company", CompanyFields(name, "12"));
        Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
        Assert.Contains("VAT ID bad", await refused.Content.ReadAsStringAsync());

        // GetLeftPart(UriPartial.Path) drops any query string, so only the redirect's path is
        // compared.
        var added = await PostFormAsync(client, "/account/companies/add", "add-company", CompanyFields(name, "PL5260250274"));
        Assert.Equal(HttpStatusCode.Redirect, added.StatusCode);
        Assert.EndsWith("/account/companies", added.Headers.Location!.GetLeftPart(UriPartial.Path));
        Assert.Contains(name, await client.GetStringAsync("/account/companies"));
        await using var scope = factory.Services.CreateAsyncScope();
        // Assert.Single also shows that the refused post created no company for this user.
        var company = Assert.Single((await Get<GetCompaniesWithUsersByApplicationUserIdAction>(scope).ExecuteAsync(user.Id))!);
        Assert.Equal((name, "PL5260250274", Owner), (company.CompanyName, company.VatIdNumber, company.Role));
    }

    [Fact]
    public async Task UpdateCompany_OwnerSavesTheForm_WhileAPlainMemberIsSentAway()
    {
        var (owner, member) = (await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner, (member, User));

        var owners = await factory.SignInAsync(owner);
        // The edit page is checked to be filled from the stored company before it is posted.
        Assert.Contains("value=\"PL5260250274\"", await owners.GetStringAsync($"/account/companies/update/{companyId}"));
        var saved = await PostFormAsync(owners, $"/account/companies/update/{companyId}", "update-company", CompanyFields("Zmieniona", "DE123456789"));
        Assert.Equal(HttpStatusCode.Redirect, saved.StatusCode);
        await using (var scope = factory.Services.CreateAsyncScope())
        {
            var company = await Get<GetCompanyByIdAction>(scope).ExecuteAsync(companyId);
            // AddCompanyAsync sets only name and VAT ID, so the city read back here came from the
            // form, showing the update saved every field rather than just the two that changed.
            Assert.Equal(("Zmieniona", "DE123456789", "Warszawa"), (company!.CompanyName, company.VatIdNumber, company.City));
        }

        // A plain member asking for the edit page is redirected to the company list instead of
        // being shown the form.
        var denied = await (await factory.SignInAsync(member)).GetAsync($"/account/companies/update/{companyId}");
        Assert.Equal(HttpStatusCode.Redirect, denied.StatusCode);
        Assert.EndsWith("/account/companies", denied.Headers.Location!.GetLeftPart(UriPartial.Path));
    }

    [Fact]
    public async Task Roles_OwnerAndAdminEditAndManageUsers_OnlyOwnerDeletes_UserAndStrangerNothing()
    {
        // The stranger has no CompanyUser row in this company at all.
        var (owner, admin, user, stranger) = (await factory.CreateUserAsync(), await factory.CreateUserAsync(), await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner, (admin, Admin), (user, User));
        // This order fixes the meaning of each expected array: edit company, delete company, edit
        // users, delete users.
        string[] functions = [AuthorizationService.EditCompany, AuthorizationService.DeleteCompany, AuthorizationService.EditCompanyUsers, AuthorizationService.DeleteCompanyUsers];

        // Task.WhenAll runs the four checks concurrently, each in its own scope, and returns
        // results in the order of functions, not in completion order.
        async Task<bool[]> Rights(ApplicationUser u) => await Task.WhenAll(functions.Select(f => MayAsync(u, f, companyId)));
        Assert.Equal(new[] { true, true, true, true }, await Rights(owner));
        // The admin differs from the owner only in deleting the company.
        Assert.Equal(new[] { true, false, true, true }, await Rights(admin));
        Assert.Equal(new[] { false, false, false, false }, await Rights(user));
        // Having no membership at all yields the same result as the plain user role.
        Assert.Equal(new[] { false, false, false, false }, await Rights(stranger));
    }

    [Fact]
    public async Task AddCompany_ForAnOwnerMissingFromTheUsers_RollsBackTheCompany()
    {
        var orphan = new Company { CompanyName = "Rolled back", VatIdNumber = "PL5260250274" };
        // The owner passed is a user with a fresh GUID id that was never saved, so storing the
        // owner link fails and the action throws DbUpdateException.
        await using (var scope = factory.Services.CreateAsyncScope())
            await Assert.ThrowsAsync<DbUpdateException>(() => Get<AddNewCompanyWithUserAsOwnerAction>(scope)
                .ExecuteAsync(orphan, new ApplicationUser { Id = Guid.NewGuid().ToString() }));

        // A non-zero id shows the company row had been inserted before the failure, so there was
        // something to roll back.
        Assert.NotEqual(0, orphan.Id);
        await using var fresh = factory.Services.CreateAsyncScope();
        // A fresh scope reads from the database, not from the failed scope; null shows the company
        // insert was undone along with the failed owner link.
        Assert.Null(await Get<GetCompanyByIdAction>(fresh).ExecuteAsync(orphan.Id));
    }

    [Fact]
    public async Task DeleteCompany_TakesItOffTheOwnersList()
    {
        var owner = await factory.CreateUserAsync();
        var companyId = await AddCompanyAsync(owner);
        await using (var scope = factory.Services.CreateAsyncScope())
            await Get<DeleteCompanyByIdAction>(scope).ExecuteAsync(companyId);

        // Null means the deleted company no longer appears among the owner's companies.
        Assert.Null(await RoleOfAsync(owner, companyId));
    }

    [Fact]
    public async Task Members_AreListed_RoleChanged_AndRemoved()
    {
        var (owner, member) = (await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner, (member, User));
        // The member list page, viewed by the owner, shows the seeded member's email.
        Assert.Contains(member.Email!, await (await factory.SignInAsync(owner)).GetStringAsync($"/account/companies/users/{companyId}"));

        await using var scope = factory.Services.CreateAsyncScope();
        await Get<UpdateCompanyUserRoleAction>(scope).ExecuteAsync(companyId, member.Id, Admin);
        Assert.Equal(Admin, await RoleOfAsync(member, companyId));
        // The changed role takes effect in authorization at once, without the member signing in
        // again.
        Assert.True(await MayAsync(member, AuthorizationService.EditCompanyUsers, companyId));

        await Get<DeleteCompanyUserByCompanyIdApplicationUserIdAction>(scope).ExecuteAsync(companyId, member.Id);
        // After removal only the owner's membership remains.
        Assert.Equal([owner.Id], (await Get<GetCompaniesWithUsersByCompanyIdAction>(scope).ExecuteAsync(companyId))!.Select(m => m.ApplicationUserId));
        Assert.False(await MayAsync(member, AuthorizationService.EditCompanyUsers, companyId));
    }

    [Fact]
    public async Task Invite_MailsCodePinAndAcceptLink_ListsTheInvitation_ThenCancelsIt_WhileAStrangerCannotInvite()
    {
        var (owner, stranger) = (await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner);
        // A unique address lets the mail lookup below pick this invitation's message out of the
        // mail directory that all tests write into.
        var email = $"{Guid.NewGuid():N}@invited.local";
        // A local function so that each post gets a new dictionary, since PostFormAsync adds
        // fields to the one it receives; the expiry is three days ahead as a date only.
        Dictionary<string, string> Fields() => new() { ["Input.Email"] = email, ["Input.Role"] = User, ["Input.ExpiresAt"] = DateTime.UtcNow.AddDays(3).ToString("yyyy-MM-dd") };

        // The stranger's post re-renders with 200; the Assert.Single on invitations below also
        // shows it stored nothing.
        var refused = await PostFormAsync(await factory.SignInAsync(stranger), $"/account/companies/users/add/{companyId}", "invite-company-user", Fields());
        Assert.Equal(HttpStatusCode.OK, refused.StatusCode);

        var owners = await factory.SignInAsync(owner);
        var sent = await PostFormAsync(owners, $"/account/companies/users/add/{companyId}", "invite-company-user", Fields());
        Assert.Equal(HttpStatusCode.Redirect, sent.StatusCode);
        // The redirect target, loaded by the owner, lists the invited address.
        Assert.Contains(email, await owners.GetStringAsync(sent.Headers.Location!.OriginalString));

        await using var scope = factory.Services.CreateAsyncScope();
        var invitation = Assert.Single(await Get<ICompanyInvitationRepository>(scope).GetAllByCompanyIdAsync(companyId));
        Assert.Equal((email, User, "CompanyInvitationState_Valid"), (invitation.Email, invitation.Role, invitation.State));
        // Assert.Single with a predicate requires exactly one mail containing this address, so
        // sending the invitation twice would fail here.
        var mail = Assert.Single(Directory.GetFiles(factory.MailDirectory, "*.eml"), f => File.ReadAllText(f).Contains(email));
        // The body is HTML, so it is decoded first; otherwise the link's ampersand would read as
        // an entity and the link check below would fail.
        var body = WebUtility.HtmlDecode(EmailTests.ReadEmlBody(mail));
        Assert.Contains(invitation.InvitationPIN, body);
        Assert.Contains(owner.ProfileName!, body);
        // No leftover brace shows every template placeholder in the mail was filled.
        Assert.DoesNotContain("{", body);
        Assert.Contains($"/account/companies/users/accept?invitationCode={invitation.InvitationCode}&invitationPIN={invitation.InvitationPIN}", body);

        await Get<CancelCompanyInvitationById>(scope).ExecuteAsync(invitation.Id);
        // A cancelled invitation stays in the list with the Cancelled state instead of being
        // deleted.
        var listed = Assert.Single(await Get<GetCompanyInvitationsWithCompaniesByCompanyIdAction>(scope).ExecuteAsync(companyId));
        Assert.Equal("CompanyInvitationState_Cancelled", listed.State);
    }

    [Fact]
    public async Task Accept_ByTheMailedLink_MakesTheInvitedUserAMemberWhoSeesTheCompany()
    {
        var (owner, invited) = (await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner);
        // The invitation is addressed to the invited user's own email and carries the plain user
        // role.
        var invitation = await AddInvitationAsync(companyId, owner, invited.Email!, DateTime.UtcNow.AddDays(1));
        var client = await factory.SignInAsync(invited);
        var link = $"/account/companies/users/accept?invitationCode={invitation.InvitationCode}&invitationPIN={invitation.InvitationPIN}";

        // Opening the mailed link fills the accept form with the code from the query string.
        Assert.Contains($"value=\"{invitation.InvitationCode}\"", await client.GetStringAsync(link));
        var accepted = await PostFormAsync(client, link, "accept-company-user", new()
        {
            ["Input.InvitationCode"] = invitation.InvitationCode, ["Input.InvitationPIN"] = invitation.InvitationPIN
        });

        Assert.Equal(HttpStatusCode.Redirect, accepted.StatusCode);
        // The new membership has the role the invitation carried.
        Assert.Equal(User, await RoleOfAsync(invited, companyId));
        await using var scope = factory.Services.CreateAsyncScope();
        Assert.Equal("CompanyInvitationState_Accepted", (await Get<ICompanyInvitationRepository>(scope).GetByIdAsync(invitation.Id))!.State);
        var company = await Get<GetCompanyByIdAction>(scope).ExecuteAsync(companyId);
        // The company's name is loaded fresh so the list page can be checked for it as the new
        // member sees it.
        Assert.Contains(company!.CompanyName, await client.GetStringAsync("/account/companies"));
    }

    [Fact]
    public async Task Accept_RefusesAWrongPin_AUsedCode_ACancelledCode_AndAnExpiredOne()
    {
        var (owner, invited, other) = (await factory.CreateUserAsync(), await factory.CreateUserAsync(), await factory.CreateUserAsync());
        var companyId = await AddCompanyAsync(owner);
        // All three invitations go to the same address and stay in the Valid state until the steps
        // below change two of them.
        var used = await AddInvitationAsync(companyId, owner, invited.Email!, DateTime.UtcNow.AddDays(1));
        var cancelled = await AddInvitationAsync(companyId, owner, invited.Email!, DateTime.UtcNow.AddDays(1));
        var expired = await AddInvitationAsync(companyId, owner, invited.Email!, DateTime.UtcNow.AddDays(-1));
        await using (var scope = factory.Services.CreateAsyncScope())
        {
            // Another user accepts this one, so its state is no longer Valid when the invited user
            // tries it.
            await Get<AcceptCompanyInvitationAction>(scope).ExecuteAsync(used.Id, other.Id);
            await Get<CancelCompanyInvitationById>(scope).ExecuteAsync(cancelled.Id);
        }
        var client = await factory.SignInAsync(invited);

        // Posts to the bare accept URL without a query string, so only the form fields carry the
        // code and PIN.
        async Task<string> Accept(string code, string pin)
        {
            var response = await PostFormAsync(client, "/account/companies/users/accept", "accept-company-user", new() { ["Input.InvitationCode"] = code, ["Input.InvitationPIN"] = pin });
            // Every refusal re-renders the page with 200 instead of redirecting.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return await response.Content.ReadAsStringAsync();
        }
        // A matching code with the wrong PIN reports not found, while the right PIN on the same
        // expired code reports not valid below, so the lookup needs code and PIN together before
        // state and expiry are judged.
        Assert.Contains("Invitation not found", await Accept(expired.InvitationCode, "654321"));
        foreach (var refused in new[] { used, cancelled, expired })
            Assert.Contains("Invitation not valid", await Accept(refused.InvitationCode, refused.InvitationPIN));
        // None of the refused attempts made the invited user a member.
        Assert.Null(await RoleOfAsync(invited, companyId));
    }

    [Fact]
    public async Task BillingData_IsSavedAndShown_WhileAnInvalidVatIdIsRefused()
    {
        var user = await factory.CreateUserAsync();
        var client = await factory.SignInAsync(user);
        Dictionary<string, string> Fields(string vatId) => new()
        {
            ["Input.FirstName"] = "Jan", ["Input.LastName"] = "Kowalski", ["Input.CompanyName"] = "JK", ["Input.Address"] = "Prosta 1",
            ["Input.City"] = "Warszawa", ["Input.Country"] = "Polska", ["Input.PostalCode"] = "00-001", ["Input.PhoneNumber"] = "",
            ["Input.Email"] = "jan@test.local", ["Input.VatIdNumber"] = vatId, ["Input.Id"] = "0", ["Input.ApplicationUserId"] = ""
        };

        // A one-character VAT ID is refused with the same message the company form uses.
        var refused = await PostFormAsync(client, "/account/manage-billing-data", "manage-billing-data", Fields("1"));
        Assert.Contains("VAT ID bad", await refused.Content.ReadAsStringAsync());
        await using var scope = factory.Services.CreateAsyncScope();
        // A refused form stores no billing data.
        Assert.Null(await Get<GetBillingDataByApplicationUserIdAction>(scope).ExecuteAsync(user.Id));

        var saved = await PostFormAsync(client, "/account/manage-billing-data", "manage-billing-data", Fields("PL5260250274"));
        // A successful save answers 200 and stays on the page instead of redirecting, unlike the
        // company forms.
        Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
        var stored = await Get<GetBillingDataByApplicationUserIdAction>(scope).ExecuteAsync(user.Id);
        Assert.Equal(("Kowalski", "PL5260250274"), (stored!.LastName, stored.VatIdNumber));
        Assert.Contains("value=\"PL5260250274\"", await client.GetStringAsync("/account/manage-billing-data"));
    }

    [Fact]
    public async Task ApiKeys_GeneratedOnce_Listed_ViewedInFull_AndRevoked()
    {
        var owner = await factory.CreateUserAsync();
        var companyId = await AddCompanyAsync(owner);
        await using var scope = factory.Services.CreateAsyncScope();

        var generated = await Get<GenerateApiKeyAction>(scope).ExecuteAsync(companyId, owner.Id, "ERP");
        var listed = Assert.Single(await Get<GetApiKeysByCompanyIdAction>(scope).ExecuteAsync(companyId));
        // The listing carries only the first twelve characters of the key, plus description,
        // status and the generating user's email.
        Assert.Equal((generated.ApiKey[..12], "ERP", "ApiKeyStatus_Active", owner.Email), (listed.KeyPrefix, listed.Description, listed.Status, listed.GeneratedByUserEmail));
        Assert.Contains(listed.KeyPrefix, await (await factory.SignInAsync(owner)).GetStringAsync($"/account/companies/api-keys/{companyId}"));
        // The full key can be read again by id after generation.
        Assert.Equal(generated.ApiKey, await Get<GetApiKeyByIdAction>(scope).ExecuteAsync(listed.Id));

        await Get<RevokeApiKeyAction>(scope).ExecuteAsync(listed.Id);
        // A revoked key stays listed with the Revoked status.
        Assert.Equal("ApiKeyStatus_Revoked", Assert.Single(await Get<GetApiKeysByCompanyIdAction>(scope).ExecuteAsync(companyId)).Status);
        // Revoking an already revoked key throws instead of succeeding again.
        await Assert.ThrowsAsync<InvalidOperationException>(() => Get<RevokeApiKeyAction>(scope).ExecuteAsync(listed.Id));
    }

    [Fact]
    public async Task Culture_SwitchedThroughTheController_SetsTheCookieAndTheSavedPreference()
    {
        var user = await factory.CreateUserAsync();
        await using var scope = factory.Services.CreateAsyncScope();
        var client = await factory.SignInAsync(user);

        // redirectUri is the URL-encoded form of /account/companies.
        var response = await client.GetAsync("/api/Culture/Set?culture=de-DE&redirectUri=%2Faccount%2Fcompanies");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal("/account/companies", response.Headers.Location!.OriginalString);
        // The cookie holds culture and UI culture in ASP.NET Core's c=…|uic=… format, URL-encoded.
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".AspNetCore.Culture=c%3Dde-DE%7Cuic%3Dde-DE"));
        // For a signed-in user the choice is also stored as the user's preference.
        Assert.Equal("de-DE", (await Get<GetPreferenceByApplicationUserIdAction>(scope).ExecuteAsync(user.Id))!.SelectedCulture);
    }
}
