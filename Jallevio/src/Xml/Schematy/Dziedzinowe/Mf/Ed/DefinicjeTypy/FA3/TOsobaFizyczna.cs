using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

#nullable enable
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

/// <summary>Podstawowy zestaw danych o osobie fizycznej</summary>
[Serializable]
[Description("Podstawowy zestaw danych o osobie fizycznej")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType("TOsobaFizyczna", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
public class TOsobaFizyczna : INotifyPropertyChanged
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
    
    [Required(AllowEmptyStrings = true)]
    [XmlElement("OsobaFizyczna", Order = 0)]
    public TIdentyfikatorOsobyFizycznej? OsobaFizyczna
    {
      get => _osobaFizyczna;
      set
      {
        if (_osobaFizyczna == value)
          return;
        
        if (_osobaFizyczna == null || value == null || !_osobaFizyczna.Equals(value))
        {
          _osobaFizyczna = value;
          OnPropertyChanged();
        }
      }
    }
    
    [XmlIgnore]
    private TIdentyfikatorOsobyFizycznej? _osobaFizyczna;
    
    [Required(AllowEmptyStrings = true)]
    [XmlElement("AdresZamieszkania", Order = 1)]
    public TOsobaFizycznaAdresZamieszkania? AdresZamieszkania
    {
      get => _adresZamieszkania;
      set
      {
        if (_adresZamieszkania == value)
          return;
        
        if (_adresZamieszkania == null || value == null || !_adresZamieszkania.Equals(value))
        {
          _adresZamieszkania = value;
          OnPropertyChanged();
        }
      }
    }
    
    [XmlIgnore]
    private TOsobaFizycznaAdresZamieszkania? _adresZamieszkania;
}
