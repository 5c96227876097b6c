/*
 * Saves changes to a company by handing it to the company repository and returning the
 * repository's result. Exceptions pass through unchanged.
 */
using Jallevio.Application.Abstractions;
using Jallevio.Domain.Company;

namespace Jallevio.Application.Actions.Company
{
    public class UpdateCompanyAction
    {
        private readonly ICompanyRepository companyRepository;

        public UpdateCompanyAction(ICompanyRepository companyRepository)
        {
            this.companyRepository = companyRepository;
        }

        /// <summary>
        /// The type is fully qualified because, inside namespace
        /// Jallevio.Application.Actions.Company, the bare name Company refers to that namespace.
        /// </summary>
        public async Task<Domain.Company.Company> ExecuteAsync(Domain.Company.Company company)
        {
            try
            {
                return await companyRepository.UpdateAsync(company);
            }
            catch
            {
                throw;
            }
        }
    }
}
