using Microsoft.Extensions.Localization;
using Infra.Controls.Locales;
using System.ComponentModel.DataAnnotations;
using Infra.Domain.Localization;

namespace Infra.Controls.Validation.Attributes
{
    public class InternationalNIPValidation : ValidationAttribute
    {

        public override bool IsValid(object value)
        {
            // Null and empty values pass, so a required value must be enforced by a separate
            // attribute.
            if (value == null)
            {
                return true; // Allow null values, assuming optional CompanyIdentity. Required is to be indicated separately
            }

            string _nip = value.ToString();

            if (string.IsNullOrEmpty(_nip))
            {
                return true; // Allow empty strings, assuming optional CompanyIdentity. Required is to be indicated separately
            }

            // Minimal validation for international standards:
            // First two characters for country, rest can be letters and digits.
            return _nip.Length >= 4 && _nip.Length <= 14 &&
                   char.IsLetter(_nip[0]) && 
                   char.IsLetter(_nip[1]);
        }
    }
}
