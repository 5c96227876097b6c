using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

#nullable enable
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

/// <summary>Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej - bez elementu Numer REGON</summary>
[Serializable]
[Description("Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej - bez elementu Numer REGON")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType("TIdentyfikatorOsobyNiefizycznej1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
public class TIdentyfikatorOsobyNiefizycznej1 : INotifyPropertyChanged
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
    [Required(AllowEmptyStrings = true)]
    [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
    [Description("Identyfikator podatkowy NIP")]
    [XmlElement("NIP", Order = 0)]
    public String? Nip
    {
      get => _nip;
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
}
