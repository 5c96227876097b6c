using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jallevio.Application.KSeF.FA_2
{


    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlTypeAttribute("FakturaPodmiot1", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1 : object, INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private TKodyKrajowUe _prefiksPodatnika;
        [XmlIgnoreAttribute()]
        private string? _nrEori;
        [XmlIgnoreAttribute()]
        private TPodmiot1? _daneIdentyfikacyjne;
        [XmlIgnoreAttribute()]
        private TAdres_2? _adres;
        [XmlIgnoreAttribute()]
        private FakturaPodmiot1AdresKoresp? _adresKoresp;
        [XmlIgnoreAttribute()]
        private Collection<FakturaPodmiot1DaneKontaktowe> _daneKontaktowe;
        [XmlIgnoreAttribute()]
        private TStatusInfoPodatnika _statusInfoPodatnika;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Key]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id.Equals(value) != true)
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("PrefiksPodatnika", Order = 0)]
        [NotMapped()]
        [Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TKodyKrajowUe PrefiksPodatnikaValue
        {
            get
            {
                return _prefiksPodatnika;
            }
            set
            {
                if (_prefiksPodatnika.Equals(value) != true)
                {
                    _prefiksPodatnika = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        [XmlIgnoreAttribute()]
        public TKodyKrajowUe? PrefiksPodatnika
        {
            get
            {
                if (PrefiksPodatnikaValueSpecified)
                    return PrefiksPodatnikaValue;

                return null;
            }
            set
            {
                if ((PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true ||
                    PrefiksPodatnikaValueSpecified.Equals(value.HasValue) != true))
                {
                    PrefiksPodatnikaValue = value.GetValueOrDefault();
                    PrefiksPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("NrEORI", Order = 1)]
        [Description("Numer EORI podatnika (sprzedawcy)")]
        [MinLength(1)]
        [MaxLength(256)]
        public string? NrEori
        {
            get
            {
                return _nrEori;
            }
            [param: AllowNull]
            set
            {
                if (_nrEori == value)
                    return;

                if ((_nrEori == null || value == null || _nrEori.Equals(value) != true))
                {
                    _nrEori = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("DaneIdentyfikacyjne", Order = 2)]
        [Description("Dane identyfikujące podatnika")]
        [Required(AllowEmptyStrings = true)]
        public TPodmiot1? DaneIdentyfikacyjne
        {
            get
            {
                return _daneIdentyfikacyjne;
            }
            set
            {
                if (_daneIdentyfikacyjne == value)
                    return;

                if ((_daneIdentyfikacyjne == null || value == null || _daneIdentyfikacyjne.Equals(value) != true))
                {
                    _daneIdentyfikacyjne = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("Adres", Order = 3)]
        [Description("Adres podatnika")]
        [Required(AllowEmptyStrings = true)]
        public TAdres_2? Adres
        {
            get
            {
                return _adres;
            }
            set
            {
                if (_adres == value)
                    return;

                if ((_adres == null || value == null || _adres.Equals(value) != true))
                {
                    _adres = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("AdresKoresp", Order = 4)]
        [Description("Adres korespondencyjny podatnika")]
        public FakturaPodmiot1AdresKoresp? AdresKoresp
        {
            get
            {
                return _adresKoresp;
            }
            [param: AllowNull]
            set
            {
                if (_adresKoresp == value)
                    return;

                if ((_adresKoresp == null || value == null || _adresKoresp.Equals(value) != true))
                {
                    _adresKoresp = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("DaneKontaktowe", Order = 5)]
        [Description("Dane kontaktowe podatnika")]
        public Collection<FakturaPodmiot1DaneKontaktowe> DaneKontaktowe
        {
            get {
                return _daneKontaktowe;
            }
            private set 
            {
                if (_daneKontaktowe == value)
                    return;

                if ((_daneKontaktowe == null || value == null || (_daneKontaktowe.SequenceEqual(value) != true)))
                {
                    _daneKontaktowe = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnoreAttribute()]
        [NotMapped()]
        public bool DaneKontaktoweSpecified
        {
            get
            {
                return (this.DaneKontaktowe.Count != 0);
            }
        }

        public FakturaPodmiot1()
        {
            _daneKontaktowe = new Collection<FakturaPodmiot1DaneKontaktowe>();
        }

        [XmlElement("StatusInfoPodatnika", Order = 6)]
        [NotMapped()]
        [Description("Status podatnika")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TStatusInfoPodatnika StatusInfoPodatnikaValue
        {
            get
            {
                return _statusInfoPodatnika;
            }
            set
            {
                if (_statusInfoPodatnika.Equals(value) != true)
                {
                    _statusInfoPodatnika = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool StatusInfoPodatnikaValueSpecified { get; set; }

        [XmlIgnoreAttribute()]
        public TStatusInfoPodatnika? StatusInfoPodatnika
        {
            get
            {
                if (StatusInfoPodatnikaValueSpecified)
                    return StatusInfoPodatnikaValue;

                return null;
            }
            set 
            {
                if ((StatusInfoPodatnikaValue.Equals(value.GetValueOrDefault()) != true ||
                    StatusInfoPodatnikaValueSpecified.Equals(value.HasValue) != true))
                {
                    StatusInfoPodatnikaValue = value.GetValueOrDefault();
                    StatusInfoPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
    }

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1AdresKoresp : TAdres_2, INotifyPropertyChanged
    {
    }

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlTypeAttribute("FakturaPodmiot1DaneKontaktowe", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1DaneKontaktowe : object, INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private string? _email;
        [XmlIgnoreAttribute()]
        private string? _telefon;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Key]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id.Equals(value) != true)
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("Email", Order = 0)]
        [Description("Adres e-mail podatnika")]
        [MinLength(3)]
        [MaxLength(255)]
        [RegularExpression("(.)+@(.)+")]
        public string? Email
        {
            get
            {
                return _email;
            }
            [param: AllowNull]
            set
            {
                if (_email == value)
                    return;

                if ((_email == null || value == null || _email.Equals(value) != true))
                {
                    _email = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("Telefon", Order = 1)]
        [Description("Numer telefonu podatnika")]
        [MinLength(1)]
        [MaxLength(16)]
        public string? Telefon
        {
            get
            {
                return _telefon;
            }
            [param: AllowNull]
            set
            {
                if (_telefon == value)
                    return;

                if ((_telefon == null || value == null || _telefon.Equals(value) != true))
                {
                    _telefon = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
