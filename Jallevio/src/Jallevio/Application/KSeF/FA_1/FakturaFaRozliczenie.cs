namespace Jallevio.Application.KSeF.FA_1;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenie", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType = true)]
public class FakturaFaRozliczenie : System.ComponentModel.INotifyPropertyChanged {

    [XmlIgnore]
    private long _id;

    [XmlIgnore]
    private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> _obciazenia;

    [XmlIgnore]
    private decimal _sumaObciazen;

    [XmlIgnore]
    private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> _odliczenia;

    [XmlIgnore]
    private decimal _sumaOdliczen;

    [XmlIgnore]
    private decimal _doZaplaty;

    [XmlIgnore]
    private decimal _doRozliczenia;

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
    [Description("Obciążenia")]
    [System.Xml.Serialization.XmlElementAttribute("Obciazenia", Order=0)]
    public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> Obciazenia {
        get {
            return this._obciazenia;
        }
        private set {
            if ((object.ReferenceEquals(this._obciazenia, value) != true)) {
                if ((((this._obciazenia == null) 
                            || (value == null)) 
                            || (System.Linq.Enumerable.SequenceEqual(this._obciazenia, value) != true))) {
                    this._obciazenia = value;
                    this.OnPropertyChanged("Obciazenia");
                }
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool ObciazeniaSpecified {
        get {
            return this.Obciazenia.Count != 0;
        }
    }

    public FakturaFaRozliczenie() {
        this._obciazenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia>();
        this._odliczenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia>();
    }

    [Description("Suma obciążeń")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("SumaObciazen", Order=1)]
    public decimal SumaObciazenValue {
        get {
            return this._sumaObciazen;
        }
        set {
            if ((this._sumaObciazen.Equals(value) != true)) {
                this._sumaObciazen = value;
                this.OnPropertyChanged("SumaObciazenValue");
            }
        }
    }

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]  
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SumaObciazenValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? SumaObciazen {
        get {
            if ((this.SumaObciazenValueSpecified == true)) {
                return this.SumaObciazenValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.SumaObciazenValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.SumaObciazenValueSpecified.Equals(value.HasValue) != true))) {
                this.SumaObciazenValue = value.GetValueOrDefault();
                this.SumaObciazenValueSpecified = value.HasValue;
                this.OnPropertyChanged("SumaObciazen");
            }
        }
    }

    [Description("Odliczenia")]
    [System.Xml.Serialization.XmlElementAttribute("Odliczenia", Order=2)]
    public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> Odliczenia {
        get {
            return this._odliczenia;
        }
        private set {
            if ((object.ReferenceEquals(this._odliczenia, value) != true)) {
                if ((((this._odliczenia == null) 
                            || (value == null)) 
                            || (System.Linq.Enumerable.SequenceEqual(this._odliczenia, value) != true))) {
                    this._odliczenia = value;
                    this.OnPropertyChanged("Odliczenia");
                }
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [NotMapped]
    public bool OdliczeniaSpecified {
        get {
            return this.Odliczenia.Count != 0;
        }
    }

    [Description("Suma odliczeń")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("SumaOdliczen", Order=3)]
    public decimal SumaOdliczenValue {
        get {
            return this._sumaOdliczen;
        }
        set {
            if ((this._sumaOdliczen.Equals(value) != true)) {
                this._sumaOdliczen = value;
                this.OnPropertyChanged("SumaOdliczenValue");
            }
        }
    }

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SumaOdliczenValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? SumaOdliczen {
        get {
            if ((this.SumaOdliczenValueSpecified == true)) {
                return this.SumaOdliczenValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.SumaOdliczenValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.SumaOdliczenValueSpecified.Equals(value.HasValue) != true))) {
                this.SumaOdliczenValue = value.GetValueOrDefault();
                this.SumaOdliczenValueSpecified = value.HasValue;
                this.OnPropertyChanged("SumaOdliczen");
            }
        }
    }

    [Description("Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i pomniejszonemu o O" +
                    "dliczenia")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("DoZaplaty", Order=4)]
    public decimal DoZaplatyValue {
        get {
            return this._doZaplaty;
        }
        set {
            if ((this._doZaplaty.Equals(value) != true)) {
                this._doZaplaty = value;
                this.OnPropertyChanged("DoZaplatyValue");
            }
        }
    }

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DoZaplatyValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? DoZaplaty {
        get {
            if ((this.DoZaplatyValueSpecified == true)) {
                return this.DoZaplatyValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.DoZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.DoZaplatyValueSpecified.Equals(value.HasValue) != true))) {
                this.DoZaplatyValue = value.GetValueOrDefault();
                this.DoZaplatyValueSpecified = value.HasValue;
                this.OnPropertyChanged("DoZaplaty");
            }
        }
    }

    [Description("Kwota nadpłacona do rozliczenia/zwrotu")]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlElementAttribute("DoRozliczenia", Order=5)]
    public decimal DoRozliczeniaValue {
        get {
            return this._doRozliczenia;
        }
        set {
            if ((this._doRozliczenia.Equals(value) != true)) {
                this._doRozliczenia = value;
                this.OnPropertyChanged("DoRozliczeniaValue");
            }
        }
    }

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NotMapped]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DoRozliczeniaValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? DoRozliczenia {
        get {
            if ((this.DoRozliczeniaValueSpecified == true)) {
                return this.DoRozliczeniaValue;
            }
            else {
                return null;
            }
        }
        set {
            if (((this.DoRozliczeniaValue.Equals(value.GetValueOrDefault()) != true) 
                        || (this.DoRozliczeniaValueSpecified.Equals(value.HasValue) != true))) {
                this.DoRozliczeniaValue = value.GetValueOrDefault();
                this.DoRozliczeniaValueSpecified = value.HasValue;
                this.OnPropertyChanged("DoRozliczenia");
            }
        }
    }
}
