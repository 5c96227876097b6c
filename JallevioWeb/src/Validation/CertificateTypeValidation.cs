using System.ComponentModel.DataAnnotations;

namespace Jallevio.Web.Validation;

/// <summary>
/// Accepts only the certificate types offered by the request form; empty values are left to Required.
/// </summary>
public class CertificateTypeValidation : ValidationAttribute
{
    public override bool IsValid(object? value) =>
        value is not string type || type.Length == 0 || type is "Authentication" or "Offline";
}
