namespace Jallevio.Application.KSeF.FA_3 {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    
    
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot3", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Description("Zestaw danych identyfikacyjnych oraz danych adresowych podmiotów trzecich")]
    public class TPodmiot3 : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        [XmlIgnore()]
        private string _nip;
        [XmlIgnore()]
        private string _idWew;
        [XmlIgnore()]
        private TKodyKrajowUe _kodUe;
        [XmlIgnore()]
        private string _nrVatUe;
        [XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju _kodKraju;
        [XmlIgnore()]
        private string _nrId;
        [XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _brakId;
        [XmlIgnore()]
        private string _nazwa;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>  
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
        [XmlIgnore]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        [Description("Identyfikator podatkowy NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [XmlElement("NIP", Order=0)]
        public string? Nip {
            get {
                return _nip;
            }
            set {
                if ((_nip == value))
                    return;
                if (((_nip == null) 
                            || ((value == null) 
                            || (_nip.Equals(value) != true)))) {
                    _nip = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Identyfikator wewnętrzny z NIP")]
        [MinLength(1)]
        [MaxLength(20)]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}-\\d{5}")]
        [XmlElement("IDWew", Order=1)]
        public string? IdWew {
            get {
                return _idWew;
            }
            set {
                if ((_idWew == value))
                    return;
                if (((_idWew == null) 
                            || ((value == null) 
                            || (_idWew.Equals(value) != true)))) {
                    _idWew = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy " +
            "oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("KodUE", Order=2)]
        public TKodyKrajowUe KodUeValue {
            get {
                return _kodUe;
            }
            set {
                if ((_kodUe.Equals(value) != true)) {
                    _kodUe = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KodUeValueSpecified { get; set; }

        [XmlIgnore()]
        public TKodyKrajowUe? KodUe {
            get {
                if ((KodUeValueSpecified == true)) {
                    return KodUeValue;
                }
                return null;
            }
            set {
                if (((KodUeValue.Equals(value.GetValueOrDefault()) != true) 
                            || (KodUeValueSpecified.Equals(value.HasValue) != true))) {
                    KodUeValue = value.GetValueOrDefault();
                    KodUeValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Numer Identyfikacyjny VAT kontrahenta UE")]
        [RegularExpression("(\\d|[A-Z]|\\+|\\*){1,12}")]
        [XmlElement("NrVatUE", Order=3)]
        public string? NrVatUe {
            get {
                return _nrVatUe;
            }
            set {
                if ((_nrVatUe == value))
                    return;
                if (((_nrVatUe == null) 
                            || ((value == null) 
                            || (_nrVatUe.Equals(value) != true)))) {
                    _nrVatUe = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Kod kraju nadania identyfikatora podatkowego")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("KodKraju", Order=4)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju KodKrajuValue {
            get {
                return _kodKraju;
            }
            set {
                if ((_kodKraju.Equals(value) != true)) {
                    _kodKraju = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KodKrajuValueSpecified { get; set; }

        [XmlIgnore()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TKodKraju? KodKraju {
            get {
                if ((KodKrajuValueSpecified == true)) {
                    return KodKrajuValue;
                }
                return null;
            }
            set {
                if (((KodKrajuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (KodKrajuValueSpecified.Equals(value.HasValue) != true))) {
                    KodKrajuValue = value.GetValueOrDefault();
                    KodKrajuValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Identyfikator podatkowy inny")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElement("NrID", Order=5)]
        public string? NrId {
            get {
                return _nrId;
            }
            set {
                if ((_nrId == value))
                    return;
                if (((_nrId == null) 
                            || ((value == null) 
                            || (_nrId.Equals(value) != true)))) {
                    _nrId = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Podmiot nie posiada identyfikatora podatkowego lub identyfikator nie wystę" +
            "puje na fakturze: 1- tak")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("BrakID", Order=6)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 BrakIdValue {
            get {
                return _brakId;
            }
            set {
                if ((_brakId.Equals(value) != true)) {
                    _brakId = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [XmlIgnore()]
        [NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool BrakIdValueSpecified { get; set; }

        [XmlIgnore()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? BrakId {
            get {
                if ((BrakIdValueSpecified == true)) {
                    return BrakIdValue;
                }
                return null;
            }
            set {
                if (((BrakIdValue.Equals(value.GetValueOrDefault()) != true) 
                            || (BrakIdValueSpecified.Equals(value.HasValue) != true))) {
                    BrakIdValue = value.GetValueOrDefault();
                    BrakIdValueSpecified = value.HasValue;
                    OnPropertyChanged();
                }
            }
        }
        
        [Description("Imię i nazwisko lub nazwa")]
        [MinLength(1)]
        [MaxLength(512)]
        [XmlElement("Nazwa", Order=7)]
        public string? Nazwa {
            get {
                return _nazwa;
            }
            set {
                if ((_nazwa == value))
                    return;
                if (((_nazwa == null) 
                            || ((value == null) 
                            || (_nazwa.Equals(value) != true)))) {
                    _nazwa = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
