#pragma warning disable

namespace Jallevio.Application.KSeF.FA_2
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcji", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcji : object, System.ComponentModel.INotifyPropertyChanged {
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string? propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("Umowy", Order=0)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> Umowy {
            get {
                return this._umowy;
            }
            private set {
                if ((object.ReferenceEquals(this._umowy, value) != true)) {
                    if (((this._umowy == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._umowy, value) != true)))) {
                        this._umowy = value;
                        this.OnPropertyChanged("Umowy");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool UmowySpecified {
            get {
                return (this.Umowy.Count != 0);
            }
        }
        
        public FakturaFaWarunkiTransakcji() {
            this._umowy = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy>();
            this._zamowienia = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia>();
            this._nrPartiiTowaru = new System.Collections.ObjectModel.Collection<string>();
            this._transport = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zamowienia", Order=1)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> Zamowienia {
            get {
                return this._zamowienia;
            }
            private set {
                if ((object.ReferenceEquals(this._zamowienia, value) != true)) {
                    if (((this._zamowienia == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._zamowienia, value) != true)))) {
                        this._zamowienia = value;
                        this.OnPropertyChanged("Zamowienia");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool ZamowieniaSpecified {
            get {
                return (this.Zamowienia.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrPartiiTowaru", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Numery partii towaru")]
        public System.Collections.ObjectModel.Collection<string> NrPartiiTowaru {
            get {
                return this._nrPartiiTowaru;
            }
            private set {
                if ((object.ReferenceEquals(this._nrPartiiTowaru, value) != true)) {
                    if (((this._nrPartiiTowaru == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._nrPartiiTowaru, value) != true)))) {
                        this._nrPartiiTowaru = value;
                        this.OnPropertyChanged("NrPartiiTowaru");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool NrPartiiTowaruSpecified {
            get {
                return (this.NrPartiiTowaru.Count != 0);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Warunki dostawy towarów - w przypadku istnienia pomiędzy stronami transakcji, um" +
            "owy określającej warunki dostawy tzw. Incoterms")]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiDostawy", Order=3)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string WarunkiDostawy {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._warunkiDostawy;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((object.Equals(this._warunkiDostawy, value) != true)) {
                    if (((this._warunkiDostawy == null) 
                                || ((value == null) 
                                || (this._warunkiDostawy.Equals(value) != true)))) {
                        this._warunkiDostawy = value;
                        this.OnPropertyChanged("WarunkiDostawy");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kurs umowny - w przypadkach, gdy na fakturze znajduje się informacja o kursie" +
            ", po którym zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy" +
            " przypadków, o których mowa w Dziale VI ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("KursUmowny", Order=4)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal KursUmownyValue {
            get {
                return this._kursUmowny;
            }
            set {
                if ((this._kursUmowny.Equals(value) != true)) {
                    this._kursUmowny = value;
                    this.OnPropertyChanged("KursUmownyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursUmownyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KursUmowny {
            get {
                if (KursUmownyValueSpecified) {
                    return KursUmownyValue;
                }
                return default(decimal?);
            }
            set {
                if (((this.KursUmownyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KursUmownyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KursUmownyValue = value.GetValueOrDefault();
                    this.KursUmownyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursUmowny");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Waluta umowna - trzyliterowy kod waluty (ISO-4217) w przypadkach, gdy na fakt" +
            "urze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wyka" +
            "zane na fakturze w złotych. Nie dotyczy przypadków, o których mowa w Dziale VI u" +
            "stawy")]
        [System.Xml.Serialization.XmlElementAttribute("WalutaUmowna", Order=5)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TKodWaluty WalutaUmownaValue {
            get {
                return this._walutaUmowna;
            }
            set {
                if ((this._walutaUmowna.Equals(value) != true)) {
                    this._walutaUmowna = value;
                    this.OnPropertyChanged("WalutaUmownaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool WalutaUmownaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodWaluty? WalutaUmowna {
            get {
                if (WalutaUmownaValueSpecified) {
                    return WalutaUmownaValue;
                }
                return default(TKodWaluty?);
            }
            set {
                if (((this.WalutaUmownaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WalutaUmownaValueSpecified.Equals(value.HasValue) != true))) {
                    this.WalutaUmownaValue = value.GetValueOrDefault();
                    this.WalutaUmownaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("WalutaUmowna");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Transport", Order=6)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> Transport {
            get {
                return this._transport;
            }
            private set {
                if ((object.ReferenceEquals(this._transport, value) != true)) {
                    if (((this._transport == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._transport, value) != true)))) {
                        this._transport = value;
                        this.OnPropertyChanged("Transport");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool TransportSpecified {
            get {
                return (this.Transport.Count != 0);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Wartość \"1\" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22" +
            " ust. 2d ustawy. Pole dotyczy przypadku, w którym podmiot uczestniczy w transakc" +
            "ji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art." +
            " 135 ust. 1 pkt 4 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotPosredniczacy", Order=7)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 PodmiotPosredniczacyValue {
            get {
                return this._podmiotPosredniczacy;
            }
            set {
                if ((this._podmiotPosredniczacy.Equals(value) != true)) {
                    this._podmiotPosredniczacy = value;
                    this.OnPropertyChanged("PodmiotPosredniczacyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PodmiotPosredniczacyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? PodmiotPosredniczacy {
            get {
                if (PodmiotPosredniczacyValueSpecified) {
                    return PodmiotPosredniczacyValue;
                }
                return default(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1?);
            }
            set {
                if (((this.PodmiotPosredniczacyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PodmiotPosredniczacyValueSpecified.Equals(value.HasValue) != true))) {
                    this.PodmiotPosredniczacyValue = value.GetValueOrDefault();
                    this.PodmiotPosredniczacyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PodmiotPosredniczacy");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> _umowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> _zamowienia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<string> _nrPartiiTowaru;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _warunkiDostawy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursUmowny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodWaluty _walutaUmowna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> _transport;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _podmiotPosredniczacy;
    }
}
