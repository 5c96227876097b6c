/*
 * Creates or updates a user's billing data in one call, deciding by whether the incoming record's
 * Id matches a stored row. A known Id updates that row after checking that it belongs to the same
 * user. An unknown or missing Id creates a new row, but only if the user has no billing data yet.
 * Errors surface as InfraException: BD01 and BD02 for the two ownership clashes and BD99 wrapping
 * anything else, with messages from the localizer.
 */
using Infra.Abstractions.Exceptions;
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;
using Microsoft.Extensions.Localization;

namespace Jallevio.Application.Actions.Account
{
    public class UpdateBillingDataAction
    {
        private IStringLocalizer localizer;
        private readonly IBillingDataRepository billingDataRepository;

        public UpdateBillingDataAction(IBillingDataRepository billingDataRepository, IStringLocalizer localizer)
        {
            this.billingDataRepository = billingDataRepository;
            this.localizer = localizer;
        }

        public async Task<BillingData> ExecuteAsync(BillingData billingData)
        {
            try
            {
                BillingData? data = null;
                if (billingData.Id != null)
                {
                    data = await billingDataRepository.GetByIdAsync((int)billingData.Id);
                }
                if (data == null)
                {
                    var billingDataExisting = await billingDataRepository.GetByApplicationUserIdAsync(billingData.ApplicationUserId);
                    // Blocks a second billing record per user. For example, if Id 5 is passed but
                    // not found while the user already owns row 7, this throws BD01 with 7 in the
                    // details.
                    if (billingDataExisting != null)
                        throw new InfraException("BD01", localizer["Error_BD01"]!, details: $"BillingData for ApplicationUser found under different ID - {billingDataExisting.Id}");

                    // A fresh object is built instead of adding the argument, so the incoming Id
                    // is not carried over. The caller gets the instance that the repository
                    // returns.
                    data = new BillingData
                    {
                        ApplicationUserId = billingData.ApplicationUserId,
                        FirstName = billingData.FirstName,
                        LastName = billingData.LastName,
                        CompanyName = billingData.CompanyName,
                        Address = billingData.Address,
                        City = billingData.City,
                        Country = billingData.Country,
                        PostalCode = billingData.PostalCode,
                        PhoneNumber = billingData.PhoneNumber,
                        Email = billingData.Email,
                        VatIdNumber = billingData.VatIdNumber,
                    };
                    data = await billingDataRepository.AddAsync(data);
                    return data;
                }
                else
                {
                    // Refuses to overwrite a row owned by another user and raises BD02.
                    // ApplicationUserId itself is never changed on update.
                    if (data.ApplicationUserId != billingData.ApplicationUserId)
                        throw new InfraException("BD02", localizer["Error_BD02"]!, details: $"BillingData for different ApplicationUser - {data.ApplicationUserId} found under this ID - {data.Id}");
                    data.FirstName = billingData.FirstName;
                        data.LastName = billingData.LastName;
                        data.CompanyName = billingData.CompanyName;
                        data.Address = billingData.Address;
                        data.City = billingData.City;
                        data.Country = billingData.Country;
                        data.PostalCode = billingData.PostalCode;
                        data.PhoneNumber = billingData.PhoneNumber;
                        data.Email = billingData.Email;
                        data.VatIdNumber = billingData.VatIdNumber;
                    data = await billingDataRepository.UpdateAsync(data);
                    return data;
                }
            }
            catch (InfraException)
            {
                // Passes BD01, BD02 and any InfraException from the repository through unchanged,
                // so the general catch below does not rewrap them as BD99.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure becomes BD99, and only the original message is kept in
                // details.
                throw new InfraException("BD99", localizer["Error_BD99"]!, details: ex.Message);
            }
        }
    }
}
