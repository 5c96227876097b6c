/*
 * Database entity holding a file's whole contents as bytes, alongside its name, extension, creator
 * audit fields, optional edit audit fields and an authentication flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Infra.Domain.Files;

public class InfraFile
{

    /// <summary>
    /// Identity generation lets the database assign the key on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Required]
    [MaxLength(1024)]
    public string FileName { get; set; } = string.Empty;

    [Required]
    [MaxLength(32)]
    public string Extension { get; set; } = string.Empty;
    [Required]
    public byte[] Contents { get; set; } = Array.Empty<byte>();

    [Required]
    [MaxLength(100)]
    public string CreatedBy { get; set; } = string.Empty;

    [Required]
    public bool RequiresAuth { get; set; }

    [Required]
    public DateTime CreatedAt { get; set; }

    /// <summary>
    /// Nullable, unlike the creation fields, so records never edited can leave both empty.
    /// </summary>
    [MaxLength(100)]
    public string? EditedBy { get; set; }

    public DateTime? EditedAt { get; set; }

}
