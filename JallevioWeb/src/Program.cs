using Infra.Abstractions.Email;
using Infra.Abstractions.Services;
using Infra.Controls.Extensions;
using Infra.Domain.Localization;
using Infra.Identity.Extensions;
using Jallevio.Application.Abstractions;
using Jallevio.Application.Extensions;
using Jallevio.Application.Services;
using Jallevio.Infrastructure.Data;
using Jallevio.Infrastructure.Email.Services;
using Jallevio.Infrastructure.KSeF.Extensions;
using Jallevio.Web.Api.Jobs;
using Jallevio.Web.Api.Middleware;
using Jallevio.Web.Api.Security;
using Jallevio.Web.Components;
using Jallevio.Web.Locales;
using Jallevio.Web.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor;

var builder = WebApplication.CreateBuilder(args);
// Serves _framework and _content (Syncfusion stand-in) assets from the build output in every environment.
builder.WebHost.UseStaticWebAssets();
var services = builder.Services;

services.AddRazorComponents().AddInteractiveServerComponents();
services.AddControllers();
services.AddLocalization();
services.AddHttpClient();
services.AddSyncfusionBlazor();
services.AddSingleton<ISyncfusionStringLocalizer, SyncfusionLocalizer>();
services.AddKSeFClientStandIn();
services.AddJallevioData(builder.Configuration);
// Identity users and roles are stored through ApplicationDbContext.
services.AddInfraIdentity().AddEntityFrameworkStores<ApplicationDbContext>();
// Every page needs a signed-in user unless it is marked [AllowAnonymous]. The controllers under /api
// (API-key headers, culture, migration) and the Blazor circuit hub are left to their own checks.
services.AddAuthorization(o => o.FallbackPolicy = new AuthorizationPolicyBuilder().RequireAssertion(c =>
    c.User.Identity?.IsAuthenticated == true ||
    c.Resource is HttpContext { Request.Path: var path } && (path.StartsWithSegments("/api") || path.StartsWithSegments("/_blazor"))).Build());

services.AddJallevioApplicationComponents();
services.AddJallevioKSeFServices(builder.Configuration);
services.AddSingleton<ApiKeyEncryptionService>();
services.AddSingleton<CertificateEncryptionService>();
// Code that asks for the non-generic IStringLocalizer gets the JallevioResource texts.
services.AddTransient<IStringLocalizer>(sp => sp.GetRequiredService<IStringLocalizer<JallevioResource>>());
services.AddSingleton<IEmailConnector, SmtpEmailConnector>();
services.AddSingleton<IEmailTemplateProvider, JallevioEmailTemplateProvider>();
services.AddTransient<ICompanyEmailSender, CompanyEmailSender>();

// Per circuit (per request outside Blazor).
services.AddScoped<CompanyService>();
services.AddScoped<AuthorizationService>();
services.AddScoped<ILocaleService, LocaleService>();
// Scoped, so each circuit gets its own handler, which shares that circuit's CompanyService and
// AuthorizationService.
services.AddScoped<Microsoft.AspNetCore.Components.Server.Circuits.CircuitHandler, Jallevio.Web.Components.Layout.CompanyCircuitHandler>();

services.AddScoped<IApiKeyService, ApiKeyService>();
services.AddScoped<ICompanyContextAccessor, CompanyContextAccessor>();
services.AddScoped<ApiHeaderAuthMiddleware>();
services.AddScoped<IKsefAccessTokenService, KsefAccessTokenService>();
services.AddSingleton<IApiJobStore, InMemoryApiJobStore>();
services.AddSingleton<IImportJobService, ImportJobService>();
// One instance both runs in the background and takes the invoices to watch.
services.AddSingleton<InvoiceStatusMonitoringService>();
services.AddSingleton<IInvoiceStatusMonitoringService>(sp => sp.GetRequiredService<InvoiceStatusMonitoringService>());
services.AddHostedService(sp => sp.GetRequiredService<InvoiceStatusMonitoringService>());

var app = builder.Build();

// The first locale becomes the default culture; an empty locale list makes cultures[0] throw at
// startup.
var cultures = Locale.GetLocales().Select(l => l.Id).ToArray();
// Placed first so the request culture is already set for every later step, including login
// redirects.
app.UseRequestLocalization(o => o.SetDefaultCulture(cultures[0]).AddSupportedCultures(cultures).AddSupportedUICultures(cultures));
app.UseAuthentication();
// Must follow UseAuthentication so the fallback policy sees the signed-in user.
app.UseAuthorization();
app.UseAntiforgery();
// The exception middleware is added first, so it wraps ApiHeaderAuthMiddleware as well as the
// controllers.
app.UseWhen(c => c.Request.Path.StartsWithSegments("/api"), api => api.UseMiddleware<ApiExceptionMiddleware>().UseMiddleware<ApiHeaderAuthMiddleware>());

// Static assets are exempt from the fallback policy so pages shown before sign-in can load their
// files.
app.MapStaticAssets().AllowAnonymous();
// The extra assembly makes the Infra identity account pages routable alongside this app's pages.
app.MapRazorComponents<App>()
    .AddInteractiveServerRenderMode()
    .AddAdditionalAssemblies(typeof(InfraIdentityConfigurationExtensions).Assembly);
app.MapInfraControlsControllers();

app.Run();

public partial class Program { }
