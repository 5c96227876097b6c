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
    /// <summary>
    ///     Podmiot, na którego wystawiana jest faktura - nabywca.
    /// </summary>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlTypeAttribute("FakturaPodmiot2", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot2 : object, INotifyPropertyChanged
    {
        [XmlIgnoreAttribute()]
        private long _id;
        [XmlIgnoreAttribute()]
        private string? _nrEori;
        [XmlIgnoreAttribute()]
        private TPodmiot2? _daneIdentyfikacyjne;
        [XmlIgnoreAttribute()]
        private TAdres_2? _adres;
        [XmlIgnoreAttribute()]
        private TAdres_2? _adresKoresp;
        [XmlIgnoreAttribute()]
        private Collection<FakturaPodmiot2DaneKontaktowe> _daneKontaktowe;
        [XmlIgnoreAttribute()]
        private string? _nrKlienta;
        [XmlIgnoreAttribute()]
        private string? _idNabywcy;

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

        [XmlElement("NrEORI", Order = 0)]
        [Description("Numer EORI nabywcy towarów")]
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

        [XmlElement("DaneIdentyfikacyjne", Order = 1)]
        [Description("Dane identyfikujące nabywcę")]
        [Required(AllowEmptyStrings = true)]
        public TPodmiot2? DaneIdentyfikacyjne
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

        [XmlElement("Adres", Order = 2)]
        [Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
        public TAdres_2? Adres
        {
            get
            {
                return _adres;
            }
            [param: AllowNull]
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

        [XmlElement("AdresKoresp", Order = 3)]
        [Description("Adres korespondencyjny nabywcy")]
        public TAdres_2? AdresKoresp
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

        [XmlElement("DaneKontaktowe", Order = 4)]
        [Description("Dane kontaktowe nabywcy")]
        public Collection<FakturaPodmiot2DaneKontaktowe> DaneKontaktowe
        {
            get
            {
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

        public FakturaPodmiot2()
        {
            _daneKontaktowe = new Collection<FakturaPodmiot2DaneKontaktowe>();
        }

        [XmlElement("NrKlienta", Order = 5)]
        [Description("Numer klienta dla przypadków, w których nabywca posługuje się nim w umowie lub zamówieniu")]
        [MinLength(1)]
        [MaxLength(256)]
        public string? NrKlienta
        {
            get
            {
                return _nrKlienta;
            }
            [param: AllowNull]
            set
            {
                if (_nrKlienta == value)
                    return;

                if ((_nrKlienta == null || value == null || _nrKlienta.Equals(value) != true))
                {
                    _nrKlienta = value;
                    OnPropertyChanged();
                }
            }
        }

        [XmlElement("IDNabywcy", Order = 6)]
        [Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy dane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na fakturze korygowanej")]
        [MinLength(1)]
        [MaxLength(32)]
        public string? IdNabywcy 
        {
            get
            {
                return _idNabywcy;
            }
            [param: AllowNull]
            set
            {
                if (_idNabywcy == value)
                    return;

                if ((_idNabywcy == null || value == null || _idNabywcy.Equals(value) != true))
                {
                    _idNabywcy = value;
                    OnPropertyChanged();
                }
            }
        }
    }

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlTypeAttribute("FakturaPodmiot2DaneKontaktowe", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot2DaneKontaktowe : object, INotifyPropertyChanged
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
        [Description("Adres e-mail nabywcy")]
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
        [Description("Numer telefonu nabywcy")]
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
