/*
 * Registers the application's action classes in a dependency injection container so that consumers
 * can take them as constructor parameters. Every action is added with a transient lifetime, so
 * each resolution builds a fresh instance and resolves its own injected dependencies at that
 * moment. The method extends IServiceCollection and returns the same collection, so it can be
 * chained with other startup registrations.
 */
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Actions.Company;
using Jallevio.Application.Actions.Invoice;
using Jallevio.Application.Actions.KsefCertificate;
using Jallevio.Application.Actions.KsefPermissions;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Application.Extensions;

public static class JallevioServicesConfigurationExtensions
{
    public static IServiceCollection AddJallevioApplicationComponents(this IServiceCollection services)
    {
        // Rejects a null collection before any registration is attempted, so nothing is left
        // partially registered.
        ArgumentNullException.ThrowIfNull(services);

        // Account and session actions. Registering a type only describes it; construction, and any
        // failure to resolve its constructor dependencies, typically happens when something first
        // requests it.
        services.AddTransient<GetApplicationUserByClaimsPrincipalAction>();
        services.AddTransient<GetBillingDataByApplicationUserIdAction>();
        services.AddTransient<UpdateBillingDataAction>();
        services.AddTransient<UpdatePreferenceAction>();
        services.AddTransient<GetPreferenceByApplicationUserIdAction>();
        services.AddTransient<TerminateKsefSessionAction>();
        services.AddTransient<GetActiveSessionsAction>();
        services.AddTransient<RevokeSessionByReferenceNumberAction>();

        // Company, membership, invitation and API key actions. Registering the same type twice
        // adds a second descriptor, and a single resolution returns the last one added.
        services.AddTransient<AddNewCompanyWithUserAsOwnerAction>();
        services.AddTransient<UpdateCompanyAction>();
        services.AddTransient<GetCompanyByIdAction>();
        services.AddTransient<DeleteCompanyByIdAction>();
        services.AddTransient<GetCompaniesWithUsersByApplicationUserIdAction>();
        services.AddTransient<GetCompaniesWithUsersByCompanyIdAction>();
        services.AddTransient<DeleteCompanyUserByCompanyIdApplicationUserIdAction>();
        services.AddTransient<SendUserInvitationAction>();
        services.AddTransient<GetCompanyUserRolesAction>();
        services.AddTransient<GetCompanyInvitationsWithCompaniesByCompanyIdAction>();
        services.AddTransient<CancelCompanyInvitationById>();
        services.AddTransient<GetCompanyInvitationByCodeAndPinAction>();
        services.AddTransient<AcceptCompanyInvitationAction>();
        services.AddTransient<UpdateCompanyUserRoleAction>();
        services.AddTransient<GenerateApiKeyAction>();
        services.AddTransient<GetApiKeysByCompanyIdAction>();
        services.AddTransient<GetApiKeyByIdAction>();
        services.AddTransient<RevokeApiKeyAction>();

        // Invoice actions for listing, summaries, editing, deletion and restoring, KSeF sending
        // and status refresh, and import and export. Because each is transient, two consumers in
        // one request receive separate instances, so any state shared between them must live in
        // injected services, not in the action.
        services.AddTransient<GetIncomingInvoicesByCompanyIdAction>();
        services.AddTransient<GetIncomingInvoicesSummaryByCompanyIdAction>();
        services.AddTransient<GetOutgoingInvoicesByCompanyIdAction>();
        services.AddTransient<GetOutgoingInvoicesSummaryByCompanyIdAction>();
        services.AddTransient<GetHeldInvoicesByCompanyIdAction>();
        services.AddTransient<GetOutgoingInvoiceByIdAction>();
        services.AddTransient<AddOutgoingInvoiceAction>();
        services.AddTransient<UpdateOutgoingInvoiceAction>();
        services.AddTransient<DeleteOutgoingInvoiceAction>();
        services.AddTransient<DeleteOutgoingInvoicesAction>();
        services.AddTransient<GetDeletedOutgoingInvoicesByCompanyIdAction>();
        services.AddTransient<RestoreDeletedOutgoingInvoicesAction>();
        services.AddTransient<DeleteDeletedOutgoingInvoicesPermanentlyAction>();
        services.AddTransient<GetInvoiceForViewByIdAction>();
        services.AddTransient<GenerateInvoicePdfByIdAction>();
        services.AddTransient<GetInvoicePreviewHtmlAction>();
        services.AddTransient<TransformXmlToHtmlAction>();
        services.AddTransient<VerifyInvoiceAction>();
        services.AddTransient<VerifyOutgoingInvoicesAction>();
        services.AddTransient<ExtractInvoiceDataFromXmlAction>();
        services.AddTransient<RestoreInvoiceFromHeldAction>();
        services.AddTransient<HoldIncomingInvoicesAction>();
        services.AddTransient<DeleteIncomingInvoicesAction>();
        services.AddTransient<DeleteHeldInvoicesAction>();
        services.AddTransient<GetDeletedIncomingInvoicesByCompanyAndRoleAction>();
        services.AddTransient<RestoreDeletedIncomingInvoicesToIncomingAction>();
        services.AddTransient<RestoreDeletedIncomingInvoicesToHeldAction>();
        services.AddTransient<DeleteDeletedIncomingInvoicesPermanentlyAction>();
        services.AddTransient<SendInvoicesToKsefAction>();
        services.AddTransient<RefreshInvoiceKsefStatusAction>();
        services.AddTransient<GetPendingInvoicesForRefreshAction>();
        services.AddTransient<ExportInvoicesAction>();
        services.AddTransient<ImportIncomingInvoicesFromKsefAction>();
        services.AddTransient<GetIncomingInvoicesReadyForExportAction>();
        services.AddTransient<MarkIncomingInvoicesExportedToErpAction>();
        services.AddTransient<GetOutgoingInvoiceByNumberAction>();
        services.AddTransient<GetOutgoingInvoiceByKsefReferenceNumberAction>();

        // KSeF certificate and enrollment actions. Removing a registration here makes any class
        // that takes that action in its constructor fail to resolve at runtime.
        services.AddTransient<GetKsefCertificatesByApplicationUserIdAction>();
        services.AddTransient<GetKsefCertificatesListByApplicationUserIdAction>();
        services.AddTransient<GetKsefCertificateByIdAction>();
        services.AddTransient<SetDefaultKsefCertificateAction>();
        services.AddTransient<CreateKsefCertificateAction>();
        services.AddTransient<DeleteKsefCertificateAction>();
        services.AddTransient<ImportKsefCertificateAction>();
        // The three status-check actions are registered separately; each one must stay registered
        // for any constructor that asks for it.
        services.AddTransient<CheckCertificateEnrollmentsStatusAction>();
        services.AddTransient<CheckCertificatesStatusAction>();
        services.AddTransient<CheckAllCertificatesAndEnrollmentsStatusAction>();
        services.AddTransient<ChangePinKsefCertificateAction>();
        services.AddTransient<UpdateKsefCertificateAction>();
        services.AddTransient<HasDefaultCertificateByApplicationUserIdAction>();
        services.AddTransient<GetKsefLimitsAction>();
        services.AddTransient<RevokeCertificateAction>();
        services.AddTransient<GetCertificateMetadataBySerialNumberAction>();
        services.AddTransient<UpdateCertificatesFromKsefApiAction>();
        services.AddTransient<FinalizeKsefCertificateAction>();
        services.AddTransient<ExportKsefCertificateAction>();
        services.AddTransient<GenerateAuthChallengeAction>();

        // KSeF permission actions. GetPersonalKsefPermissionsAction and
        // GetPersonKsefPermissionsAction take an IKSeFClient, so that interface must be registered
        // in the same container for them to be built; each gets whatever client instance that
        // registration's lifetime provides.
        services.AddTransient<GetPersonalKsefPermissionsAction>();
        services.AddTransient<GetPersonKsefPermissionsAction>();
        services.AddTransient<GrantPersonKsefPermissionsAction>();
        services.AddTransient<GetPersonPermissionsByTargetAction>();
        services.AddTransient<RevokePersonKsefPermissionAction>();
        // Returning the collection that was passed in lets startup code chain further Add calls.
        return services;
    }
}
