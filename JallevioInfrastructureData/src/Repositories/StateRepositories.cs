using Jallevio.Application.Abstractions;

namespace Jallevio.Infrastructure.Data.Repositories;

// The names are the resource keys the pages localize them by.

public class InvoiceStateRepository : IInvoiceStateRepository
{
    /// <summary>
    /// Queries match Status against these strings. Renaming one leaves existing rows holding the
    /// old value, and those rows stop matching.
    /// </summary>
    public const string Valid = "InvoiceState_Valid", Invalid = "InvoiceState_Invalid", SentPending = "InvoiceState_Sent_Pending",
        SentValid = "InvoiceState_Sent_Valid", SentError = "InvoiceState_Sent_Error", SentUpo = "InvoiceState_Sent_Upo",
        ReceivedFromKsef = "InvoiceState_ReceivedFromKsef", ExportedToERP = "InvoiceState_ExportedToERP";

    public string ValidState => Valid;
    public string InvalidState => Invalid;
    public string SentPendingState => SentPending;
    public string SentValidState => SentValid;
    public string SentErrorState => SentError;
    public string SentUpoState => SentUpo;
    public string ReceivedFromKsefState => ReceivedFromKsef;
    public string ExportedToERPState => ExportedToERP;
    /// <summary>
    /// A new list on each call, in declaration order, so a caller may change it without affecting
    /// others.
    /// </summary>
    public Task<List<string>> GetInvoiceStatesAsync()
        => Task.FromResult(new List<string> { Valid, Invalid, SentPending, SentValid, SentError, SentUpo, ReceivedFromKsef, ExportedToERP });
}

public class SubjectRoleRepository : ISubjectRoleRepository
{
    /// <summary>
    /// The incoming summary matches SubjectRole against these values. Unlike the other values in
    /// this file, they carry no prefix.
    /// </summary>
    public const string Buyer = "Buyer", ThirdParty = "ThirdParty", Authorized = "Authorized";

    public string BuyerRole => Buyer;
    public string ThirdPartyRole => ThirdParty;
    public string AuthorizedRole => Authorized;
    public Task<List<string>> GetSubjectRolesAsync() => Task.FromResult(new List<string> { Buyer, ThirdParty, Authorized });
}

/// <summary>
/// There are no constants here; the properties are the only source of these values.
/// </summary>
public class CompanyUserRoleRepository : ICompanyUserRoleRepository
{
    public string OwnerRole => "CompanyUser_Owner";
    public string AdminRole => "CompanyUser_Admin";
    public string UserRole => "CompanyUser_User";
    public string ObserverRole => "CompanyUser_Observer";
    public Task<List<string>> GetCompanyUserRolesAsync() => Task.FromResult(new List<string> { OwnerRole, AdminRole, UserRole, ObserverRole });
}

public class InvitationStateRepository : IInvitationStateRepository
{
    public string ValidState => "CompanyInvitationState_Valid";
    public string AcceptedState => "CompanyInvitationState_Accepted";
    public string ExpiredState => "CompanyInvitationState_Expired";
    public string CancelledState => "CompanyInvitationState_Cancelled";
    public Task<List<string>> GetInvitationStatesAsync() => Task.FromResult(new List<string> { ValidState, AcceptedState, ExpiredState, CancelledState });
}

public class ApiKeyStatusRepository : IApiKeyStatusRepository
{
    public string ActiveState => "ApiKeyStatus_Active";
    public string RevokedState => "ApiKeyStatus_Revoked";
    public Task<List<string>> GetApiKeyStatusesAsync() => Task.FromResult(new List<string> { ActiveState, RevokedState });
}
