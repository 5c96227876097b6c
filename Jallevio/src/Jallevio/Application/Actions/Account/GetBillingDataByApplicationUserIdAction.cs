/*
 * Reads an application user's billing data by forwarding the ID to the billing data repository.
 * The nullable result is passed back as is.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Account;

namespace Jallevio.Application.Actions.Account
{
    public class GetBillingDataByApplicationUserIdAction
    {
        private readonly IBillingDataRepository billingDataRepository;

        public GetBillingDataByApplicationUserIdAction(IBillingDataRepository billingDataRepository)
        {
            this.billingDataRepository = billingDataRepository;
        }

        public async Task<BillingData?> ExecuteAsync(string applicationUserId)
        {
            return await billingDataRepository.GetByApplicationUserIdAsync(applicationUserId);
        }
    }
}
