namespace Jallevio.Application.KSeF.FA_1;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot1K", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType = true)]
public class FakturaFaPodmiot1K : System.ComponentModel.INotifyPropertyChanged {

    [XmlIgnore]
    private long _id;

    [XmlIgnore]
    private TKodyKrajowUe _prefiksPodatnika;

    [XmlIgnore]
    private TPodmiot1 _daneIdentyfikacyjne;

    [XmlIgnore]
    private TAdres_2 _adres;

#pragma warning disable CS0067
    public event PropertyChangedEventHandler? PropertyChanged;
#pragma warning restore CS0067

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    [Description("Gets or sets a value uniquely identifying this entity.")]
    [Required(AllowEmptyStrings = true)]
    [XmlIgnore()]
    [Key]
    public long Id {
        get {
            return this._id;
        }
        set {
            if ((this._id.Equals(value) != true)) {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }
    }
    [Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy " +
                    "oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("PrefiksPodatnika", Order=0)]
    public TKodyKrajowUe PrefiksPodatnikaValue {
        get {
            return this._prefiksPodatnika;
        }
        set {
            if ((this._prefiksPodatnika.Equals(value) != true)) {
                this._prefiksPodatnika = value;
                this.OnPropertyChanged("PrefiksPodatnikaValue");
            }
        }
    }

    [NotMapped]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrefiksPodatnikaValueSpecified { get; set; }

    [XmlIgnore]
    public TKodyKrajowUe? PrefiksPodatnika {
        get {
            if ((this.PrefiksPodatnikaValueSpecified == true)) {
                return this.PrefiksPodatnikaValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.PrefiksPodatnikaValueSpecified.Equals(value.HasValue) != true))) {
                this.PrefiksPodatnikaValue = value.GetValueOrDefault();
                this.PrefiksPodatnikaValueSpecified = value.HasValue;
                this.OnPropertyChanged("PrefiksPodatnika");
            }
        }
    }

    [Description("Dane identyfikujące podatnika")]
    [Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
    public TPodmiot1 DaneIdentyfikacyjne {
        get {
            return this._daneIdentyfikacyjne;
        }
        set {
            if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
                if ((((this._daneIdentyfikacyjne == null) 
                            || (value == null)) 
                            || (this._daneIdentyfikacyjne.Equals(value) != true))) {
                    this._daneIdentyfikacyjne = value;
                    this.OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }
    }

    [Description("Adres podatnika")]
    [Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
    public TAdres_2 Adres {
        get {
            return this._adres;
        }
        set {
            if ((object.ReferenceEquals(this._adres, value) != true)) {
                if ((((this._adres == null) 
                            || (value == null)) 
                            || (this._adres.Equals(value) != true))) {
                    this._adres = value;
                    this.OnPropertyChanged("Adres");
                }
            }
        }
    }
}
