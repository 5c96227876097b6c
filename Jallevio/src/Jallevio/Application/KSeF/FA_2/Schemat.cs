#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2;

    

    /// <summary>
    /// Zestaw danych identyfikacyjnych oraz danych adresowych nabywcy
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType(TypeName = "TPodmiot2", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Zestaw danych identyfikacyjnych oraz danych adresowych nabywcy")]
    public class TPodmiot2 : INotifyPropertyChanged
    {

        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string? _nip;

        [XmlIgnore]
        private TKodyKrajowUe _kodUe;

        [XmlIgnore]
        private string? _nrVatUe;

        [XmlIgnore]
        private TKodKraju _kodKraju;

        [XmlIgnore]
        private string? _nrId;

        [XmlIgnore]
        private TWybor1 _brakId;

        [XmlIgnore]
        private string? _nazwa;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore, Key]
        public long Id
        {
            get => _id;
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Identyfikator podatkowy NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [XmlElement("NIP", Order = 0)]
        public string? Nip
        {
            get => _nip;
            set
            {
                if (_nip == value)
                {
                    return;
                }

                if (_nip == null || value == null || !_nip.Equals(value))
                {
                    _nip = value;
                    OnPropertyChanged(nameof(Nip));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [XmlElement("KodUE", Order = 1)]
        public TKodyKrajowUe KodUeValue
        {
            get => _kodUe;
            set
            {
                if (!_kodUe.Equals(value))
                {
                    _kodUe = value;
                    OnPropertyChanged(nameof(KodUeValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool KodUeValueSpecified { get; set; }

        [XmlIgnore]
        public TKodyKrajowUe? KodUe
        {
            get => KodUeValueSpecified ? KodUeValue : null;
            set
            {
                if (!KodUeValue.Equals(value.GetValueOrDefault()) || !KodUeValueSpecified.Equals(value.HasValue))
                {
                    KodUeValue = value.GetValueOrDefault();
                    KodUeValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(KodUe));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Numer Identyfikacyjny VAT kontrahenta UE")]
        [RegularExpression("(\\d|[A-Z]|\\+|\\*){1,12}")]
        [XmlElement("NrVatUE", Order = 2)]
        public string? NrVatUe
        {
            get => _nrVatUe;
            set
            {
                if (_nrVatUe == value)
                {
                    return;
                }

                if (_nrVatUe == null || value == null || !_nrVatUe.Equals(value))
                {
                    _nrVatUe = value;
                    OnPropertyChanged(nameof(NrVatUe));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Kod kraju nadania identyfikatora podatkowego")]
        [XmlElement("KodKraju", Order = 3)]
        public TKodKraju KodKrajuValue
        {
            get => _kodKraju;
            set
            {
                if (!_kodKraju.Equals(value))
                {
                    _kodKraju = value;
                    OnPropertyChanged(nameof(KodKrajuValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool KodKrajuValueSpecified { get; set; }

        [XmlIgnore]
        public TKodKraju? KodKraju
        {
            get => KodKrajuValueSpecified ? KodKrajuValue : null;
            set
            {
                if (!KodKrajuValue.Equals(value.GetValueOrDefault()) || !KodKrajuValueSpecified.Equals(value.HasValue))
                {
                    KodKrajuValue = value.GetValueOrDefault();
                    KodKrajuValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(KodKraju));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Identyfikator podatkowy inny")]
        [MinLength(1)]
        [MaxLength(50)]
        [RegularExpression("[a-zA-Z0-9]{1,50}")]
        [XmlElement("NrID", Order = 4)]
        public string? NrId
        {
            get => _nrId;
            set
            {
                if (_nrId == value)
                {
                    return;
                }

                if (_nrId == null || value == null || !_nrId.Equals(value))
                {
                    _nrId = value;
                    OnPropertyChanged(nameof(NrId));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Podmiot nie posiada identyfikatora podatkowego lub identyfikator nie występuje na fakturze: 1- tak")]
        [XmlElement("BrakID", Order = 5)]
        public TWybor1 BrakIdValue
        {
            get => _brakId;
            set
            {
                if (!_brakId.Equals(value))
                {
                    _brakId = value;
                    OnPropertyChanged(nameof(BrakIdValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool BrakIdValueSpecified { get; set; }

        [XmlIgnore]
        public TWybor1? BrakId
        {
            get => BrakIdValueSpecified ? BrakIdValue : null;
            set
            {
                if (!BrakIdValue.Equals(value.GetValueOrDefault()) || !BrakIdValueSpecified.Equals(value.HasValue))
                {
                    BrakIdValue = value.GetValueOrDefault();
                    BrakIdValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(BrakId));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Imię i nazwisko lub nazwa")]
        [MinLength(1)]
        [MaxLength(512)]
        [XmlElement("Nazwa", Order = 6)]
        public string? Nazwa
        {
            get => _nazwa;
            set
            {
                if (_nazwa == value)
                {
                    return;
                }

                if (_nazwa == null || value == null || !_nazwa.Equals(value))
                {
                    _nazwa = value;
                    OnPropertyChanged(nameof(Nazwa));
                }
            }
        }
    }

    /// <summary>
    /// Zestaw danych identyfikacyjnych oraz danych adresowych podmiotów trzecich
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType(TypeName = "TPodmiot3", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Zestaw danych identyfikacyjnych oraz danych adresowych podmiotów trzecich")]
    public class TPodmiot3 : INotifyPropertyChanged
    {

        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string? _nip;

        [XmlIgnore]
        private string? _idWew;

        [XmlIgnore]
        private TKodyKrajowUe _kodUe;

        [XmlIgnore]
        private string? _nrVatUe;

        [XmlIgnore]
        private TKodKraju _kodKraju;

        [XmlIgnore]
        private string? _nrId;

        [XmlIgnore]
        private TWybor1 _brakId;

        [XmlIgnore]
        private string? _nazwa;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore, Key]
        public long Id
        {
            get => _id;
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Identyfikator podatkowy NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [XmlElement("NIP", Order = 0)]
        public string? Nip
        {
            get => _nip;
            set
            {
                if (_nip == value)
                {
                    return;
                }

                if (_nip == null || value == null || !_nip.Equals(value))
                {
                    _nip = value;
                    OnPropertyChanged(nameof(Nip));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Identyfikator wewnętrzny z NIP")]
        [MinLength(1)]
        [MaxLength(20)]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}-\\d{5}")]
        [XmlElement("IDWew", Order = 1)]
        public string? IdWew
        {
            get => _idWew;
            set
            {
                if (_idWew == value)
                {
                    return;
                }

                if (_idWew == null || value == null || !_idWew.Equals(value))
                {
                    _idWew = value;
                    OnPropertyChanged(nameof(IdWew));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [XmlElement("KodUE", Order = 2)]
        public TKodyKrajowUe KodUeValue
        {
            get => _kodUe;
            set
            {
                if (!_kodUe.Equals(value))
                {
                    _kodUe = value;
                    OnPropertyChanged(nameof(KodUeValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool KodUeValueSpecified { get; set; }

        [XmlIgnore]
        public TKodyKrajowUe? KodUe
        {
            get => KodUeValueSpecified ? KodUeValue : null;
            set
            {
                if (!KodUeValue.Equals(value.GetValueOrDefault()) || !KodUeValueSpecified.Equals(value.HasValue))
                {
                    KodUeValue = value.GetValueOrDefault();
                    KodUeValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(KodUe));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Numer Identyfikacyjny VAT kontrahenta UE")]
        [RegularExpression("(\\d|[A-Z]|\\+|\\*){1,12}")]
        [XmlElement("NrVatUE", Order = 3)]
        public string? NrVatUe
        {
            get => _nrVatUe;
            set
            {
                if (_nrVatUe == value)
                {
                    return;
                }

                if (_nrVatUe == null || value == null || !_nrVatUe.Equals(value))
                {
                    _nrVatUe = value;
                    OnPropertyChanged(nameof(NrVatUe));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Kod kraju nadania identyfikatora podatkowego")]
        [XmlElement("KodKraju", Order = 4)]
        public TKodKraju KodKrajuValue
        {
            get => _kodKraju;
            set
            {
                if (!_kodKraju.Equals(value))
                {
                    _kodKraju = value;
                    OnPropertyChanged(nameof(KodKrajuValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool KodKrajuValueSpecified { get; set; }

        [XmlIgnore]
        public TKodKraju? KodKraju
        {
            get => KodKrajuValueSpecified ? KodKrajuValue : null;
            set
            {
                if (!KodKrajuValue.Equals(value.GetValueOrDefault()) || !KodKrajuValueSpecified.Equals(value.HasValue))
                {
                    KodKrajuValue = value.GetValueOrDefault();
                    KodKrajuValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(KodKraju));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Identyfikator podatkowy inny")]
        [MinLength(1)]
        [MaxLength(50)]
        [RegularExpression("[a-zA-Z0-9]{1,50}")]
        [XmlElement("NrID", Order = 5)]
        public string? NrId
        {
            get => _nrId;
            set
            {
                if (_nrId == value)
                {
                    return;
                }

                if (_nrId == null || value == null || !_nrId.Equals(value))
                {
                    _nrId = value;
                    OnPropertyChanged(nameof(NrId));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Podmiot nie posiada identyfikatora podatkowego lub identyfikator nie występuje na fakturze: 1- tak")]
        [XmlElement("BrakID", Order = 6)]
        public TWybor1 BrakIdValue
        {
            get => _brakId;
            set
            {
                if (!_brakId.Equals(value))
                {
                    _brakId = value;
                    OnPropertyChanged(nameof(BrakIdValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool BrakIdValueSpecified { get; set; }

        [XmlIgnore]
        public TWybor1? BrakId
        {
            get => BrakIdValueSpecified ? BrakIdValue : null;
            set
            {
                if (!BrakIdValue.Equals(value.GetValueOrDefault()) || !BrakIdValueSpecified.Equals(value.HasValue))
                {
                    BrakIdValue = value.GetValueOrDefault();
                    BrakIdValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(BrakId));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Imię i nazwisko lub nazwa")]
        [MinLength(1)]
        [MaxLength(512)]
        [XmlElement("Nazwa", Order = 7)]
        public string? Nazwa
        {
            get => _nazwa;
            set
            {
                if (_nazwa == value)
                {
                    return;
                }

                if (_nazwa == null || value == null || !_nazwa.Equals(value))
                {
                    _nazwa = value;
                    OnPropertyChanged(nameof(Nazwa));
                }
            }
        }
    }

    /// <summary>
    /// Informacje o rachunku
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType(TypeName = "TRachunekBankowy", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Informacje o rachunku")]
    public class TRachunekBankowy : INotifyPropertyChanged
    {

        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string _nrRb;

        [XmlIgnore]
        private string? _swift;

        [XmlIgnore]
        private TRachunekWlasnyBanku _rachunekWlasnyBanku;

        [XmlIgnore]
        private string? _nazwaBanku;

        [XmlIgnore]
        private string? _opisRachunku;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore, Key]
        public long Id
        {
            get => _id;
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        /// <remarks/>
        [Description("Pełny numer rachunku")]
        [RegularExpression("[0-9A-Z]{10,32}")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("NrRB", Order = 0)]
        public string NrRb
        {
            get => _nrRb;
            set
            {
                if (_nrRb == value)
                {
                    return;
                }

                if (_nrRb == null || value == null || !_nrRb.Equals(value))
                {
                    _nrRb = value;
                    OnPropertyChanged(nameof(NrRb));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Kod SWIFT")]
        [RegularExpression("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        [XmlElement("SWIFT", Order = 1)]
        public string? Swift
        {
            get => _swift;
            set
            {
                if (_swift == value)
                {
                    return;
                }

                if (_swift == null || value == null || !_swift.Equals(value))
                {
                    _swift = value;
                    OnPropertyChanged(nameof(Swift));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [Description("Rachunek własny")]
        [XmlElement("RachunekWlasnyBanku", Order = 2)]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue
        {
            get => _rachunekWlasnyBanku;
            set
            {
                if (!_rachunekWlasnyBanku.Equals(value))
                {
                    _rachunekWlasnyBanku = value;
                    OnPropertyChanged(nameof(RachunekWlasnyBankuValue));
                }
            }
        }

        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlIgnore]
        public bool RachunekWlasnyBankuValueSpecified { get; set; }

        [XmlIgnore]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku
        {
            get => RachunekWlasnyBankuValueSpecified ? RachunekWlasnyBankuValue : null;
            set
            {
                if (!RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) || !RachunekWlasnyBankuValueSpecified.Equals(value.HasValue))
                {
                    RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    RachunekWlasnyBankuValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(RachunekWlasnyBanku));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Nazwa")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("NazwaBanku", Order = 3)]
        public string? NazwaBanku
        {
            get => _nazwaBanku;
            set
            {
                if (_nazwaBanku == value)
                {
                    return;
                }

                if (_nazwaBanku == null || value == null || !_nazwaBanku.Equals(value))
                {
                    _nazwaBanku = value;
                    OnPropertyChanged(nameof(NazwaBanku));
                }
            }
        }

        /// <remarks/>
        [MaybeNull]
        [Description("Opis rachunku")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("OpisRachunku", Order = 4)]
        public string? OpisRachunku
        {
            get => _opisRachunku;
            set
            {
                if (_opisRachunku == value)
                {
                    return;
                }

                if (_opisRachunku == null || value == null || !_opisRachunku.Equals(value))
                {
                    _opisRachunku = value;
                    OnPropertyChanged(nameof(OpisRachunku));
                }
            }
        }
    }
}
