/*
 * Supplies a fixed list of supported cultures, each pairing a culture code with its native
 * language name and a flag image address, while NotMapped keeps the type out of the database
 * model.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Infra.Domain.Localization;

[NotMapped]
public class Locale
{
    /// <summary>
    /// Builds a new array of five locales on every call, so a caller changing the result does not
    /// affect later calls.
    /// </summary>
    public static Locale[] GetLocales()
    {
        return [
            
            new Locale() { Id = "en-US", Language = "English", ImageUrl = "https://cdn.countryflags.com/thumbs/united-states-of-america/flag-400.png"},
            new Locale() { Id = "pl-PL", Language = "Polski", ImageUrl = "https://cdn.countryflags.com/thumbs/poland/flag-400.png" },
            new Locale() { Id = "de-DE", Language = "Deutsch", ImageUrl ="https://cdn.countryflags.com/thumbs/germany/flag-400.png" },
            new Locale() { Id = "fr-FR", Language = "Français", ImageUrl = "https://cdn.countryflags.com/thumbs/france/flag-400.png" },            
            new Locale() { Id = "es-ES", Language = "Español", ImageUrl = "https://cdn.countryflags.com/thumbs/spain/flag-400.png" },
            
        ];
    }

    public string Id { get; set; } = string.Empty;
    public string Language { get; set; } = string.Empty;
    public string ImageUrl { get; set; } = string.Empty;

}
