using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

#nullable enable
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

/// <summary>Pełny zestaw danych identyfikacyjnych o osobie niefizycznej</summary>
[Serializable]
[Description("Pełny zestaw danych identyfikacyjnych o osobie niefizycznej")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType("TIdentyfikatorOsobyNiefizycznejPelny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
public class TIdentyfikatorOsobyNiefizycznejPelny : INotifyPropertyChanged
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
    
    /// <summary>Identyfikator podatkowy NIP</summary>
    [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
    [Description("Identyfikator podatkowy NIP")]
    [XmlElement("NIP", Order = 0)]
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
    
    /// <summary>Identyfikator podatkowy NIP</summary>
    [XmlIgnore]
    private String? _nip;
    
    /// <summary>Pełna nazwa</summary>
    [MinLength(1)]
    [MaxLength(240)]
    [Required(AllowEmptyStrings = false)]
    [Description("Pełna nazwa")]
    [XmlElement("PelnaNazwa", Order = 1)]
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
    
    /// <summary>Pełna nazwa</summary>
    [XmlIgnore]
    private String _pelnaNazwa;
    
    /// <summary>Skrócona nazwa</summary>
    [MinLength(1)]
    [MaxLength(70)]
    [Required(AllowEmptyStrings = false)]
    [Description("Skrócona nazwa")]
    [XmlElement("SkroconaNazwa", Order = 2)]
    public String SkroconaNazwa
    {
      get => _skroconaNazwa;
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
    
    /// <summary>Skrócona nazwa</summary>
    [XmlIgnore]
    private String _skroconaNazwa;
    
    /// <summary>Numer REGON</summary>
    [RegularExpression(@"(\d{14})|(\d{9})")]
    [Required(AllowEmptyStrings = true)]
    [Description("Numer REGON")]
    [XmlElement("REGON", Order = 3)]
    public String? Regon
    {
      get => _regon;
      set
      {
        if (_regon == value)
          return;
        
        if (_regon == null || value == null || !_regon.Equals(value))
        {
          _regon = value;
          OnPropertyChanged();
        }
      }
    }
    
    /// <summary>Numer REGON</summary>
    [XmlIgnore]
    private String? _regon;
}
