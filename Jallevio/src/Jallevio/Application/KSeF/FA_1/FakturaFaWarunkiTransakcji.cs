namespace Jallevio.Application.KSeF.FA_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaWarunkiTransakcji : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private Collection<FakturaFaWarunkiTransakcjiUmowy> _umowy;

        [XmlIgnore]
        private Collection<FakturaFaWarunkiTransakcjiZamowienia> _zamowienia;

        [XmlIgnore]
        private Collection<string> _nrPartiiTowaru;

        [XmlIgnore]
        private string _warunkiDostawy;

        [XmlIgnore]
        private decimal _kursUmowny;

        [XmlIgnore]
        private TKodWaluty _walutaUmowna;

        [XmlIgnore]
        private Collection<FakturaFaWarunkiTransakcjiTransport> _transport;

        [XmlIgnore]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _podmiotPosredniczacy;
        
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Key]
        [Required(AllowEmptyStrings=true)]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [XmlIgnore]
        public long Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [XmlElement("Umowy", Order=0)]
        public Collection<FakturaFaWarunkiTransakcjiUmowy> Umowy
        {
            get
            {
                return _umowy;
            }

            private set
            {
                if ((object.ReferenceEquals(_umowy, value) != true))
                {
                    if ((((_umowy != null) 
                                && ((value != null) 
                                && _umowy.SequenceEqual(value))) 
                                != true))
                    {
                        _umowy = value;
                        OnPropertyChanged("Umowy");
                    }
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool UmowySpecified
        {
            get
            {
                return (Umowy.Count != 0);
            }
        }

        public FakturaFaWarunkiTransakcji()
        {
            _umowy = new Collection<FakturaFaWarunkiTransakcjiUmowy>();
            _zamowienia = new Collection<FakturaFaWarunkiTransakcjiZamowienia>();
            _nrPartiiTowaru = new Collection<string>();
            _transport = new Collection<FakturaFaWarunkiTransakcjiTransport>();
        }

        /// <remarks/>
        [XmlElement("Zamowienia", Order=1)]
        public Collection<FakturaFaWarunkiTransakcjiZamowienia> Zamowienia
        {
            get
            {
                return _zamowienia;
            }

            private set
            {
                if ((object.ReferenceEquals(_zamowienia, value) != true))
                {
                    if ((((_zamowienia != null) 
                                && ((value != null) 
                                && _zamowienia.SequenceEqual(value))) 
                                != true))
                    {
                        _zamowienia = value;
                        OnPropertyChanged("Zamowienia");
                    }
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool ZamowieniaSpecified
        {
            get
            {
                return (Zamowienia.Count != 0);
            }
        }

        /// <remarks/>
        [XmlElement("NrPartiiTowaru", Order=2)]
        [Description("Numery partii towaru")]
        public Collection<string> NrPartiiTowaru
        {
            get
            {
                return _nrPartiiTowaru;
            }

            private set
            {
                if ((object.ReferenceEquals(_nrPartiiTowaru, value) != true))
                {
                    if ((((_nrPartiiTowaru != null) 
                                && ((value != null) 
                                && _nrPartiiTowaru.SequenceEqual(value))) 
                                != true))
                    {
                        _nrPartiiTowaru = value;
                        OnPropertyChanged("NrPartiiTowaru");
                    }
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool NrPartiiTowaruSpecified
        {
            get
            {
                return (NrPartiiTowaru.Count != 0);
            }
        }

        /// <remarks/>
        [XmlElement("WarunkiDostawy", Order=3, IsNullable=false)]
        [MinLength(1)]
        [MaxLength(256)]
        [Description("Warunki dostawy towarów - w przypadku istnienia pomiędzy stronami transakcji, umowy określającej warunki dostawy tzw. Incoterms")]
        public string WarunkiDostawy
        {
            [return: MaybeNull]
            get
            {
                return _warunkiDostawy;
            }

            [param: AllowNull]
            set
            {
                if ((_warunkiDostawy != value))
                {
                    if (((_warunkiDostawy == null) 
                                || ((value == null) 
                                || _warunkiDostawy.Equals(value) != true)))
                    {
                        _warunkiDostawy = value;
                        OnPropertyChanged("WarunkiDostawy");
                    }
                }
            }
        }

        /// <summary>
        ///Kurs umowny - w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy 
        ///</summary>
        /// <remarks/>
        [XmlElement("KursUmowny", Order=4)]
        [Description("Kurs umowny - w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public decimal KursUmownyValue
        {
            get
            {
                return _kursUmowny;
            }

            set
            {
                if (!_kursUmowny.Equals(value))
                {
                    _kursUmowny = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursUmownyValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? KursUmowny
        {
            get => this.KursUmownyValueSpecified ? this.KursUmownyValue : null;
            set
            {
                if (!KursUmownyValue.Equals(value.GetValueOrDefault()) || !KursUmownyValueSpecified.Equals(value.HasValue))
                {
                    KursUmownyValue = value.GetValueOrDefault();
                    KursUmownyValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///Waluta umowna - trzyliterowy kod waluty (ISO-4217) w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy 
        ///</summary>
        /// <remarks/>
        [XmlElement("WalutaUmowna", Order=5)]
        [Description("Waluta umowna - trzyliterowy kod waluty (ISO-4217) w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public TKodWaluty WalutaUmownaValue
        {
            get
            {
                return _walutaUmowna;
            }

            set
            {
                if (!_walutaUmowna.Equals(value))
                {
                    _walutaUmowna = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool WalutaUmownaValueSpecified { get; set; }

        [XmlIgnore]
        public TKodWaluty? WalutaUmowna
        {
            get => this.WalutaUmownaValueSpecified ? this.WalutaUmownaValue : null;
            set
            {
                if (!WalutaUmownaValue.Equals(value.GetValueOrDefault()) || !WalutaUmownaValueSpecified.Equals(value.HasValue))
                {
                    WalutaUmownaValue = value.GetValueOrDefault();
                    WalutaUmownaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [XmlElement("Transport", Order=6)]
        public Collection<FakturaFaWarunkiTransakcjiTransport> Transport
        {
            get
            {
                return _transport;
            }

            private set
            {
                if ((object.ReferenceEquals(_transport, value) != true))
                {
                    if ((((_transport != null) 
                                && ((value != null) 
                                && _transport.SequenceEqual(value))) 
                                != true))
                    {
                        _transport = value;
                        OnPropertyChanged("Transport");
                    }
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool TransportSpecified
        {
            get
            {
                return (Transport.Count != 0);
            }
        }

        /// <summary>
        ///Wartość "1" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d ustawy. Pole dotyczy sytuacji, w której podmiot uczestniczy w transakcji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1 pkt 4 ustawy 
        ///</summary>
        /// <remarks/>
        [XmlElement("PodmiotPosredniczacy", Order=7)]
        [Description("Wartość \"1\" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d ustawy. Pole dotyczy sytuacji, w której podmiot uczestniczy w transakcji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1 pkt 4 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PodmiotPosredniczacyValue
        {
            get
            {
                return _podmiotPosredniczacy;
            }

            set
            {
                if (!_podmiotPosredniczacy.Equals(value))
                {
                    _podmiotPosredniczacy = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PodmiotPosredniczacyValueSpecified { get; set; }

        [XmlIgnore]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? PodmiotPosredniczacy
        {
            get => this.PodmiotPosredniczacyValueSpecified ? this.PodmiotPosredniczacyValue : null;
            set
            {
                if (!PodmiotPosredniczacyValue.Equals(value.GetValueOrDefault()) || !PodmiotPosredniczacyValueSpecified.Equals(value.HasValue))
                {
                    PodmiotPosredniczacyValue = value.GetValueOrDefault();
                    PodmiotPosredniczacyValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
    }
}
