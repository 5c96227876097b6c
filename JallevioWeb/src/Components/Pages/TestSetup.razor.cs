/*
 * Outside production, this page prepares a known test account and test company the first time it
 * initializes, and clears that company's invoices. It applies pending migrations, then finds or
 * creates the test user through the identity UserManager. Next it finds or creates the test
 * company and links the user to it with an owner role if no link exists. Invoice deletions and the
 * new rows are written in one SaveChangesAsync call. IsBusy and Message carry the outcome from
 * OnInitializedAsync to BuildRenderTree, which shows a progress line until IsBusy turns false.
 */
using Infra.Domain.Account;
using Jallevio.Domain.Company;
using Jallevio.Infrastructure.Data;
using Jallevio.Web.Locales;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Jallevio.Web.Components.Pages;

[AllowAnonymous]
[Route("/TestSetup")]
public class TestSetup : ComponentBase
{
    [Inject]
    private IDbContextFactory<ApplicationDbContext> DbContextFactory { get; set; } = null!;

    [Inject]
    private UserManager<ApplicationUser> UserManager { get; set; } = null!;

    [Inject]
    private ILogger<TestSetup> Logger { get; set; } = null!;

    [Inject]
    private IHostEnvironment HostEnvironment { get; set; } = null!;

    [Inject]
    private IStringLocalizer<JallevioResource> localizer { get; set; } = null!;

    /// <summary>
    /// Starts true so the first render, before initialization finishes, shows the progress text;
    /// every exit path of OnInitializedAsync sets it false.
    /// </summary>
    private bool IsBusy = true;
    private string Message = string.Empty;


    protected override async Task OnInitializedAsync()
    {
        Message = string.Empty;

        // Guards the whole setup, so in a production host nothing touches the database.
        if (HostEnvironment.IsProduction())
        {
            Message = "Test setup is not available in this environment.";
            IsBusy = false;
            return;
        }

        try
        {
            // The context comes from the factory and is disposed when the try block exits, so it
            // lives only for this one setup run.
            await using var dbContext = await DbContextFactory.CreateDbContextAsync();

            // Migrations run before any query so the tables used below exist.
            await dbContext.Database.MigrateAsync();

            Logger.LogInformation("Migrations applied successfully.");

            // The user is resolved before the company because its Id is needed for the CompanyUser
            // link below.
            var testUser = await UserManager.FindByEmailAsync("test@test.com");

            if (testUser == null)
            {
                testUser = new ApplicationUser
                {
                    UserName = "test@test.com",
                    Email = "test@test.com",
                    ProfileName = "Tests",
                    EmailConfirmed = true,
                };

                var userCreationResult = await UserManager.CreateAsync(testUser, "Test1234!");
                // On failure the identity errors are joined into Message, and setup stops before
                // any company work; finally still runs.
                if (!userCreationResult.Succeeded)
                {
                    Message = $"Failed to create test user: {string.Join(", ", userCreationResult.Errors.Select(e => e.Description))}";
                    IsBusy = false;
                    return;
                }

                Logger.LogInformation("Test user created successfully.");
            }
            else
            {
                Logger.LogInformation("Test user already exists.");
            }

            // CompanyUsers is included so the existing-link check below can run in memory without
            // another query.
            var testCompany = await dbContext.Companies
                .Include(c => c.CompanyUsers)
                .FirstOrDefaultAsync(c => c.CompanyName == "TEST COMPANY DO NOT USE");

            if (testCompany == null)
            {
                Logger.LogInformation("Test company not found. Creating...");

                testCompany = new Jallevio.Domain.Company.Company
                {
                    CompanyName = "TEST COMPANY DO NOT USE",
                    Address = "Test Address 123",
                    City = "Test City",
                    PostalCode = "00-000",
                    PhoneNumber = "123456789",
                    Email = "test.company@test.com",
                    VatIdNumber = "0000000000"
                };

                dbContext.Companies.Add(testCompany);

                // The link refers to the unsaved company object rather than CompanyId, letting EF
                // Core fill in the key when both rows are saved together.
                var newCompanyUser = new CompanyUser
                {
                    ApplicationUserId = testUser.Id,
                    Company = testCompany,
                    Role = "CompanyUser_Owner"
                };

                dbContext.CompaniesUsers.Add(newCompanyUser);

                Logger.LogInformation("Test user will be linked to the new test company.");
            }
            else
            {
                Logger.LogInformation("Test company already exists.");

                // Matching on ApplicationUserId avoids adding a second owner link when the page is
                // loaded again.
                var isLinked = testCompany.CompanyUsers.Any(cu => cu.ApplicationUserId == testUser.Id);
                if (!isLinked)
                {
                    var companyUser = new CompanyUser
                    {
                        ApplicationUserId = testUser.Id,
                        CompanyId = testCompany.Id,
                        Role = "CompanyUser_Owner"
                    };

                    dbContext.CompaniesUsers.Add(companyUser);

                    Logger.LogInformation("Linking existing test user to existing test company.");
                }
                else
                {
                    Logger.LogInformation("Test user already linked to test company.");
                }
            }

            // A company added in this run still has Id 0 before saving, so the invoice deletes run
            // only for a company that already existed.
            if (testCompany.Id != 0)
            {
                var existingIncomingInvoices = await dbContext.IncomingInvoices
                    .Where(i => i.CompanyId == testCompany.Id)
                    .ToListAsync();

                if (existingIncomingInvoices.Any())
                {
                    dbContext.IncomingInvoices.RemoveRange(existingIncomingInvoices);

                    Logger.LogInformation("Removed {Count} incoming invoices.", existingIncomingInvoices.Count);
                }

                var existingOutgoingInvoices = await dbContext.OutgoingInvoices
                    .Where(o => o.CompanyId == testCompany.Id)
                    .ToListAsync();

                if (existingOutgoingInvoices.Any())
                {
                    dbContext.OutgoingInvoices.RemoveRange(existingOutgoingInvoices);

                    Logger.LogInformation("Removed {Count} outgoing invoices.", existingOutgoingInvoices.Count);
                }

            }

            // One save commits the new company, the owner link and the invoice deletions together.
            await dbContext.SaveChangesAsync();

            Message = "Test Setup Complete";
        }
        catch (Exception ex)
        {
            // Any exception, including one from migrations or the save, is shown on the page and
            // logged.
            Message = $"An error occurred during test setup: {ex.Message}";
            Logger.LogError(ex, "Error during test setup.");
        }
        finally
        {
            IsBusy = false;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h3>Test Setup</h3>");

        // Distinct sequence numbers in each branch let the renderer diff the busy and finished
        // outputs.
        if (IsBusy)
        {
            builder.AddMarkupContent(1, "<p><em>Setting up test environment...</em></p>");
            return;
        }

        builder.OpenElement(2, "p");
        // AddContent inserts Message as text, so exception text is rendered escaped rather than as
        // markup.
        builder.AddContent(3, Message);
        builder.CloseElement();
    }
}
