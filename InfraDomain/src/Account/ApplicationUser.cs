/*
 * Adds a profile name, capped at 100 characters, to the Identity user.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;

namespace Infra.Domain.Account;

public class ApplicationUser : IdentityUser
{
    [MaxLength(100)]
    public string ProfileName { get; set; } = "";
}
