/*
 * Wires the data layer into dependency injection through one extension method that is called on
 * the service collection at startup. The method picks a lifetime for each group of services: the
 * unit of work is transient, the entity repositories are scoped, and the five repositories
 * registered last are singletons.
 */
using Infra.Abstractions.Data;
using Jallevio.Application.Abstractions;
using Jallevio.Infrastructure.Data.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Infrastructure.Data;

public static class DataServiceCollectionExtensions
{
    /// <summary>
    /// PostgreSQL from ConnectionStrings:DefaultConnection. The factory also registers ApplicationDbContext
    /// itself as scoped (for Identity's stores and the migration endpoint). Repositories make a short-lived
    /// context per call; each unit of work (transient, one per action) owns its own context.
    /// </summary>
    public static IServiceCollection AddJallevioData(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddDbContextFactory<ApplicationDbContext>(options => options.UseNpgsql(configuration.GetConnectionString("DefaultConnection")));
        // Transient: every resolution gets a new instance, even within one request. Two consumers
        // that each ask for IUnitOfWork therefore never share one.
        services.AddTransient<IUnitOfWork, UnitOfWork>();
        // Scoped: there is one instance per DI scope, shared by every consumer inside that scope.
        // Because of this, none of these repositories may be injected into the singletons
        // registered below.
        services.AddScoped<IApiKeyRepository, ApiKeyRepository>();
        services.AddScoped<IBillingDataRepository, BillingDataRepository>();
        services.AddScoped<ICompanyInvitationRepository, CompanyInvitationRepository>();
        services.AddScoped<ICompanyRepository, CompanyRepository>();
        services.AddScoped<ICompanyUserRepository, CompanyUserRepository>();
        services.AddScoped<IDeletedIncomingInvoiceRepository, DeletedIncomingInvoiceRepository>();
        services.AddScoped<IDeletedOutgoingInvoiceRepository, DeletedOutgoingInvoiceRepository>();
        services.AddScoped<IHeldInvoiceRepository, HeldInvoiceRepository>();
        services.AddScoped<IIncomingInvoiceRepository, IncomingInvoiceRepository>();
        services.AddScoped<IOutgoingInvoiceRepository, OutgoingInvoiceRepository>();
        services.AddScoped<IKsefCertificateRepository, KsefCertificateRepository>();
        services.AddScoped<IPreferenceRepository, PreferenceRepository>();
        services.AddScoped<IUserRepository, UserRepository>();
        // Singletons live for the whole application and are shared by every request and thread.
        // They must not take ApplicationDbContext or any of the scoped repositories above through
        // their constructors, or one scope's instance would be held for the app's lifetime.
        services.AddSingleton<IApiKeyStatusRepository, ApiKeyStatusRepository>();
        services.AddSingleton<ICompanyUserRoleRepository, CompanyUserRoleRepository>();
        services.AddSingleton<IInvitationStateRepository, InvitationStateRepository>();
        services.AddSingleton<IInvoiceStateRepository, InvoiceStateRepository>();
        services.AddSingleton<ISubjectRoleRepository, SubjectRoleRepository>();
        return services;
    }
}
