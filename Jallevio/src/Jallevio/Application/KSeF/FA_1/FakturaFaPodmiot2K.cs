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
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot2K", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType = true)]
public class FakturaFaPodmiot2K : System.ComponentModel.INotifyPropertyChanged {

    [XmlIgnore]
    private long _id;

    [XmlIgnore]
    private TKodyKrajowUe _prefiksNabywcy;

    [XmlIgnore]
    private TPodmiot _daneIdentyfikacyjne;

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
    [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz w przypadku" +
                    ", o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("PrefiksNabywcy", Order=0)]
    public TKodyKrajowUe PrefiksNabywcyValue {
        get {
            return this._prefiksNabywcy;
        }
        set {
            if ((this._prefiksNabywcy.Equals(value) != true)) {
                this._prefiksNabywcy = value;
                this.OnPropertyChanged("PrefiksNabywcyValue");
            }
        }
    }

    [NotMapped]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrefiksNabywcyValueSpecified { get; set; }

    [XmlIgnore]
    public TKodyKrajowUe? PrefiksNabywcy {
        get {
            if ((this.PrefiksNabywcyValueSpecified == true)) {
                return this.PrefiksNabywcyValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.PrefiksNabywcyValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.PrefiksNabywcyValueSpecified.Equals(value.HasValue) != true))) {
                this.PrefiksNabywcyValue = value.GetValueOrDefault();
                this.PrefiksNabywcyValueSpecified = value.HasValue;
                this.OnPropertyChanged("PrefiksNabywcy");
            }
        }
    }

    [Description("Dane identyfikujące nabywcę")]
    [Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
    public TPodmiot DaneIdentyfikacyjne {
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

    [Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
    [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
    public TAdres_2 Adres {
        [return: MaybeNull]
        get {
            return this._adres;
        }
        [param: AllowNull]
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
