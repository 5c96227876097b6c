using System.ComponentModel.DataAnnotations;
using Infra.Controls.Validation.Attributes;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Components;

/// <summary>
/// The fields the add and update company forms post; messages come from JallevioResource keys.
/// </summary>
public sealed class CompanyInputModel
{
    [Required(ErrorMessageResourceName = "Company_NameRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    public string CompanyName { get; set; } = "";

    /// <summary>
    /// Empty and malformed numbers show the same message. New forms start with "PL" already in the
    /// field.
    /// </summary>
    [Required(ErrorMessageResourceName = "Company_VatIDBad", ErrorMessageResourceType = typeof(JallevioResource))]
    [InternationalNIPValidation(ErrorMessageResourceName = "Company_VatIDBad", ErrorMessageResourceType = typeof(JallevioResource))]
    public string VatIdNumber { get; set; } = "PL";

    /// <summary>
    /// Required rejects null, empty and whitespace-only values alike, so a nullable field still has
    /// to be filled.
    /// </summary>
    [Required(ErrorMessageResourceName = "Company_AddressRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    public string? Address { get; set; }

    [Required(ErrorMessageResourceName = "Company_CityRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    public string? City { get; set; }

    [Required(ErrorMessageResourceName = "Company_PostalCodeRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    public string? PostalCode { get; set; }

    [Required(ErrorMessageResourceName = "Company_PhoneNumberRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    public string? PhoneNumber { get; set; }

    [Required(ErrorMessageResourceName = "Company_EmailRequired", ErrorMessageResourceType = typeof(JallevioResource))]
    [EmailAddress(ErrorMessageResourceName = "Company_EmailBad", ErrorMessageResourceType = typeof(JallevioResource))]
    public string? Email { get; set; }

    /// <summary>
    /// Copies the same seven fields that CopyTo writes back. A field added to one method belongs in
    /// the other as well.
    /// </summary>
    public static CompanyInputModel From(Domain.Company.Company c) => new()
    {
        CompanyName = c.CompanyName, VatIdNumber = c.VatIdNumber, Address = c.Address, City = c.City,
        PostalCode = c.PostalCode, PhoneNumber = c.PhoneNumber, Email = c.Email
    };

    /// <summary>Writes the posted fields onto the company; its id and other columns stay as they are.</summary>
    public Domain.Company.Company CopyTo(Domain.Company.Company c)
    {
        c.CompanyName = CompanyName;
        c.VatIdNumber = VatIdNumber;
        c.Address = Address;
        c.City = City;
        c.PostalCode = PostalCode;
        c.PhoneNumber = PhoneNumber;
        c.Email = Email;
        return c;
    }
}
