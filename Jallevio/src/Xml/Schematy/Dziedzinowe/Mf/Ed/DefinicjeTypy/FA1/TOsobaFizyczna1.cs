using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1;

/// <remarks/>
[GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/",
    TypeName = "TOsobaFizyczna1")]
[Description("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL")]
public class TOsobaFizyczna1 : INotifyPropertyChanged {
    private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;

    private TOsobaFizyczna1AdresZamieszkania _adresZamieszkania;

    private long _id;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Gets or sets a value uniquely identifying this entity.
    /// </summary>
    [Key]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore]
    [Description("Gets or sets a value uniquely identifying this entity.")]
    public long Id {
        get =>
            _id;
        set {
            if (!_id.Equals(value)) {
                _id = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [XmlElement("OsobaFizyczna", Order = 0)]
    [Required(AllowEmptyStrings = true)]
    public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
        get =>
            _osobaFizyczna;
        set {
            if (_osobaFizyczna == value) {
                return;
            }

            if (_osobaFizyczna == null || value == null || !_osobaFizyczna.Equals(value)) {
                _osobaFizyczna = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [XmlElement("AdresZamieszkania", Order = 1)]
    [Required(AllowEmptyStrings = true)]
    public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania {
        get =>
            _adresZamieszkania;
        set {
            if (_adresZamieszkania == value) {
                return;
            }

            if (_adresZamieszkania == null || value == null || !_adresZamieszkania.Equals(value)) {
                _adresZamieszkania = value;
                OnPropertyChanged();
            }
        }
    }
}
