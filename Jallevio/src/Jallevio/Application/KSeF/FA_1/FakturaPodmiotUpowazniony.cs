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
    
    
        /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowazniony", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiotUpowazniony : INotifyPropertyChanged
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
        private string _emailPu;
        
        [XmlIgnore()]
        private Collection<string> _telefonPu;

        [XmlIgnore()]
        private TRolaPodmiotuUpowaznionego _rolaPu;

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
        /// Numer EORI podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Numer EORI podmiotu upoważnionego")]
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

                // ReSharper disable once PossibleNullReferenceException
                if ((this._nrEori != null) && (value != null) && _nrEori.Equals(value))
                {
                    return;
                }

                this._nrEori = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Dane identyfikujące podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Dane identyfikujące podmiotu upoważnionego")]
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
        /// Adres podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Adres podmiotu upoważnionego")]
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
        /// Adres korespondencyjny podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Adres korespondencyjny podmiotu upoważnionego")]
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
        /// Adres e-mail podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Adres e-mail podmiotu upoważnionego")]
        [MinLength(3)]
        [MaxLength(255)]
        [RegularExpression("(.)+@(.)+")]
        [XmlElement("EmailPU", Order = 4)]
        public string EmailPu
        {
            [return: MaybeNull]
            get
            {
                return this._emailPu;
            }
            [param: AllowNull]
            set
            {
                if (_emailPu==value)
                {
                    return;
                }

                if ((_emailPu!=null) && (value!=null) && _emailPu.Equals(value))
                {
                    return;
                }

                _emailPu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Numer telefonu podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Numer telefonu podmiotu upoważnionego")]
        [XmlElement("TelefonPU", Order = 5)]
        public Collection<string> TelefonPu
        {
            get
            {
                return this._telefonPu;
            }
            private set
            {
                if (_telefonPu == value)
                {
                    return;
                }

                if ((_telefonPu != null)
                    && (value != null)
                    && System.Linq.Enumerable.SequenceEqual(_telefonPu, value))
                {
                    return;
                }

                _telefonPu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Determines whether the TelefonPu property should be serialized during XML serialization.
        /// This property is used by the XmlSerializer to conditionally include or exclude
        /// the TelefonPu field based on whether it contains any elements. If the collection
        /// has no elements, the property will not be serialized, preventing the creation
        /// of an empty XML node.
        /// </summary>
        /// <returns>
        /// True if the TelefonPu collection contains one or more elements; otherwise, false.
        /// </returns>
        [XmlIgnore()]
        [NotMapped()]
        public bool TelefonPuSpecified
        {
            get
            {
                return TelefonPu.Count != 0;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FakturaPodmiotUpowazniony"/> class.
        /// </summary>
        public FakturaPodmiotUpowazniony()
        {
            _telefonPu = new Collection<string>();
        }

        /// <summary>
        /// Rola podmiotu upoważnionego
        /// </summary>
        /// <remarks/>
        [Description("Rola podmiotu upoważnionego")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("RolaPU", Order = 6)]
        public TRolaPodmiotuUpowaznionego RolaPu
        {
            get
            {
                return _rolaPu;
            }
            set
            {
                if (!_rolaPu.Equals(value))
                {
                    _rolaPu = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
