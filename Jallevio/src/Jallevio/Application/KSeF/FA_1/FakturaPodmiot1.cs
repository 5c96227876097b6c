namespace Jallevio.Application.KSeF.FA_1
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot1", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot1 : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private long _id;
        [XmlIgnore()]
        private TKodyKrajowUe _prefiksPodatnika;
        [XmlIgnore()]
        private string? _nrEori;
        [XmlIgnore()]
        private TPodmiot1 _daneIdentyfikacyjne;
        [XmlIgnore()]
        private TAdres_2 _adres;
        [XmlIgnore()]
        private TAdres_2? _adresKoresp;
        [XmlIgnore()]
        private string? _email;
        [XmlIgnore()]
        private Collection<string> _telefon;
        [XmlIgnore()]
        private TStatusInfoPodatnika _statusInfoPodatnika;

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

        [Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 " +
            "i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("PrefiksPodatnika", Order=0)]
        public TKodyKrajowUe PrefiksPodatnikaValue
        {
            get
            {
                return this._prefiksPodatnika;
            }
            set
            {
                if (!_prefiksPodatnika.Equals(value))
                {
                    this._prefiksPodatnika = value;
                    OnPropertyChanged("PrefiksPodatnikaValue");
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        [XmlIgnore()]
        public TKodyKrajowUe? PrefiksPodatnika
        {
            get
            {
                if (PrefiksPodatnikaValueSpecified)
                    return PrefiksPodatnikaValue;
                else
                    return default;
            }
            set
            {
                if (!PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) || !PrefiksPodatnikaValueSpecified.Equals(value.HasValue))
                {
                    PrefiksPodatnikaValue = value.GetValueOrDefault();
                    PrefiksPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged("PrefiksPodatnika");
                }
            }
        }
        
        [Description("Numer EORI podatnika (sprzedawcy)")]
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
        
        [Description("Dane identyfikujące podatnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("DaneIdentyfikacyjne", Order=2)]
        public TPodmiot1 DaneIdentyfikacyjne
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
        
        [Description("Adres podatnika")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [XmlElement("Adres", Order=3)]
        public TAdres_2 Adres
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
        
        [Description("Adres korespondencyjny podatnika")]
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
        
        [Description("Adres e-mail podatnika")]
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
        
        [Description("Numer telefonu podatnika")]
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

        public FakturaPodmiot1()
        {
            this._telefon = new Collection<string>();
        }
        
        [Description("Status podatnika")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("StatusInfoPodatnika", Order=7)]
        public TStatusInfoPodatnika StatusInfoPodatnikaValue
        {
            get
            {
                return this._statusInfoPodatnika;
            }
            set
            {
                if (!_statusInfoPodatnika.Equals(value))
                {
                    this._statusInfoPodatnika = value;
                    OnPropertyChanged("StatusInfoPodatnikaValue");
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool StatusInfoPodatnikaValueSpecified { get; set; }

        [XmlIgnore()]
        public TStatusInfoPodatnika? StatusInfoPodatnika
        {
            get
            {
                if (StatusInfoPodatnikaValueSpecified)
                    return StatusInfoPodatnikaValue;
                else
                    return default;
            }
            set
            {
                if (!StatusInfoPodatnikaValue.Equals(value.GetValueOrDefault()) || !StatusInfoPodatnikaValueSpecified.Equals(value.HasValue))
                {
                    StatusInfoPodatnikaValue = value.GetValueOrDefault();
                    StatusInfoPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged("StatusInfoPodatnika");
                }
            }
        }
    }
}
