using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

#nullable enable
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

/// <summary>Zestaw danych identyfikacyjnych dla osoby niefizycznej zagranicznej</summary>
[Serializable]
[Description("Zestaw danych identyfikacyjnych dla osoby niefizycznej zagranicznej")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType("TIdentyfikatorOsobyNiefizycznejZagranicznej", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
public class TIdentyfikatorOsobyNiefizycznejZagranicznej : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    

    /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
    [XmlIgnore]
    [Required(AllowEmptyStrings = true)]
    [Key]
    [Description("Gets or sets a value uniquely identifying this entity.")]
    public Int64 Id
    {
      get => _Id;
      set
      {
        if (!_Id.Equals(value))
        {
          _Id = value;
          OnPropertyChanged();
        }
      }
    }
    
    [XmlIgnore]
    private Int64 _Id;
    
    /// <summary>Pełna nazwa [Name]</summary>
    [MinLength(1)]
    [MaxLength(240)]
    [Required(AllowEmptyStrings = false)]
    [Description("Pełna nazwa [Name]")]
    [XmlElement("PelnaNazwa", Order = 0)]
    public String PelnaNazwa
    {
      get => _pelnaNazwa;
      set
      {
        if (_pelnaNazwa == value)
          return;
        
        if (_pelnaNazwa == null || value == null || !_pelnaNazwa.Equals(value))
        {
          _pelnaNazwa = value;
          OnPropertyChanged();
        }
      }
    }
    
    /// <summary>Pełna nazwa [Name]</summary>
    [XmlIgnore]
    private String _pelnaNazwa;
    
    /// <summary>Nazwa skrócona [Short Name]</summary>
    [MinLength(1)]
    [MaxLength(70)]
    [Description("Nazwa skrócona [Short Name]")]
    [XmlElement("SkroconaNazwa", Order = 1)]
    public String? SkroconaNazwa
    {
      [return: MaybeNull]
      get => _skroconaNazwa;
      [param: AllowNull]
      set
      {
        if (_skroconaNazwa == value)
          return;
        
        if (_skroconaNazwa == null || value == null || !_skroconaNazwa.Equals(value))
        {
          _skroconaNazwa = value;
          OnPropertyChanged();
        }
      }
    }
    
    /// <summary>Nazwa skrócona [Short Name]</summary>
    [XmlIgnore]
    private String? _skroconaNazwa;
    
    /// <summary>Identyfikator podatkowy NIP [Tax Identification Number (NIP)]</summary>
    [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
    [Description("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
    [XmlElement("NIP", Order = 2)]
    public String? Nip
    {
      [return: MaybeNull]
      get => _nip;
      [param: AllowNull]
      set
      {
        if (_nip == value)
          return;
        
        if (_nip == null || value == null || !_nip.Equals(value))
        {
          _nip = value;
          OnPropertyChanged();
        }
      }
    }
    
    /// <summary>Identyfikator podatkowy NIP [Tax Identification Number (NIP)]</summary>
    [XmlIgnore]
    private String? _nip;
}
