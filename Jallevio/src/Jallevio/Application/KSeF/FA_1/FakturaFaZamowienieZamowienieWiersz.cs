namespace Jallevio.Application.KSeF.FA_1 {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienieZamowienieWiersz", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    public class FakturaFaZamowienieZamowienieWiersz : System.ComponentModel.INotifyPropertyChanged {
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        [XmlIgnore]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings=true)]
        [Key()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [Description("Kolejny numer wiersza zamówienia lub umowy")]
        [Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaZam", Order=0)]
        public ulong NrWierszaZam {
            get {
                return this._nrWierszaZam;
            }
            set {
                if ((this._nrWierszaZam.Equals(value) != true)) {
                    this._nrWierszaZam = value;
                    this.OnPropertyChanged("NrWierszaZam");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _nrWierszaZam;
        
        [Description("Uniwersalny unikalny numer wiersza zamówienia lub umowy")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_IDZ", Order=1)]
        public string? UuIdz {
            [return: MaybeNull]
            get {
                return this._uuIdz;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._uuIdz, value) != true)) {
                    if ((this._uuIdz != null)) {
                        if ((value != null)) {
                            if ((this._uuIdz.Equals(value) != true)) {
                                this._uuIdz = value;
                                this.OnPropertyChanged("UuIdz");
                            }
                        }
                        else {
                            this._uuIdz = value;
                            this.OnPropertyChanged("UuIdz");
                        }
                    }
                    else {
                        this._uuIdz = value;
                        this.OnPropertyChanged("UuIdz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _uuIdz;
        
        [Description("Nazwa (rodzaj) towaru lub usługi")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7Z", Order=2)]
        public string? P7Z {
            [return: MaybeNull]
            get {
                return this._p7Z;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._p7Z, value) != true)) {
                    if ((this._p7Z != null)) {
                        if ((value != null)) {
                            if ((this._p7Z.Equals(value) != true)) {
                                this._p7Z = value;
                                this.OnPropertyChanged("P7Z");
                            }
                        }
                        else {
                            this._p7Z = value;
                            this.OnPropertyChanged("P7Z");
                        }
                    }
                    else {
                        this._p7Z = value;
                        this.OnPropertyChanged("P7Z");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _p7Z;
        
        [Description("Globalny numer jednostki handlowej")]
        [MinLength(1)]
        [MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTINZ", Order=3)]
        public string? Gtinz {
            [return: MaybeNull]
            get {
                return this._gtinz;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._gtinz, value) != true)) {
                    if ((this._gtinz != null)) {
                        if ((value != null)) {
                            if ((this._gtinz.Equals(value) != true)) {
                                this._gtinz = value;
                                this.OnPropertyChanged("Gtinz");
                            }
                        }
                        else {
                            this._gtinz = value;
                            this.OnPropertyChanged("Gtinz");
                        }
                    }
                    else {
                        this._gtinz = value;
                        this.OnPropertyChanged("Gtinz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _gtinz;
        
        [Description("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiUZ", Order=4)]
        public string? PkWiUz {
            [return: MaybeNull]
            get {
                return this._pkWiUz;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._pkWiUz, value) != true)) {
                    if ((this._pkWiUz != null)) {
                        if ((value != null)) {
                            if ((this._pkWiUz.Equals(value) != true)) {
                                this._pkWiUz = value;
                                this.OnPropertyChanged("PkWiUz");
                            }
                        }
                        else {
                            this._pkWiUz = value;
                            this.OnPropertyChanged("PkWiUz");
                        }
                    }
                    else {
                        this._pkWiUz = value;
                        this.OnPropertyChanged("PkWiUz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _pkWiUz;
        
        [Description("Symbol Nomenklatury Scalonej")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("CNZ", Order=5)]
        public string? Cnz {
            [return: MaybeNull]
            get {
                return this._cnz;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._cnz, value) != true)) {
                    if ((this._cnz != null)) {
                        if ((value != null)) {
                            if ((this._cnz.Equals(value) != true)) {
                                this._cnz = value;
                                this.OnPropertyChanged("Cnz");
                            }
                        }
                        else {
                            this._cnz = value;
                            this.OnPropertyChanged("Cnz");
                        }
                    }
                    else {
                        this._cnz = value;
                        this.OnPropertyChanged("Cnz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _cnz;
        
        [Description("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOBZ", Order=6)]
        public string? Pkobz {
            [return: MaybeNull]
            get {
                return this._pkobz;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._pkobz, value) != true)) {
                    if ((this._pkobz != null)) {
                        if ((value != null)) {
                            if ((this._pkobz.Equals(value) != true)) {
                                this._pkobz = value;
                                this.OnPropertyChanged("Pkobz");
                            }
                        }
                        else {
                            this._pkobz = value;
                            this.OnPropertyChanged("Pkobz");
                        }
                    }
                    else {
                        this._pkobz = value;
                        this.OnPropertyChanged("Pkobz");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _pkobz;
        
        [Description("Pole przeznaczone do wpisania przez sprzedawcę dodatkowych danych, które nie zostały uwzględnione w elementach struktury i nie są wymagane przepisami, a które mogą znaleźć się na fakturze")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInfoZ", Order=7)]
        public string? DodatkoweInfoZ {
            [return: MaybeNull]
            get {
                return this._dodatkoweInfoZ;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._dodatkoweInfoZ, value) != true)) {
                    if ((this._dodatkoweInfoZ != null)) {
                        if ((value != null)) {
                            if ((this._dodatkoweInfoZ.Equals(value) != true)) {
                                this._dodatkoweInfoZ = value;
                                this.OnPropertyChanged("DodatkoweInfoZ");
                            }
                        }
                        else {
                            this._dodatkoweInfoZ = value;
                            this.OnPropertyChanged("DodatkoweInfoZ");
                        }
                    }
                    else {
                        this._dodatkoweInfoZ = value;
                        this.OnPropertyChanged("DodatkoweInfoZ");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _dodatkoweInfoZ;
        
        [Description("Miara zamówionego towaru lub zakres usługi")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8AZ", Order=8)]
        public string? P8Az {
            [return: MaybeNull]
            get {
                return this._p8Az;
            }
            [param: AllowNull]
            set {
                if ((System.Object.ReferenceEquals(this._p8Az, value) != true)) {
                    if ((this._p8Az != null)) {
                        if ((value != null)) {
                            if ((this._p8Az.Equals(value) != true)) {
                                this._p8Az = value;
                                this.OnPropertyChanged("P8Az");
                            }
                        }
                        else {
                            this._p8Az = value;
                            this.OnPropertyChanged("P8Az");
                        }
                    }
                    else {
                        this._p8Az = value;
                        this.OnPropertyChanged("P8Az");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string? _p8Az;
        
        [Description("Ilość zamówionego towaru lub zakres usługi")]
        [System.Xml.Serialization.XmlElementAttribute("P_8BZ", Order=9)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P8BzValue {
            get {
                return this._p8Bz;
            }
            set {
                if ((this._p8Bz.Equals(value) != true)) {
                    this._p8Bz = value;
                    this.OnPropertyChanged("P8BzValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p8Bz;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P8BzValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P8Bz {
            get {
                if (this.P8BzValueSpecified) {
                    return this.P8BzValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P8BzValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P8BzValueSpecified.Equals(value.HasValue) != true)) {
                    this.P8BzValue = value.GetValueOrDefault();
                    this.P8BzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P8Bz");
                }
            }
        }
        
        [Description("Cena jednostkowa netto")]
        [System.Xml.Serialization.XmlElementAttribute("P_9AZ", Order=10)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P9AzValue {
            get {
                return this._p9Az;
            }
            set {
                if ((this._p9Az.Equals(value) != true)) {
                    this._p9Az = value;
                    this.OnPropertyChanged("P9AzValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p9Az;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P9AzValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P9Az {
            get {
                if (this.P9AzValueSpecified) {
                    return this.P9AzValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P9AzValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P9AzValueSpecified.Equals(value.HasValue) != true)) {
                    this.P9AzValue = value.GetValueOrDefault();
                    this.P9AzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P9Az");
                }
            }
        }
        
        [Description("Wartość zamówionego towaru lub usługi bez kwoty podatku")]
        [System.Xml.Serialization.XmlElementAttribute("P_11NettoZ", Order=11)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P11NettoZValue {
            get {
                return this._p11NettoZ;
            }
            set {
                if ((this._p11NettoZ.Equals(value) != true)) {
                    this._p11NettoZ = value;
                    this.OnPropertyChanged("P11NettoZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p11NettoZ;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P11NettoZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11NettoZ {
            get {
                if (this.P11NettoZValueSpecified) {
                    return this.P11NettoZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P11NettoZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P11NettoZValueSpecified.Equals(value.HasValue) != true)) {
                    this.P11NettoZValue = value.GetValueOrDefault();
                    this.P11NettoZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11NettoZ");
                }
            }
        }
        
        [Description("Kwota podatku od zamówionego towaru lub usługi")]
        [System.Xml.Serialization.XmlElementAttribute("P_11VatZ", Order=12)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P11VatZValue {
            get {
                return this._p11VatZ;
            }
            set {
                if ((this._p11VatZ.Equals(value) != true)) {
                    this._p11VatZ = value;
                    this.OnPropertyChanged("P11VatZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p11VatZ;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P11VatZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P11VatZ {
            get {
                if (this.P11VatZValueSpecified) {
                    return this.P11VatZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P11VatZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P11VatZValueSpecified.Equals(value.HasValue) != true)) {
                    this.P11VatZValue = value.GetValueOrDefault();
                    this.P11VatZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P11VatZ");
                }
            }
        }
        
        [Description("Stawka podatku")]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z", Order=13)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TStawkaPodatku P12ZValue {
            get {
                return this._p12Z;
            }
            set {
                if ((this._p12Z.Equals(value) != true)) {
                    this._p12Z = value;
                    this.OnPropertyChanged("P12ZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TStawkaPodatku _p12Z;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P12ZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TStawkaPodatku? P12Z {
            get {
                if (this.P12ZValueSpecified) {
                    return this.P12ZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P12ZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12ZValueSpecified.Equals(value.HasValue) != true)) {
                    this.P12ZValue = value.GetValueOrDefault();
                    this.P12ZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12Z");
                }
            }
        }
        
        [Description("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale 6a ustawy")]
        [Range(typeof(decimal), "0", "100", ConvertValueInInvariantCulture=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z_XII", Order=14)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P12ZXiiValue {
            get {
                return this._p12ZXii;
            }
            set {
                if ((this._p12ZXii.Equals(value) != true)) {
                    this._p12ZXii = value;
                    this.OnPropertyChanged("P12ZXiiValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p12ZXii;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P12ZXiiValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P12ZXii {
            get {
                if (this.P12ZXiiValueSpecified) {
                    return this.P12ZXiiValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P12ZXiiValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12ZXiiValueSpecified.Equals(value.HasValue) != true)) {
                    this.P12ZXiiValue = value.GetValueOrDefault();
                    this.P12ZXiiValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12ZXii");
                }
            }
        }
        
        [Description("Wskazanie procedury dla wiersza zamówienia")]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z_Procedura", Order=15)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TProceduraZamowienie P12ZProceduraValue {
            get {
                return this._p12ZProcedura;
            }
            set {
                if ((this._p12ZProcedura.Equals(value) != true)) {
                    this._p12ZProcedura = value;
                    this.OnPropertyChanged("P12ZProceduraValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TProceduraZamowienie _p12ZProcedura;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P12ZProceduraValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TProceduraZamowienie? P12ZProcedura {
            get {
                if (this.P12ZProceduraValueSpecified) {
                    return this.P12ZProceduraValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.P12ZProceduraValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.P12ZProceduraValueSpecified.Equals(value.HasValue) != true)) {
                    this.P12ZProceduraValue = value.GetValueOrDefault();
                    this.P12ZProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P12ZProcedura");
                }
            }
        }
        
        [Description("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.Xml.Serialization.XmlElementAttribute("GTUZ", Order=16)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Tgtu GtuzValue {
            get {
                return this._gtuz;
            }
            set {
                if ((this._gtuz.Equals(value) != true)) {
                    this._gtuz = value;
                    this.OnPropertyChanged("GtuzValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Tgtu _gtuz;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GtuzValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Tgtu? Gtuz {
            get {
                if (this.GtuzValueSpecified) {
                    return this.GtuzValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.GtuzValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.GtuzValueSpecified.Equals(value.HasValue) != true)) {
                    this.GtuzValue = value.GetValueOrDefault();
                    this.GtuzValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Gtuz");
                }
            }
        }
        
        [Description("Oznaczenia dotyczące procedur")]
        [System.Xml.Serialization.XmlElementAttribute("ProceduraZ", Order=17)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TOznaczenieProceduryZ ProceduraZValue {
            get {
                return this._proceduraZ;
            }
            set {
                if ((this._proceduraZ.Equals(value) != true)) {
                    this._proceduraZ = value;
                    this.OnPropertyChanged("ProceduraZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOznaczenieProceduryZ _proceduraZ;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ProceduraZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TOznaczenieProceduryZ? ProceduraZ {
            get {
                if (this.ProceduraZValueSpecified) {
                    return this.ProceduraZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.ProceduraZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.ProceduraZValueSpecified.Equals(value.HasValue) != true)) {
                    this.ProceduraZValue = value.GetValueOrDefault();
                    this.ProceduraZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ProceduraZ");
                }
            }
        }
        
        [Description("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzyZ", Order=18)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal KwotaAkcyzyZValue {
            get {
                return this._kwotaAkcyzyZ;
            }
            set {
                if ((this._kwotaAkcyzyZ.Equals(value) != true)) {
                    this._kwotaAkcyzyZ = value;
                    this.OnPropertyChanged("KwotaAkcyzyZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaAkcyzyZ;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KwotaAkcyzyZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KwotaAkcyzyZ {
            get {
                if (this.KwotaAkcyzyZValueSpecified) {
                    return this.KwotaAkcyzyZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.KwotaAkcyzyZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.KwotaAkcyzyZValueSpecified.Equals(value.HasValue) != true)) {
                    this.KwotaAkcyzyZValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzyZ");
                }
            }
        }
        
        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w art. 31a ustawy. Dla faktur zaliczkowych należy podać kurs identyczny dla wszystkich towarów i usług")]
        [System.Xml.Serialization.XmlElementAttribute("KursWalutyZ", Order=19)]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal KursWalutyZValue {
            get {
                return this._kursWalutyZ;
            }
            set {
                if ((this._kursWalutyZ.Equals(value) != true)) {
                    this._kursWalutyZ = value;
                    this.OnPropertyChanged("KursWalutyZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursWalutyZ;
        
        [XmlIgnore]
        [NotMapped()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursWalutyZValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KursWalutyZ {
            get {
                if (this.KursWalutyZValueSpecified) {
                    return this.KursWalutyZValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.KursWalutyZValue.Equals(value.GetValueOrDefault()) != true)
                            || (this.KursWalutyZValueSpecified.Equals(value.HasValue) != true)) {
                    this.KursWalutyZValue = value.GetValueOrDefault();
                    this.KursWalutyZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWalutyZ");
                }
            }
        }
    }
}
