namespace Jallevio.Application.KSeF.FA_1
{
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
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot3 : INotifyPropertyChanged
    {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private string _nrEori;
        
        [XmlIgnore()]
        private TPodmiot _daneIdentyfikacyjne;
        
        [XmlIgnore()]
        private TAdres_2 _adres;
        
        [XmlIgnore()]
        private TAdres_2 _adresKoresp;
        
        [XmlIgnore()]
        private string _email;
        
        [XmlIgnore()]
        private Collection<string> _telefon;

        [XmlIgnore()]
        private TRolaPodmiotu3 _rola;
        
        [XmlIgnore()]
        private TWybor1 _rolaInna;
        
        [XmlIgnore()]
        private string _opisRoli;
        
        [XmlIgnore()]
        private decimal _udzial;
        
        [XmlIgnore()]
        private string _nrKlienta;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings=true)]
        [XmlIgnore()]
        [Key]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (!this._id.Equals(value))
                {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Numer EORI nabywcy towarów
        /// </summary>
        /// <remarks/>
        [Description("Numer EORI nabywcy towarów")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NrEORI", Order = 0)]
        public string NrEori
        {
            [return: MaybeNull]
            get
            {
                return this._nrEori;
            }
            [param: AllowNull]
            set
            {
                if (this._nrEori == value)
                {
                    return;
                }

                if ((this._nrEori != null) && (value != null) && this._nrEori.Equals(value))
                {
                    return;
                }

                this._nrEori = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Dane identyfikujące podmiot trzeci
        /// </summary>
        /// <remarks/>
        [Description("Dane identyfikujące podmiot trzeci")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("DaneIdentyfikacyjne", Order = 1)]
        public TPodmiot DaneIdentyfikacyjne
        {
            get
            {
                return this._daneIdentyfikacyjne;
            }
            set
            {
                if (_daneIdentyfikacyjne == value)
                {
                    return;
                }

                if ((_daneIdentyfikacyjne != null)
                    && (value != null)
                    && _daneIdentyfikacyjne.Equals(value))
                {
                    return;
                }

                _daneIdentyfikacyjne = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Adres podmiotu trzeciego
        /// </summary>
        /// <remarks/>
        [Description("Adres podmiotu trzeciego")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("Adres", Order = 2)]
        public TAdres_2 Adres
        {
            get
            {
                return this._adres;
            }
            set
            {
                if (_adres == value)
                {
                    return;
                }

                if ((_adres != null)
                    && (value != null)
                    && _adres.Equals(value))
                {
                    return;
                }
                
                _adres = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Adres korespondencyjny podmiotu trzeciego
        /// </summary>
        /// <remarks/>
        [Description("Adres korespondencyjny podmiotu trzeciego")]
        [XmlElement("AdresKoresp", Order = 3)]
        public TAdres_2 AdresKoresp
        {
            [return: MaybeNull]
            get
            {
                return this._adresKoresp;
            }
            [param: AllowNull]
            set
            {
                if (_adresKoresp == value)
                {
                    return;
                }

                if ((_adresKoresp != null)
                    && (value != null)
                    && _adresKoresp.Equals(value))
                {
                    return;
                }

                _adresKoresp = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Adres e-mail podmiotu trzeciego
        /// </summary>
        /// <remarks/>
        [Description("Adres e-mail podmiotu trzeciego")]
        [MinLength(3)]
        [MaxLength(255)]
        [RegularExpression("(.)+@(.)+")]
        [XmlElement("Email", Order = 4)]
        public string Email
        {
            [return: MaybeNull]
            get
            {
                return this._email;
            }
            [param: AllowNull]
            set
            {
                if (_email==value)
                {
                    return;
                }

                if ((_email!=null)
                    && (value!=null)
                    && _email.Equals(value))
                {
                    return;
                }

                _email = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Numer telefonu podmiotu trzeciego
        /// </summary>
        /// <remarks/>
        [Description("Numer telefonu podmiotu trzeciego")]
        [XmlElement("Telefon", Order = 5)]
        public Collection<string> Telefon
        {
            get
            {
                return this._telefon;
            }
            private set
            {
                if (_telefon == value)
                {
                    return;
                }

                if ((_telefon != null)
                    && (value != null)
                    && System.Linq.Enumerable.SequenceEqual(_telefon, value))
                {
                    return;
                }

                _telefon = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Determines whether the Telefon property should be serialized during XML serialization.
        /// This property is used by the XmlSerializer to conditionally include or exclude
        /// the Telefon field based on whether it contains any elements. If the collection
        /// has no elements, the property will not be serialized, preventing the creation
        /// of an empty XML node.
        /// </summary>
        /// <returns>
        /// True if the Telefon collection contains one or more elements; otherwise, false.
        /// </returns>
        [XmlIgnore()]
        [NotMapped()]
        public bool TelefonSpecified
        {
            get
            {
                return Telefon.Count != 0;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FakturaPodmiot3"/> class.
        /// </summary>
                public FakturaPodmiot3()
        {
            _telefon = new Collection<string>();
        }
        
        /// <summary>
        /// Rola podmiotu
        /// </summary>
        /// <remarks/>
        [Description("Rola podmiotu")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("Rola", Order = 6)]
        public TRolaPodmiotu3 RolaValue
        {
            get
            {
                return _rola;
            }
            set
            {
                if (!_rola.Equals(value))
                {
                    _rola = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RolaValueSpecified
        { get; set; }
        
        [XmlIgnore()]
        public TRolaPodmiotu3? Rola
        {
            get
            {
                if (RolaValueSpecified)
                {
                    return RolaValue;
                }

                return null;
            }
            set
            {
                if (!RolaValue.Equals(value.GetValueOrDefault()) ||
                    !RolaValueSpecified.Equals(value.HasValue))
                {
                    RolaValue = value.GetValueOrDefault();
                    RolaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Znacznik innego podmiotu: 1 - Inny podmiot
        /// </summary>
        /// <remarks/>
        [Description("Znacznik innego podmiotu: 1 - Inny podmiot")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("RolaInna", Order = 7)]
        public TWybor1 RolaInnaValue
        {
            get
            {
                return _rolaInna;
            }
            set
            {
                if (!_rolaInna.Equals(value))
                {
                    _rolaInna = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RolaInnaValueSpecified
        { get; set; }
        
        [XmlIgnore()]
        public TWybor1? RolaInna
        {
            get
            {
                if (RolaInnaValueSpecified)
                {
                    return RolaInnaValue;
                }

                return null;
            }
            set
            {
                if (!RolaInnaValue.Equals(value.GetValueOrDefault()) ||
                    !RolaInnaValueSpecified.Equals(value.HasValue))
                {
                    RolaInnaValue = value.GetValueOrDefault();
                    RolaInnaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot
        /// </summary>
        /// <remarks/>
        [Description("Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("OpisRoli", Order = 8)]
        public string OpisRoli
        {
            [return: MaybeNull]
            get
            {
                return this._opisRoli;
            }
            [param: AllowNull]
            set
            {
                if (_opisRoli == value)
                {
                    return;
                }

                if ((_opisRoli != null) && (value != null) && _opisRoli.Equals(value))
                {
                    return;
                }

                _opisRoli = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Udział - procentowy udział dodatkowego nabywcy. Udziałem nabywcy wymienionego w sekcji Podmiot2 jest wówczas dopełnienie do 100% sumy udziałów dodatkowych nabywców. W przypadku niewypełnienia pola przyjmuje się, że udziały występujących w fakturze nabywców są równe
        /// </summary>
        /// <remarks/>
        [Description("Udział - procentowy udział dodatkowego nabywcy. Udziałem nabywcy wymienionego w sekcji P" +
            "odmiot2 jest wówczas dopełnienie do 100% sumy udziałów dodatkowych nabywców. W p" +
            "rzypadku niewypełnienia pola przyjmuje się, że udziały występujących w fakturze " +
            "nabywców są równe")]
        [Range(typeof(decimal), "0", "100", ConvertValueInInvariantCulture = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("Udzial", Order = 9)]
        public decimal UdzialValue
        {
            get
            {
                return _udzial;
            }
            set
            {
                if (!_udzial.Equals(value))
                {
                    _udzial = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool UdzialValueSpecified
        { get; set; }
        
        [XmlIgnore()]
        public decimal? Udzial
        {
            get
            {
                if (UdzialValueSpecified)
                {
                    return UdzialValue;
                }

                return null;
            }
            set
            {
                if (!UdzialValue.Equals(value.GetValueOrDefault()) ||
                    !UdzialValueSpecified.Equals(value.HasValue))
                {
                    UdzialValue = value.GetValueOrDefault();
                    UdzialValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot trzeci posługuje się nim w umowie lub zamówieniu
        /// </summary>
        /// <remarks/>
        [Description("Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot trzeci" +
            " posługuje się nim w umowie lub zamówieniu")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NrKlienta", Order = 10)]
        public string NrKlienta
        {
            [return: MaybeNull]
            get
            {
                return this._nrKlienta;
            }
            [param: AllowNull]
            set
            {
                if (_nrKlienta == value)
                {
                    return;
                }

                if ((_nrKlienta != null) && (value != null) && _nrKlienta.Equals(value))
                {
                    return;
                }

                _nrKlienta = value;
                OnPropertyChanged();
            }
        }
    }
}
