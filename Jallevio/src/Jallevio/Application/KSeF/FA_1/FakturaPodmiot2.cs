namespace Jallevio.Application.KSeF.FA_1
{
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot2", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot2 : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private long _id;
        [XmlIgnore()]
        private TKodyKrajowUe _prefiksNabywcy;
        [XmlIgnore()]
        private string? _nrEori;
        [XmlIgnore()]
        private TPodmiot _daneIdentyfikacyjne;
        [XmlIgnore()]
        private TAdres_2? _adres;
        [XmlIgnore()]
        private TAdres_2? _adresKoresp;
        [XmlIgnore()]
        private string? _email;
        [XmlIgnore()]
        private Collection<string> _telefon;
        [XmlIgnore()]
        private string? _nrKlienta;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlIgnore()]
        [Key()]
        public long Id
        {
            get => _id;
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz" +
            " w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("PrefiksNabywcy", Order = 0)]
        public TKodyKrajowUe PrefiksNabywcyValue
        {
            get
            {
                return this._prefiksNabywcy;
            }
            set
            {
                if (!_prefiksNabywcy.Equals(value))
                {
                    this._prefiksNabywcy = value;
                    OnPropertyChanged("PrefiksNabywcyValue");
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PrefiksNabywcyValueSpecified { get; set; }

        [XmlIgnore()]
        public TKodyKrajowUe? PrefiksNabywcy
        {
            get
            {
                if (PrefiksNabywcyValueSpecified)
                    return PrefiksNabywcyValue;
                else
                    return default;
            }
            set
            {
                if (!PrefiksNabywcyValue.Equals(value.GetValueOrDefault()) || !PrefiksNabywcyValueSpecified.Equals(value.HasValue))
                {
                    PrefiksNabywcyValue = value.GetValueOrDefault();
                    PrefiksNabywcyValueSpecified = value.HasValue;
                    OnPropertyChanged("PrefiksNabywcy");
                }
            }
        }
        
        [Description("Numer EORI nabywcy towarów")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NrEORI", Order=1)]
        public string? NrEori
        {
            get => _nrEori;
            set
            {
                if (_nrEori == value) return;
                
                if (_nrEori == null || value == null || !_nrEori.Equals(value))
                {
                    _nrEori = value;
                    OnPropertyChanged("NrEori");
                }
            }
        }
        
        [Description("Dane identyfikujące nabywcę")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("DaneIdentyfikacyjne", Order=2)]
        public TPodmiot DaneIdentyfikacyjne
        {
            get => _daneIdentyfikacyjne;
            set
            {
                if (ReferenceEquals(_daneIdentyfikacyjne, value)) return;
                
                if (_daneIdentyfikacyjne == null || value == null || !_daneIdentyfikacyjne.Equals(value))
                {
                    _daneIdentyfikacyjne = value;
                    OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }
        
        [Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt " +
            "3 ustawy")]
        [XmlElement("Adres", Order=3)]
        public TAdres_2? Adres
        {
            get => _adres;
            set
            {
                if (ReferenceEquals(_adres, value)) return;
                
                if (_adres == null || value == null || !_adres.Equals(value))
                {
                    _adres = value;
                    OnPropertyChanged("Adres");
                }
            }
        }
        
        [Description("Adres korespondencyjny nabywcy")]
        [XmlElement("AdresKoresp", Order=4)]
        public TAdres_2? AdresKoresp
        {
            get => _adresKoresp;
            set
            {
                if (ReferenceEquals(_adresKoresp, value)) return;
                
                if (_adresKoresp == null || value == null || !_adresKoresp.Equals(value))
                {
                    _adresKoresp = value;
                    OnPropertyChanged("AdresKoresp");
                }
            }
        }
        
        [Description("Adres e-mail nabywcy")]
        [MinLength(3)]
        [MaxLength(255)]
        [RegularExpression("(.)+@(.)+")]
        [XmlElement("Email", Order=5)]
        public string? Email
        {
            get => _email;
            set
            {
                if (_email == value) return;
                
                if (_email == null || value == null || !_email.Equals(value))
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }
        
        [Description("Numer telefonu nabywcy")]
        [XmlElement("Telefon", Order=6)]
        public Collection<string> Telefon
        {
            get => _telefon;
            private set
            {
                if (ReferenceEquals(_telefon, value)) return;
                
                if (_telefon == null || value == null || !_telefon.SequenceEqual(value))
                {
                    _telefon = value;
                    OnPropertyChanged("Telefon");
                }
            }
        }

        [XmlIgnore()]
        [NotMapped()]
        public bool TelefonSpecified => Telefon.Count != 0;

        public FakturaPodmiot2()
        {
            this._telefon = new Collection<string>();
        }
        [Description("Numer klienta dla przypadków, w których nabywca posługuje się nim w umowie lub za" +
            "mówieniu")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NrKlienta", Order=7)]
        public string? NrKlienta
        {
            get => _nrKlienta;
            set
            {
                if (_nrKlienta == value) return;
                
                if (_nrKlienta == null || value == null || !_nrKlienta.Equals(value))
                {
                    _nrKlienta = value;
                    OnPropertyChanged("NrKlienta");
                }
            }
        }
    }
}
