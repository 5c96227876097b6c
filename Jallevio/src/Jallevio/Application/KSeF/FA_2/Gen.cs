namespace Jallevio.Application.KSeF.FA_2 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiTransport : object, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TRodzajTransportu _rodzajTransportu;
        
        [System.Xml.Serialization.XmlIgnore()]
        private global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _transportInny;
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _opisInnegoTransportu;
        
        [System.Xml.Serialization.XmlIgnore()]
        private FakturaFaWarunkiTransakcjiTransportPrzewoznik _przewoznik;
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _nrZleceniaTransportu;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TLadunek _opisLadunku;
        
        [System.Xml.Serialization.XmlIgnore()]
        private global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _ladunekInny;
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _opisInnegoLadunku;
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _jednostkaOpakowania;
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _dataGodzRozpTransportu;
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _dataGodzZakTransportu;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TAdres_2 _wysylkaZ;
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.Collections.ObjectModel.Collection<TAdres_2> _wysylkaPrzez;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TAdres_2 _wysylkaDo;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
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

        [System.ComponentModel.Description("Rodzaj zastosowanego transportu w przypadku dokonanej dostawy towarów")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("RodzajTransportu", Order=0)]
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RodzajTransportuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TRodzajTransportu? RodzajTransportu {
            get {
                if ((this.RodzajTransportuValueSpecified == true)) {
                    return this.RodzajTransportuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.RodzajTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RodzajTransportuValueSpecified.Equals(value.HasValue) != true))) {
                    this.RodzajTransportuValue = value.GetValueOrDefault();
                    this.RodzajTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RodzajTransportu");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innego rodzaju transportu: 1 - inny rodzaj transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("TransportInny", Order=1)]
        public global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 TransportInnyValue {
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TransportInnyValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? TransportInny {
            get {
                if ((this.TransportInnyValueSpecified == true)) {
                    return this.TransportInnyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.TransportInnyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.TransportInnyValueSpecified.Equals(value.HasValue) != true))) {
                    this.TransportInnyValue = value.GetValueOrDefault();
                    this.TransportInnyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("TransportInny");
                }
            }
        }

        [System.ComponentModel.Description("Opis innego rodzaju transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoTransportu", Order=2)]
        public string OpisInnegoTransportu {
            get {
                return this._opisInnegoTransportu;
            }
            set {
                if ((object.ReferenceEquals(this._opisInnegoTransportu, value) != true)) {
                    if (((this._opisInnegoTransportu == null) 
                                || ((value == null) 
                                || (this._opisInnegoTransportu.Equals(value) != true)))) {
                        this._opisInnegoTransportu = value;
                        this.OnPropertyChanged("OpisInnegoTransportu");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Przewoznik", Order=3)]
        public FakturaFaWarunkiTransakcjiTransportPrzewoznik Przewoznik {
            get {
                return this._przewoznik;
            }
            set {
                if ((object.ReferenceEquals(this._przewoznik, value) != true)) {
                    if (((this._przewoznik == null) 
                                || ((value == null) 
                                || (this._przewoznik.Equals(value) != true)))) {
                        this._przewoznik = value;
                        this.OnPropertyChanged("Przewoznik");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Numer zlecenia transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrZleceniaTransportu", Order=4)]
        public string NrZleceniaTransportu {
            get {
                return this._nrZleceniaTransportu;
            }
            set {
                if ((object.ReferenceEquals(this._nrZleceniaTransportu, value) != true)) {
                    if (((this._nrZleceniaTransportu == null) 
                                || ((value == null) 
                                || (this._nrZleceniaTransportu.Equals(value) != true)))) {
                        this._nrZleceniaTransportu = value;
                        this.OnPropertyChanged("NrZleceniaTransportu");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Rodzaj ładunku")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("OpisLadunku", Order=5)]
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpisLadunkuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TLadunek? OpisLadunku {
            get {
                if ((this.OpisLadunkuValueSpecified == true)) {
                    return this.OpisLadunkuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.OpisLadunkuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.OpisLadunkuValueSpecified.Equals(value.HasValue) != true))) {
                    this.OpisLadunkuValue = value.GetValueOrDefault();
                    this.OpisLadunkuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("OpisLadunku");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innego ładunku: 1 - inny ładunek")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("LadunekInny", Order=6)]
        public global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 LadunekInnyValue {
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool LadunekInnyValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public global::Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? LadunekInny {
            get {
                if ((this.LadunekInnyValueSpecified == true)) {
                    return this.LadunekInnyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.LadunekInnyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.LadunekInnyValueSpecified.Equals(value.HasValue) != true))) {
                    this.LadunekInnyValue = value.GetValueOrDefault();
                    this.LadunekInnyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("LadunekInny");
                }
            }
        }

        [System.ComponentModel.Description("Opis innego ładunku, w tym ładunek mieszany")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoLadunku", Order=7)]
        public string OpisInnegoLadunku {
            get {
                return this._opisInnegoLadunku;
            }
            set {
                if ((object.ReferenceEquals(this._opisInnegoLadunku, value) != true)) {
                    if (((this._opisInnegoLadunku == null) 
                                || ((value == null) 
                                || (this._opisInnegoLadunku.Equals(value) != true)))) {
                        this._opisInnegoLadunku = value;
                        this.OnPropertyChanged("OpisInnegoLadunku");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Jednostka opakowania")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("JednostkaOpakowania", Order=8)]
        public string JednostkaOpakowania {
            get {
                return this._jednostkaOpakowania;
            }
            set {
                if ((object.ReferenceEquals(this._jednostkaOpakowania, value) != true)) {
                    if (((this._jednostkaOpakowania == null) 
                                || ((value == null) 
                                || (this._jednostkaOpakowania.Equals(value) != true)))) {
                        this._jednostkaOpakowania = value;
                        this.OnPropertyChanged("JednostkaOpakowania");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Data i godzina rozpoczęcia transportu")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DataGodzRozpTransportu", Order=9, DataType="dateTime")]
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataGodzRozpTransportuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.DateTime? DataGodzRozpTransportu {
            get {
                if ((this.DataGodzRozpTransportuValueSpecified == true)) {
                    return this.DataGodzRozpTransportuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.DataGodzRozpTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataGodzRozpTransportuValueSpecified.Equals(value.HasValue) != true))) {
                    this.DataGodzRozpTransportuValue = value.GetValueOrDefault();
                    this.DataGodzRozpTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataGodzRozpTransportu");
                }
            }
        }

        [System.ComponentModel.Description("Data i godzina zakończenia transportu")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DataGodzZakTransportu", Order=10, DataType="dateTime")]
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
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataGodzZakTransportuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.DateTime? DataGodzZakTransportu {
            get {
                if ((this.DataGodzZakTransportuValueSpecified == true)) {
                    return this.DataGodzZakTransportuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.DataGodzZakTransportuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataGodzZakTransportuValueSpecified.Equals(value.HasValue) != true))) {
                    this.DataGodzZakTransportuValue = value.GetValueOrDefault();
                    this.DataGodzZakTransportuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataGodzZakTransportu");
                }
            }
        }

        [System.ComponentModel.Description("Adres miejsca wysyłki")]
        [System.Xml.Serialization.XmlElementAttribute("WysylkaZ", Order=11)]
        public TAdres_2 WysylkaZ {
            get {
                return this._wysylkaZ;
            }
            set {
                if ((object.ReferenceEquals(this._wysylkaZ, value) != true)) {
                    if (((this._wysylkaZ == null) 
                                || ((value == null) 
                                || (this._wysylkaZ.Equals(value) != true)))) {
                        this._wysylkaZ = value;
                        this.OnPropertyChanged("WysylkaZ");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Adres pośredni wysyłki")]
        [System.Xml.Serialization.XmlElementAttribute("WysylkaPrzez", Order=12)]
        public System.Collections.ObjectModel.Collection<TAdres_2> WysylkaPrzez {
            get {
                return this._wysylkaPrzez;
            }
            private set {
                if ((object.ReferenceEquals(this._wysylkaPrzez, value) != true)) {
                    if (((this._wysylkaPrzez == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._wysylkaPrzez, value) != true)))) {
                        this._wysylkaPrzez = value;
                        this.OnPropertyChanged("WysylkaPrzez");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool WysylkaPrzezSpecified {
            get {
                return (this.WysylkaPrzez.Count != 0);
            }
        }

        public FakturaFaWarunkiTransakcjiTransport() {
            this._wysylkaPrzez = new System.Collections.ObjectModel.Collection<TAdres_2>();
        }

        [System.ComponentModel.Description("Adres miejsca docelowego, do którego został zlecony transport")]
        [System.Xml.Serialization.XmlElementAttribute("WysylkaDo", Order=13)]
        public TAdres_2 WysylkaDo {
            get {
                return this._wysylkaDo;
            }
            set {
                if ((object.ReferenceEquals(this._wysylkaDo, value) != true)) {
                    if (((this._wysylkaDo == null) 
                                || ((value == null) 
                                || (this._wysylkaDo.Equals(value) != true)))) {
                        this._wysylkaDo = value;
                        this.OnPropertyChanged("WysylkaDo");
                    }
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiTransportPrzewoznik : object, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TPodmiot2 _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnore()]
        private TAdres_2 _adresPrzewoznika;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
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

        [System.ComponentModel.Description("Dane identyfikacyjne przewoźnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=0)]
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
                    if (((this._daneIdentyfikacyjne == null) 
                                || ((value == null) 
                                || (this._daneIdentyfikacyjne.Equals(value) != true)))) {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                }
            }
        }

        [System.ComponentModel.Description("Adres przewoźnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresPrzewoznika", Order=1)]
        public TAdres_2 AdresPrzewoznika {
            get {
                return this._adresPrzewoznika;
            }
            set {
                if ((object.ReferenceEquals(this._adresPrzewoznika, value) != true)) {
                    if (((this._adresPrzewoznika == null) 
                                || ((value == null) 
                                || (this._adresPrzewoznika.Equals(value) != true)))) {
                        this._adresPrzewoznika = value;
                        this.OnPropertyChanged("AdresPrzewoznika");
                    }
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiUmowy : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnore()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnore()]
        private System.DateTime _dataUmowy;
        
        [System.Xml.Serialization.XmlIgnore()]
        private string _nrUmowy;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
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

        [System.ComponentModel.Description("Data umowy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DataUmowy", Order=0, DataType="date")]
        public System.DateTime DataUmowyValue {
            get {
                return this._dataUmowy;
            }
            set {
                if ((this._dataUmowy.Equals(value) != true)) {
                    this._dataUmowy = value;
                    this.OnPropertyChanged("DataUmowyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataUmowyValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.DateTime? DataUmowy {
            get {
                if ((this.DataUmowyValueSpecified == true)) {
                    return this.DataUmowyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.DataUmowyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataUmowyValueSpecified.Equals(value.HasValue) != true))) {
                    this.DataUmowyValue = value.GetValueOrDefault();
                    this.DataUmowyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataUmowy");
                }
            }
        }

        [System.ComponentModel.Description("Numer umowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrUmowy", Order=1)]
        public string NrUmowy {
            get {
                return this._nrUmowy;
            }
            set {
                if ((object.ReferenceEquals(this._nrUmowy, value) != true)) {
                    if (((this._nrUmowy == null) 
                                || ((value == null) 
                                || (this._nrUmowy.Equals(value) != true)))) {
                        this._nrUmowy = value;
                        this.OnPropertyChanged("NrUmowy");
                    }
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
