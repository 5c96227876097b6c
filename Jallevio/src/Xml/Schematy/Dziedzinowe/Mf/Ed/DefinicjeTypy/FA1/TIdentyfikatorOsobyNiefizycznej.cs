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
[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
[Description("Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej")]
public class TIdentyfikatorOsobyNiefizycznej : INotifyPropertyChanged {
    private string _nip;

    private string _pelnaNazwa;

    private string _regon;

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
    [XmlElement("NIP", Order = 0)]
    [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
    [Required(AllowEmptyStrings = true)]
    [Description("Identyfikator podatkowy NIP")]
    public string Nip {
        get =>
            _nip;
        set {
            if (_nip == value) {
                return;
            }

            if (_nip == null || value == null || !_nip.Equals(value)) {
                _nip = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [XmlElement("PelnaNazwa", Order = 1)]
    [MinLength(1)]
    [MaxLength(240)]
    [Required(AllowEmptyStrings = false)]
    [Description("Pełna nazwa")]
    public string PelnaNazwa {
        get =>
            _pelnaNazwa;
        set {
            if (_pelnaNazwa == value) {
                return;
            }

            if (_pelnaNazwa == null || value == null || !_pelnaNazwa.Equals(value)) {
                _pelnaNazwa = value;
                OnPropertyChanged();
            }
        }
    }

    /// <remarks/>
    [XmlElement("REGON", Order = 2)]
    [RegularExpression("(\\d{14})|(\\d{9})")]
    [Description("Numer REGON")]
    public string Regon {
        [return: MaybeNull]
        get =>
            _regon;
        [param: AllowNull]
        set {
            if (_regon == value) {
                return;
            }

            if (_regon == null || value == null || !_regon.Equals(value)) {
                _regon = value;
                OnPropertyChanged();
            }
        }
    }
}
