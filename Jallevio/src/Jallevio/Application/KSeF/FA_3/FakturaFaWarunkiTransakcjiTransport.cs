#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml.Serialization;
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransport", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class FakturaFaWarunkiTransakcjiTransport : System.ComponentModel.INotifyPropertyChanged 
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRodzajTransportu _rodzajTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _transportInny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisInnegoTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaWarunkiTransakcjiTransportPrzewoznik _przewoznik;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrZleceniaTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TLadunek _opisLadunku;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _ladunekInny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisInnegoLadunku;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _jednostkaOpakowania;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataGodzRozpTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataGodzZakTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _wysylkaZ;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<TAdres_2> _wysylkaPrzez;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _wysylkaDo;

        /// <summary>The event fired when a property changes.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>The method called when a property changes.</summary>
        /// <param name="propertyName">The property name.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("RodzajTransportu", Order=0)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Rodzaj zastosowanego transportu w przypadku dokonanej dostawy towarów")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public TRodzajTransportu RodzajTransportuValue {
            get {
                return this._rodzajTransportu;
            }
            set {
                if ((this._rodzajTransportu.Equals(value) != true)) {
                    this._rodzajTransportu = value;
                    this.OnPropertyChanged("RodzajTransportuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool RodzajTransportuValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajTransportu? RodzajTransportu {
            get {
                if ((this.RodzajTransportuValueSpecified == true)) {
                    return this.RodzajTransportuValue;
                }
                else {
                    return ((TRodzajTransportu?)(null));
                }
            }
            set {
                if ((this.RodzajTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RodzajTransportuValueSpecified.Equals(value.HasValue) != true)) {
                    this.RodzajTransportuValue = value.GetValueOrDefault();
                    this.RodzajTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RodzajTransportu");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportInny", Order=1)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Znacznik innego rodzaju transportu: 1 - inny rodzaj transportu")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 TransportInnyValue {
            get {
                return this._transportInny;
            }
            set {
                if ((this._transportInny.Equals(value) != true)) {
                    this._transportInny = value;
                    this.OnPropertyChanged("TransportInnyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool TransportInnyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? TransportInny {
            get {
                if ((this.TransportInnyValueSpecified == true)) {
                    return this.TransportInnyValue;
                }
                else {
                    return ((Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?)(null));
                }
            }
            set {
                if ((this.TransportInnyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.TransportInnyValueSpecified.Equals(value.HasValue) != true)) {
                    this.TransportInnyValue = value.GetValueOrDefault();
                    this.TransportInnyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("TransportInny");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoTransportu", Order=2)]
        [System.ComponentModel.Description("Opis innego rodzaju transportu")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string OpisInnegoTransportu {
            [return: MaybeNull]
            get {
                return this._opisInnegoTransportu;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._opisInnegoTransportu, value) != true)) {
                    if ((((this._opisInnegoTransportu == null) 
                                || (value == null)) 
                                || (this._opisInnegoTransportu.Equals(value) != true))) {
                        this._opisInnegoTransportu = value;
                        this.OnPropertyChanged("OpisInnegoTransportu");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Przewoznik", Order=3)]
        public FakturaFaWarunkiTransakcjiTransportPrzewoznik Przewoznik {
            [return: MaybeNull]
            get {
                return this._przewoznik;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._przewoznik, value) != true)) {
                    if ((((this._przewoznik == null) 
                                || (value == null)) 
                                || (this._przewoznik.Equals(value) != true))) {
                        this._przewoznik = value;
                        this.OnPropertyChanged("Przewoznik");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrZleceniaTransportu", Order=4)]
        [System.ComponentModel.Description("Numer zlecenia transportu")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string NrZleceniaTransportu {
            [return: MaybeNull]
            get {
                return this._nrZleceniaTransportu;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._nrZleceniaTransportu, value) != true)) {
                    if ((((this._nrZleceniaTransportu == null) 
                                || (value == null)) 
                                || (this._nrZleceniaTransportu.Equals(value) != true))) {
                        this._nrZleceniaTransportu = value;
                        this.OnPropertyChanged("NrZleceniaTransportu");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisLadunku", Order=5)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Rodzaj ładunku")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public TLadunek OpisLadunkuValue {
            get {
                return this._opisLadunku;
            }
            set {
                if ((this._opisLadunku.Equals(value) != true)) {
                    this._opisLadunku = value;
                    this.OnPropertyChanged("OpisLadunkuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool OpisLadunkuValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TLadunek? OpisLadunku {
            get {
                if ((this.OpisLadunkuValueSpecified == true)) {
                    return this.OpisLadunkuValue;
                }
                else {
                    return ((TLadunek?)(null));
                }
            }
            set {
                if ((this.OpisLadunkuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.OpisLadunkuValueSpecified.Equals(value.HasValue) != true)) {
                    this.OpisLadunkuValue = value.GetValueOrDefault();
                    this.OpisLadunkuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("OpisLadunku");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LadunekInny", Order=6)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Znacznik innego ładunku: 1 - inny ładunek")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 LadunekInnyValue {
            get {
                return this._ladunekInny;
            }
            set {
                if ((this._ladunekInny.Equals(value) != true)) {
                    this._ladunekInny = value;
                    this.OnPropertyChanged("LadunekInnyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool LadunekInnyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? LadunekInny {
            get {
                if ((this.LadunekInnyValueSpecified == true)) {
                    return this.LadunekInnyValue;
                }
                else {
                    return ((Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?)(null));
                }
            }
            set {
                if ((this.LadunekInnyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.LadunekInnyValueSpecified.Equals(value.HasValue) != true)) {
                    this.LadunekInnyValue = value.GetValueOrDefault();
                    this.LadunekInnyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("LadunekInny");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoLadunku", Order=7)]
        [System.ComponentModel.Description("Opis innego ładunku, w tym ładunek mieszany")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string OpisInnegoLadunku {
            [return: MaybeNull]
            get {
                return this._opisInnegoLadunku;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._opisInnegoLadunku, value) != true)) {
                    if ((((this._opisInnegoLadunku == null) 
                                || (value == null)) 
                                || (this._opisInnegoLadunku.Equals(value) != true))) {
                        this._opisInnegoLadunku = value;
                        this.OnPropertyChanged("OpisInnegoLadunku");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JednostkaOpakowania", Order=8)]
        [System.ComponentModel.Description("Jednostka opakowania")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string JednostkaOpakowania {
            [return: MaybeNull]
            get {
                return this._jednostkaOpakowania;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._jednostkaOpakowania, value) != true)) {
                    if ((((this._jednostkaOpakowania == null) 
                                || (value == null)) 
                                || (this._jednostkaOpakowania.Equals(value) != true))) {
                        this._jednostkaOpakowania = value;
                        this.OnPropertyChanged("JednostkaOpakowania");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataGodzRozpTransportu", DataType="dateTime", Order=9)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Data i godzina rozpoczęcia transportu")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.DateTime DataGodzRozpTransportuValue {
            get {
                return this._dataGodzRozpTransportu;
            }
            set {
                if ((this._dataGodzRozpTransportu.Equals(value) != true)) {
                    this._dataGodzRozpTransportu = value;
                    this.OnPropertyChanged("DataGodzRozpTransportuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool DataGodzRozpTransportuValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataGodzRozpTransportu {
            get {
                if ((this.DataGodzRozpTransportuValueSpecified == true)) {
                    return this.DataGodzRozpTransportuValue;
                }
                else {
                    return ((System.DateTime?)(null));
                }
            }
            set {
                if ((this.DataGodzRozpTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataGodzRozpTransportuValueSpecified.Equals(value.HasValue) != true)) {
                    this.DataGodzRozpTransportuValue = value.GetValueOrDefault();
                    this.DataGodzRozpTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataGodzRozpTransportu");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataGodzZakTransportu", DataType="dateTime", Order=10)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Data i godzina zakończenia transportu")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.DateTime DataGodzZakTransportuValue {
            get {
                return this._dataGodzZakTransportu;
            }
            set {
                if ((this._dataGodzZakTransportu.Equals(value) != true)) {
                    this._dataGodzZakTransportu = value;
                    this.OnPropertyChanged("DataGodzZakTransportuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool DataGodzZakTransportuValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataGodzZakTransportu {
            get {
                if ((this.DataGodzZakTransportuValueSpecified == true)) {
                    return this.DataGodzZakTransportuValue;
                }
                else {
                    return ((System.DateTime?)(null));
                }
            }
            set {
                if ((this.DataGodzZakTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataGodzZakTransportuValueSpecified.Equals(value.HasValue) != true)) {
                    this.DataGodzZakTransportuValue = value.GetValueOrDefault();
                    this.DataGodzZakTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataGodzZakTransportu");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WysylkaZ", Order=11)]
        [System.ComponentModel.Description("Adres miejsca wysyłki")]
        public TAdres_2 WysylkaZ {
            [return: MaybeNull]
            get {
                return this._wysylkaZ;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._wysylkaZ, value) != true)) {
                    if ((((this._wysylkaZ == null) 
                                || (value == null)) 
                                || (this._wysylkaZ.Equals(value) != true))) {
                        this._wysylkaZ = value;
                        this.OnPropertyChanged("WysylkaZ");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WysylkaPrzez", Order=12)]
        [System.ComponentModel.Description("Adres pośredni wysyłki")]
        public System.Collections.ObjectModel.Collection<TAdres_2> WysylkaPrzez {
            get {
                return this._wysylkaPrzez;
            }
            private set {
                if ((ReferenceEquals(this._wysylkaPrzez, value) != true)) {
                    if ((((this._wysylkaPrzez == null) 
                                || (value == null)) 
                                || (this._wysylkaPrzez.SequenceEqual(value) != true))) {
                        this._wysylkaPrzez = value;
                        this.OnPropertyChanged("WysylkaPrzez");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool WysylkaPrzezSpecified {
            get {
                return (WysylkaPrzez.Count > 0);
            }
        }

        public FakturaFaWarunkiTransakcjiTransport()
        {
            this._wysylkaPrzez = new System.Collections.ObjectModel.Collection<TAdres_2>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WysylkaDo", Order=13)]
        [System.ComponentModel.Description("Adres miejsca docelowego, do którego został zlecony transport")]
        public TAdres_2 WysylkaDo {
            [return: MaybeNull]
            get {
                return this._wysylkaDo;
            }
            [param: AllowNull]
            set {
                if ((ReferenceEquals(this._wysylkaDo, value) != true)) {
                    if ((((this._wysylkaDo == null) 
                                || (value == null)) 
                                || (this._wysylkaDo.Equals(value) != true))) {
                        this._wysylkaDo = value;
                        this.OnPropertyChanged("WysylkaDo");
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
