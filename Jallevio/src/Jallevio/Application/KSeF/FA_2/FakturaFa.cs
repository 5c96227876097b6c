#pragma warning disable IDE1006
namespace Jallevio.Application.KSeF.FA_2 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    
    
    /// <summary>
    /// Wzor: FA (2)
    /// 
    /// Strukturyzowany format faktury ustrukturyzowanej
    /// </summary>
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType("FakturaFa", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    public class FakturaFa : INotifyPropertyChanged {
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        [XmlIgnore()]
        private long _id;

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Key()]
        [Required(AllowEmptyStrings=true)]
        [XmlIgnore()]
        [Description("Gets or sets a value uniquely identifying this entity.")]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Trzyliterowy kod waluty (ISO 4217)
        /// </summary>
        [XmlElement("KodWaluty", Order=0)]
        [Description("Trzyliterowy kod waluty (ISO 4217)")]
        [Required(AllowEmptyStrings=true)]
        public TKodWaluty KodWaluty {
            get {
                return this._kodWaluty;
            }
            set {
                if ((this._kodWaluty.Equals(value) != true)) {
                    this._kodWaluty = value;
                    this.OnPropertyChanged("KodWaluty");
                }
            }
        }
        
        [XmlIgnore()]
        private TKodWaluty _kodWaluty;
        
        /// <summary>
        /// Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy
        /// </summary>
        [XmlElement("P_1", Order=1, DataType="date")]
        [Required(AllowEmptyStrings=true)]
        [Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [Description("Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy")]
        public System.DateTime P1 {
            get {
                return this._p1;
            }
            set {
                if ((this._p1.Equals(value) != true)) {
                    this._p1 = value;
                    this.OnPropertyChanged("P1");
                }
            }
        }
        
        [XmlIgnore()]
        private string _p1M;

        /// <summary>
        /// Miejsce wystawienia faktury
        /// </summary>
        [XmlElement("P_1M", Order=2)]
        [MinLength(1)]
        [MaxLength(256)]
        [Description("Miejsce wystawienia faktury")]
        public string? P1M {
            get {
                return this._p1M;
            }
            set {
                if ((this._p1M == value)) {
                    return;
                }
                if (((this._p1M == null) 
                            || ((value == null) 
                            || (this._p1M.Equals(value) != true)))) {
                    this._p1M = value;
                    this.OnPropertyChanged("P1M");
                }
            }
        }
        
        [XmlIgnore()]
        private System.DateTime _p1;
        
        /// <summary>
        /// Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jednoznaczny identyfikuje fakturę
        /// </summary>
        [XmlElement("P_2", Order=3)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings=false)]
        [Description("Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jedn" +
            "oznaczny identyfikuje fakturę")]
        public string P2 {
            get {
                return this._p2;
            }
            set {
                if ((_p2 == value)) {
                    return;
                }
                if (((this._p2 == null) 
                            || ((value == null) 
                            || (this._p2.Equals(value) != true)))) {
                    this._p2 = value;
                    this.OnPropertyChanged("P2");
                }
            }
        }
        
        [XmlIgnore()]
        private string _p2;
        
        /// <summary>
        /// Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą
        /// </summary>
        [XmlElement("WZ", Order=4)]
        [Description("Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą")]
        public Collection<string> Wz
        {
            get {
                return this._wz;
            }
            private set {
                if ((_wz == value)) {
                    return;
                }
                if (((this._wz == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_wz, value) != true)))) {
                    this._wz = value;
                    this.OnPropertyChanged("Wz");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<string> _wz;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool WzSpecified
        {
            get
            {
                return Wz.Count != 0;
            }
        }

        public FakturaFa()
        {
            this._wz = new Collection<string>();
            this._daneFaKorygowanej = new Collection<FakturaFaDaneFaKorygowanej>();
            this._podmiot2K = new Collection<FakturaFaPodmiot2K>();
            this._zaliczkaCzesciowa = new Collection<FakturaFaZaliczkaCzesciowa>();
            this._dodatkowyOpis = new Collection<TKluczWartosc>();
            this._fakturaZaliczkowa = new Collection<FakturaFaFakturaZaliczkowa>();
            this._faWiersz = new Collection<FakturaFaFaWiersz>();
        }

        /// <summary>
        /// Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku, gdy dla wszystkich pozycji faktury data jest wspólna
        /// </summary>
        [XmlElement("P_6", Order=5, DataType="date")]
        [Range(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzy" +
            "mania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data je" +
            "st określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypad" +
            "ku, gdy dla wszystkich pozycji faktury data jest wspólna")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.DateTime P6Value {
            get {
                return this._p6;
            }
            set {
                if ((_p6.Equals(value) != true)) {
                    this._p6 = value;
                    this.OnPropertyChanged("P6Value");
                }
            }
        }
        
        [XmlIgnore()]
        private System.DateTime _p6;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P6ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<System.DateTime> P6 {
            get {
                if (P6ValueSpecified) {
                    return P6Value;
                }
                return default;
            }
            set {
                if (P6Value.Equals(value.GetValueOrDefault()) != true || P6ValueSpecified.Equals(value.HasValue) != true) {
                    P6Value = value.GetValueOrDefault();
                    P6ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P6");
                }
            }
        }
        
        /// <summary>
        /// Okres, którego dotyczy faktura w przypadkach, o których mowa w art. 19a ust. 3 zdanie pierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy
        /// </summary>
        [XmlElement("OkresFa", Order=6)]
        [Description("Okres, którego dotyczy faktura w przypadkach, o których mowa w art. 19a ust. 3 zda" +
            "nie pierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy")]
        public FakturaFaOkresFa? OkresFa {
            get {
                return this._okresFa;
            }
            set {
                if ((_okresFa == value)) {
                    return;
                }
                if (((this._okresFa == null) 
                            || ((value == null) 
                            || (this._okresFa.Equals(value) != true)))) {
                    this._okresFa = value;
                    this.OnPropertyChanged("OkresFa");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaOkresFa _okresFa;
        
        /// <summary>
        /// Suma wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_1", Order=7)]
        [Description("Suma wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W prz" +
            "ypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygującyc" +
            "h, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P131Value {
            get {
                return this._p131;
            }
            set {
                if ((_p131.Equals(value) != true)) {
                    this._p131 = value;
                    this.OnPropertyChanged("P131Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p131;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P131ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P131 {
            get {
                if (P131ValueSpecified) {
                    return P131Value;
                }
                return default;
            }
            set {
                if (P131Value.Equals(value.GetValueOrDefault()) != true || P131ValueSpecified.Equals(value.HasValue) != true) {
                    P131Value = value.GetValueOrDefault();
                    P131ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P131");
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_1", Order=8)]
        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową - aktualni" +
            "e 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według w" +
            "zoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygują" +
            "cych, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P141Value {
            get {
                return this._p141;
            }
            set {
                if ((_p141.Equals(value) != true)) {
                    this._p141 = value;
                    this.OnPropertyChanged("P141Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p141;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P141ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P141 {
            get {
                if (P141ValueSpecified) {
                    return P141Value;
                }
                return default;
            }
            set {
                if (P141Value.Equals(value.GetValueOrDefault()) != true || P141ValueSpecified.Equals(value.HasValue) != true) {
                    P141Value = value.GetValueOrDefault();
                    P141ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P141");
                }
            }
        }
        
        /// <summary>
        /// W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_1W", Order=9)]
        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy war" +
            "tości sprzedaży netto objętej stawką podstawową, przeliczona zgodnie z przepisami" +
            " Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przyp" +
            "adku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w " +
            "art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o" +
            " której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P141WValue {
            get {
                return this._p141W;
            }
            set {
                if ((_p141W.Equals(value) != true)) {
                    this._p141W = value;
                    this.OnPropertyChanged("P141WValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p141W;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P141WValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P141W {
            get {
                if (P141WValueSpecified) {
                    return P141WValue;
                }
                return default;
            }
            set {
                if (P141WValue.Equals(value.GetValueOrDefault()) != true || P141WValueSpecified.Equals(value.HasValue) != true) {
                    P141WValue = value.GetValueOrDefault();
                    P141WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P141W");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8 % albo 7%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_2", Order=10)]
        [Description("Suma wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8 % alb" +
            "o 7%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur " +
            "korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P132Value {
            get {
                return this._p132;
            }
            set {
                if ((_p132.Equals(value) != true)) {
                    this._p132 = value;
                    this.OnPropertyChanged("P132Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p132;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P132ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P132 {
            get {
                if (P132ValueSpecified) {
                    return P132Value;
                }
                return default;
            }
            set {
                if (P132Value.Equals(value.GetValueOrDefault()) != true || P132ValueSpecified.Equals(value.HasValue) != true) {
                    P132Value = value.GetValueOrDefault();
                    P132ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P132");
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_2", Order=11)]
        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną pierwszą - " +
            "aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona w" +
            "edług wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur ko" +
            "rygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P142Value {
            get {
                return this._p142;
            }
            set {
                if ((_p142.Equals(value) != true)) {
                    this._p142 = value;
                    this.OnPropertyChanged("P142Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p142;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P142ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P142 {
            get {
                if (P142ValueSpecified) {
                    return P142Value;
                }
                return default;
            }
            set {
                if (P142Value.Equals(value.GetValueOrDefault()) != true || P142ValueSpecified.Equals(value.HasValue) != true) {
                    P142Value = value.GetValueOrDefault();
                    P142ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P142");
                }
            }
        }
        
        /// <summary>
        /// W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_2W", Order=12)]
        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy war" +
            "tości sprzedaży netto objętej stawką obniżoną, przeliczona zgodnie z przepisami D" +
            "ziału VI w związku z art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku" +
            " faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art." +
            " 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o któr" +
            "ej mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P142WValue {
            get {
                return this._p142W;
            }
            set {
                if ((_p142W.Equals(value) != true)) {
                    this._p142W = value;
                    this.OnPropertyChanged("P142WValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p142W;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P142WValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P142W {
            get {
                if (P142WValueSpecified) {
                    return P142WValue;
                }
                return default;
            }
            set {
                if (P142WValue.Equals(value.GetValueOrDefault()) != true || P142WValueSpecified.Equals(value.HasValue) != true) {
                    P142WValue = value.GetValueOrDefault();
                    P142WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P142W");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_3", Order=13)]
        [Description("Suma wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przyp" +
            "adku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, " +
            "kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P133Value {
            get {
                return this._p133;
            }
            set {
                if ((_p133.Equals(value) != true)) {
                    this._p133 = value;
                    this.OnPropertyChanged("P133Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p133;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P133ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P133 {
            get {
                if (P133ValueSpecified) {
                    return P133Value;
                }
                return default;
            }
            set {
                if (P133Value.Equals(value.GetValueOrDefault()) != true || P133ValueSpecified.Equals(value.HasValue) != true) {
                    P133Value = value.GetValueOrDefault();
                    P133ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P133");
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_3", Order=14)]
        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą - a" +
            "ktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzo" +
            "ru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujący" +
            "ch, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P143Value {
            get {
                return this._p143;
            }
            set {
                if ((_p143.Equals(value) != true)) {
                    this._p143 = value;
                    this.OnPropertyChanged("P143Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p143;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P143ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P143 {
            get {
                if (P143ValueSpecified) {
                    return P143Value;
                }
                return default;
            }
            set {
                if (P143Value.Equals(value.GetValueOrDefault()) != true || P143ValueSpecified.Equals(value.HasValue) != true) {
                    P143Value = value.GetValueOrDefault();
                    P143ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P143");
                }
            }
        }
        
        /// <summary>
        /// W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_3W", Order=15)]
        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy war" +
            "tości sprzedaży netto objętej stawką obniżoną drugą, przeliczona zgodnie z przepi" +
            "sami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku fa" +
            "ktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f" +
            " ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której m" +
            "owa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P143WValue {
            get {
                return this._p143W;
            }
            set {
                if ((_p143W.Equals(value) != true)) {
                    this._p143W = value;
                    this.OnPropertyChanged("P143WValue");
                }
            }
        }

        [XmlIgnore()]
        private decimal _p143W;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P143WValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P143W {
            get {
                if (P143WValueSpecified) {
                    return P143WValue;
                }
                return default;
            }
            set {
                if (P143WValue.Equals(value.GetValueOrDefault()) != true || P143WValueSpecified.Equals(value.HasValue) != true) {
                    P143WValue = value.GetValueOrDefault();
                    P143WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P143W");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży netto objętej ryczałtem dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_4", Order=16)]
        [Description("Suma wartości sprzedaży netto objętej ryczałtem dla taksówek osobowych. W przypadk" +
            "u faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwo" +
            "ta różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P134Value {
            get {
                return this._p134;
            }
            set {
                if ((_p134.Equals(value) != true)) {
                    this._p134 = value;
                    this.OnPropertyChanged("P134Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p134;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P134ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P134 {
            get {
                if (P134ValueSpecified) {
                    return P134Value;
                }
                return default;
            }
            set {
                if (P134Value.Equals(value.GetValueOrDefault()) != true || P134ValueSpecified.Equals(value.HasValue) != true) {
                    P134Value = value.GetValueOrDefault();
                    P134ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P134");
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku od sumy wartości sprzedaży netto w przypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_4", Order=17)]
        [Description("Kwota podatku od sumy wartości sprzedaży netto w przypadku ryczałtu dla taksówek" +
            " osobowych. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzor" +
            "u, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygującyc" +
            "h, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P144Value {
            get {
                return this._p144;
            }
            set {
                if ((_p144.Equals(value) != true)) {
                    this._p144 = value;
                    this.OnPropertyChanged("P144Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p144;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P144ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P144 {
            get {
                if (P144ValueSpecified) {
                    return P144Value;
                }
                return default;
            }
            set {
                if (P144Value.Equals(value.GetValueOrDefault()) != true || P144ValueSpecified.Equals(value.HasValue) != true) {
                    P144Value = value.GetValueOrDefault();
                    P144ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P144");
                }
            }
        }
        
        /// <summary>
        /// W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku ryczałtu dla taksówek osobowych, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_4W", Order=18)]
        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku ryczałtu dl" +
            "a taksówek osobowych, przeliczona zgodnie z przepisami Działu VI w związku z art" +
            ". 106e ust. 11 ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona w" +
            "edług wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur ko" +
            "rygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P144WValue {
            get {
                return this._p144W;
            }
            set {
                if ((_p144W.Equals(value) != true)) {
                    this._p144W = value;
                    this.OnPropertyChanged("P144WValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p144W;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P144WValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P144W {
            get {
                if (P144WValueSpecified) {
                    return P144WValue;
                }
                return default;
            }
            set {
                if (P144WValue.Equals(value.GetValueOrDefault()) != true || P144WValueSpecified.Equals(value.HasValue) != true) {
                    P144WValue = value.GetValueOrDefault();
                    P144WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P144W");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży netto w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_5", Order=19)]
        [Description("Suma wartości sprzedaży netto w przypadku procedury szczególnej, o której mowa w d" +
            "ziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota zaliczki " +
            "netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j " +
            "ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P135Value {
            get {
                return this._p135;
            }
            set {
                if ((_p135.Equals(value) != true)) {
                    this._p135 = value;
                    this.OnPropertyChanged("P135Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p135;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P135ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P135 {
            get {
                if (P135ValueSpecified) {
                    return P135Value;
                }
                return default;
            }
            set {
                if (P135Value.Equals(value.GetValueOrDefault()) != true || P135ValueSpecified.Equals(value.HasValue) != true) {
                    P135Value = value.GetValueOrDefault();
                    P135ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P135");
                }
            }
        }
        
        /// <summary>
        /// Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_14_5", Order=20)]
        [Description("Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mow" +
            "a w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota podat" +
            "ku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przyp" +
            "adku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 " +
            "ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P145Value {
            get {
                return this._p145;
            }
            set {
                if ((_p145.Equals(value) != true)) {
                    this._p145 = value;
                    this.OnPropertyChanged("P145Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p145;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P145ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P145 {
            get {
                if (P145ValueSpecified) {
                    return P145Value;
                }
                return default;
            }
            set {
                if (P145Value.Equals(value.GetValueOrDefault()) != true || P145ValueSpecified.Equals(value.HasValue) != true) {
                    P145Value = value.GetValueOrDefault();
                    P145ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P145");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży objętej stawką 0% z wyłączeniem wewnątrzwspólnotowej dostawy towarów i eksportu. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_6_1", Order=21)]
        [Description("Suma wartości sprzedaży objętej stawką 0% z wyłączeniem wewnątrzwspólnotowej dost" +
            "awy towarów i eksportu. W przypadku faktur zaliczkowych, kwota zaliczki. W przypad" +
            "ku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ust" +
            "awy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P1361Value {
            get {
                return this._p1361;
            }
            set {
                if ((_p1361.Equals(value) != true)) {
                    this._p1361 = value;
                    this.OnPropertyChanged("P1361Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p1361;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P1361ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P1361 {
            get {
                if (P1361ValueSpecified) {
                    return P1361Value;
                }
                return default;
            }
            set {
                if (P1361Value.Equals(value.GetValueOrDefault()) != true || P1361ValueSpecified.Equals(value.HasValue) != true) {
                    P1361Value = value.GetValueOrDefault();
                    P1361ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P1361");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży objętej stawką 0% w przypadku wewnątrzwspólnotowej dostawy towarów. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_6_2", Order=22)]
        [Description("Suma wartości sprzedaży objętej stawką 0% w przypadku wewnątrzwspólnotowej dostaw" +
            "y towarów. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 10" +
            "6j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P1362Value {
            get {
                return this._p1362;
            }
            set {
                if ((_p1362.Equals(value) != true)) {
                    this._p1362 = value;
                    this.OnPropertyChanged("P1362Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p1362;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P1362ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P1362 {
            get {
                if (P1362ValueSpecified) {
                    return P1362Value;
                }
                return default;
            }
            set {
                if (P1362Value.Equals(value.GetValueOrDefault()) != true || P1362ValueSpecified.Equals(value.HasValue) != true) {
                    P1362Value = value.GetValueOrDefault();
                    P1362ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P1362");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży objętej stawką 0% w przypadku eksportu. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_6_3", Order=23)]
        [Description("Suma wartości sprzedaży objętej stawką 0% w przypadku eksportu. W przypadku faktur" +
            " zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o" +
            " której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P1363Value {
            get {
                return this._p1363;
            }
            set {
                if ((_p1363.Equals(value) != true)) {
                    this._p1363 = value;
                    this.OnPropertyChanged("P1363Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p1363;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P1363ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P1363 {
            get {
                if (P1363ValueSpecified) {
                    return P1363Value;
                }
                return default;
            }
            set {
                if (P1363Value.Equals(value.GetValueOrDefault()) != true || P1363ValueSpecified.Equals(value.HasValue) != true) {
                    P1363Value = value.GetValueOrDefault();
                    P1363ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P1363");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży zwolnionej od podatku. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży
        /// </summary>
        [XmlElement("P_13_7", Order=24)]
        [Description("Suma wartości sprzedaży zwolnionej od podatku. W przypadku faktur zaliczkowych, kw" +
            "ota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P137Value {
            get {
                return this._p137;
            }
            set {
                if ((_p137.Equals(value) != true)) {
                    this._p137 = value;
                    this.OnPropertyChanged("P137Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p137;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P137ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P137 {
            get {
                if (P137ValueSpecified) {
                    return P137Value;
                }
                return default;
            }
            set {
                if (P137Value.Equals(value.GetValueOrDefault()) != true || P137ValueSpecified.Equals(value.HasValue) != true) {
                    P137Value = value.GetValueOrDefault();
                    P137ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P137");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży w przypadku dostawy towarów oraz świadczenia usług poza terytorium kraju, z wyłączeniem kwot wykazanych w polach P_13_5 i P_13_9. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży
        /// </summary>
        [XmlElement("P_13_8", Order=25)]
        [Description("Suma wartości sprzedaży w przypadku dostawy towarów oraz świadczenia usług poza te" +
            "rytorium kraju, z wyłączeniem kwot wykazanych w polach P_13_5 i P_13_9. W przypad" +
            "ku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota r" +
            "óżnicy wartości sprzedaży")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P138Value {
            get {
                return this._p138;
            }
            set {
                if ((_p138.Equals(value) != true)) {
                    this._p138 = value;
                    this.OnPropertyChanged("P138Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p138;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P138ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P138 {
            get {
                if (P138ValueSpecified) {
                    return P138Value;
                }
                return default;
            }
            set {
                if (P138Value.Equals(value.GetValueOrDefault()) != true || P138ValueSpecified.Equals(value.HasValue) != true) {
                    P138Value = value.GetValueOrDefault();
                    P138ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P138");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży
        /// </summary>
        [XmlElement("P_13_9", Order=26)]
        [Description("Suma wartości świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy. W " +
            "przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kw" +
            "ota różnicy wartości sprzedaży")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P139Value {
            get {
                return this._p139;
            }
            set {
                if ((_p139.Equals(value) != true)) {
                    this._p139 = value;
                    this.OnPropertyChanged("P139Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p139;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P139ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P139 {
            get {
                if (P139ValueSpecified) {
                    return P139Value;
                }
                return default;
            }
            set {
                if (P139Value.Equals(value.GetValueOrDefault()) != true || P139ValueSpecified.Equals(value.HasValue) != true) {
                    P139Value = value.GetValueOrDefault();
                    P139ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P139");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży w procedurze odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz innych przypadków odwrotnego obciążenia występujących w obrocie krajowym. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy
        /// </summary>
        [XmlElement("P_13_10", Order=27)]
        [Description("Suma wartości sprzedaży w procedurze odwrotnego obciążenia, dla której podatnikiem" +
            " jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz innych przypadków od" +
            "wrotnego obciążenia występujących w obrocie krajowym. W przypadku faktur zaliczko" +
            "wych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mo" +
            "wa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P1310Value {
            get {
                return this._p1310;
            }
            set {
                if ((_p1310.Equals(value) != true)) {
                    this._p1310 = value;
                    this.OnPropertyChanged("P1310Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p1310;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P1310ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P1310 {
            get {
                if (P1310ValueSpecified) {
                    return P1310Value;
                }
                return default;
            }
            set {
                if (P1310Value.Equals(value.GetValueOrDefault()) != true || P1310ValueSpecified.Equals(value.HasValue) != true) {
                    P1310Value = value.GetValueOrDefault();
                    P1310ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P1310");
                }
            }
        }
        
        /// <summary>
        /// Suma wartości sprzedaży w procedurze marży, o której mowa w art. 119 i art. 120 ustawy. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży
        /// </summary>
        [XmlElement("P_13_11", Order=28)]
        [Description("Suma wartości sprzedaży w procedurze marży, o której mowa w art. 119 i art. 120 ust" +
            "awy. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygują" +
            "cych, kwota różnicy wartości sprzedaży")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P1311Value {
            get {
                return this._p1311;
            }
            set {
                if ((_p1311.Equals(value) != true)) {
                    this._p1311 = value;
                    this.OnPropertyChanged("P1311Value");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p1311;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P1311ValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P1311 {
            get {
                if (P1311ValueSpecified) {
                    return P1311Value;
                }
                return default;
            }
            set {
                if (P1311Value.Equals(value.GetValueOrDefault()) != true || P1311ValueSpecified.Equals(value.HasValue) != true) {
                    P1311Value = value.GetValueOrDefault();
                    P1311ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P1311");
                }
            }
        }
        
        /// <summary>
        /// Kwota należności ogółem. W przypadku faktur zaliczkowych kwota zapłaty dokumentowana fakturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy kwota pozostała do zapłaty. W przypadku faktur korygujących korekta kwoty wynikającej z faktury korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy korekta kwot wynikających z faktur korygowanych
        /// </summary>
        [XmlElement("P_15", Order=29)]
        [Description("Kwota należności ogółem. W przypadku faktur zaliczkowych kwota zapłaty dokumentow" +
            "ana fakturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy kwota p" +
            "ozostała do zapłaty. W przypadku faktur korygujących korekta kwoty wynikającej z " +
            "faktury korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy korekta" +
            " kwot wynikających z faktur korygowanych")]
        [Required(AllowEmptyStrings=true)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P15 {
            get {
                return this._p15;
            }
            set {
                if ((_p15.Equals(value) != true)) {
                    this._p15 = value;
                    this.OnPropertyChanged("P15");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p15;
        
        /// <summary>
        /// Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w przepisach Działu VI ustawy na fakturach, o których mowa w art. 106b ust. 1 pkt 4 ustawy
        /// </summary>
        [XmlElement("KursWalutyZ", Order=30)]
        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w " +
            "przepisach Działu VI ustawy na fakturach, o których mowa w art. 106b ust. 1 pkt 4" +
            " ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        public decimal KursWalutyZValue {
            get {
                return this._kursWalutyZ;
            }
            set {
                if ((_kursWalutyZ.Equals(value) != true)) {
                    this._kursWalutyZ = value;
                    this.OnPropertyChanged("KursWalutyZValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _kursWalutyZ;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursWalutyZValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> KursWalutyZ {
            get {
                if (KursWalutyZValueSpecified) {
                    return KursWalutyZValue;
                }
                return default;
            }
            set {
                if (KursWalutyZValue.Equals(value.GetValueOrDefault()) != true || KursWalutyZValueSpecified.Equals(value.HasValue) != true) {
                    KursWalutyZValue = value.GetValueOrDefault();
                    KursWalutyZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWalutyZ");
                }
            }
        }
        
        /// <summary>
        /// Inne adnotacje na fakturze
        /// </summary>
        [XmlElement("Adnotacje", Order=31)]
        [Description("Inne adnotacje na fakturze")]
        [Required(AllowEmptyStrings=true)]
        public FakturaFaAdnotacje Adnotacje {
            get {
                return this._adnotacje;
            }
            set {
                if ((_adnotacje == value)) {
                    return;
                }
                if (((this._adnotacje == null) 
                            || ((value == null) 
                            || (this._adnotacje.Equals(value) != true)))) {
                    this._adnotacje = value;
                    this.OnPropertyChanged("Adnotacje");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaAdnotacje _adnotacje;
        
        /// <summary>
        /// Rodzaj faktury
        /// </summary>
        [XmlElement("RodzajFaktury", Order=32)]
        [Description("Rodzaj faktury")]
        [Required(AllowEmptyStrings=true)]
        public TRodzajFaktury RodzajFaktury {
            get {
                return this._rodzajFaktury;
            }
            set {
                if ((this._rodzajFaktury.Equals(value) != true)) {
                    this._rodzajFaktury = value;
                    this.OnPropertyChanged("RodzajFaktury");
                }
            }
        }
        
        [XmlIgnore()]
        private TRodzajFaktury _rodzajFaktury;
        
        /// <summary>
        /// Przyczyna korekty dla faktur korygujących
        /// </summary>
        [XmlElement("PrzyczynaKorekty", Order=33)]
        [Description("Przyczyna korekty dla faktur korygujących")]
        [MinLength(1)]
        [MaxLength(256)]
        public string? PrzyczynaKorekty {
            get {
                return this._przyczynaKorekty;
            }
            set {
                if ((_przyczynaKorekty == value)) {
                    return;
                }
                if (((this._przyczynaKorekty == null) 
                            || ((value == null) 
                            || (this._przyczynaKorekty.Equals(value) != true)))) {
                    this._przyczynaKorekty = value;
                    this.OnPropertyChanged("PrzyczynaKorekty");
                }
            }
        }
        
        [XmlIgnore()]
        private string _przyczynaKorekty;
        
        /// <summary>
        /// Typ skutku korekty w ewidencji dla podatku od towarów i usług
        /// </summary>
        [XmlElement("TypKorekty", Order=34)]
        [Description("Typ skutku korekty w ewidencji dla podatku od towarów i usług")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public TTypKorekty TypKorektyValue {
            get {
                return this._typKorekty;
            }
            set {
                if ((this._typKorekty.Equals(value) != true)) {
                    this._typKorekty = value;
                    this.OnPropertyChanged("TypKorektyValue");
                }
            }
        }
        
        [XmlIgnore()]
        private TTypKorekty _typKorekty;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool TypKorektyValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<TTypKorekty> TypKorekty {
            get {
                if (TypKorektyValueSpecified) {
                    return TypKorektyValue;
                }
                return default;
            }
            set {
                if (TypKorektyValue.Equals(value.GetValueOrDefault()) != true || TypKorektyValueSpecified.Equals(value.HasValue) != true) {
                    TypKorektyValue = value.GetValueOrDefault();
                    TypKorektyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("TypKorekty");
                }
            }
        }
        
        /// <summary>
        /// Dane faktury korygowanej
        /// </summary>
        [XmlElement("DaneFaKorygowanej", Order=35)]
        [Description("Dane faktury korygowanej")]
        public Collection<FakturaFaDaneFaKorygowanej> DaneFaKorygowanej
        {
            get {
                return this._daneFaKorygowanej;
            }
            private set {
                if ((_daneFaKorygowanej == value)) {
                    return;
                }
                if (((this._daneFaKorygowanej == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_daneFaKorygowanej, value) != true)))) {
                    this._daneFaKorygowanej = value;
                    this.OnPropertyChanged("DaneFaKorygowanej");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<FakturaFaDaneFaKorygowanej> _daneFaKorygowanej;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool DaneFaKorygowanejSpecified
        {
            get
            {
                return DaneFaKorygowanej.Count != 0;
            }
        }
        
        /// <summary>
        /// Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do którego odnosi się udzielany opust lub udzielana obniżka, w przypadku gdy podatnik udziela opustu lub obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanych lub świadczonych na rzecz jednego odbiorcy w danym okresie
        /// </summary>
        [XmlElement("OkresFaKorygowanej", Order=36)]
        [Description("Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do któr" +
            "ego odnosi się udzielany opust lub udzielana obniżka, w przypadku gdy podatnik ud" +
            "ziela opustu lub obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanyc" +
            "h lub świadczonych na rzecz jednego odbiorcy w danym okresie")]
        [MinLength(1)]
        [MaxLength(256)]
        public string? OkresFaKorygowanej {
            get {
                return this._okresFaKorygowanej;
            }
            set {
                if ((_okresFaKorygowanej == value)) {
                    return;
                }
                if (((this._okresFaKorygowanej == null) 
                            || ((value == null) 
                            || (this._okresFaKorygowanej.Equals(value) != true)))) {
                    this._okresFaKorygowanej = value;
                    this.OnPropertyChanged("OkresFaKorygowanej");
                }
            }
        }
        
        [XmlIgnore()]
        private string _okresFaKorygowanej;
        
        /// <summary>
        /// Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny numer faktury korygowanej. W takim przypadku błędny numer faktury należy wskazać w polu NrFaKorygowanej
        /// </summary>
        [XmlElement("NrFaKorygowany", Order=37)]
        [Description("Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny" +
            " numer faktury korygowanej. W takim przypadku błędny numer faktury należy wskazać" +
            " w polu NrFaKorygowanej")]
        [MinLength(1)]
        [MaxLength(256)]
        public string? NrFaKorygowany {
            get {
                return this._nrFaKorygowany;
            }
            set {
                if ((_nrFaKorygowany == value)) {
                    return;
                }
                if (((this._nrFaKorygowany == null) 
                            || ((value == null) 
                            || (this._nrFaKorygowany.Equals(value) != true)))) {
                    this._nrFaKorygowany = value;
                    this.OnPropertyChanged("NrFaKorygowany");
                }
            }
        }
        
        [XmlIgnore()]
        private string _nrFaKorygowany;
        
        /// <summary>
        /// W przypadku korekty danych sprzedawcy należy podać pełne dane sprzedawcy występujące na fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego NIP występującego na fakturze pierwotnej - wówczas wymagana jest korekta faktury do wartości zerowych
        /// </summary>
        [XmlElement("Podmiot1K", Order=38)]
        [Description("W przypadku korekty danych sprzedawcy należy podać pełne dane sprzedawcy występuj" +
            "ące na fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego NIP wyst" +
            "ępującego na fakturze pierwotnej - wówczas wymagana jest korekta faktury do warto" +
            "ści zerowych")]
        public FakturaFaPodmiot1K? Podmiot1K {
            get {
                return this._podmiot1K;
            }
            set {
                if ((_podmiot1K == value)) {
                    return;
                }
                if (((this._podmiot1K == null) 
                            || ((value == null) 
                            || (this._podmiot1K.Equals(value) != true)))) {
                    this._podmiot1K = value;
                    this.OnPropertyChanged("Podmiot1K");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaPodmiot1K _podmiot1K;
        
        /// <summary>
        /// W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego nabywcy występującego jako Podmiot3 należy podać pełne dane tego podmiotu występujące na fakturze korygowanej. Korekcie nie podlegają błędne numery identyfikujące nabywcę oraz dodatkowego nabywcę. W przypadku korygowania pozostałych danych nabywcy lub dodatkowego nabywcy wskazany numer identyfikacyjny ma być tożsamy z numerem w części Podmiot2 względnie Podmiot3 faktury korygującej
        /// </summary>
        [XmlElement("Podmiot2K", Order=39)]
        [Description("W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego na" +
            "bywcy występującego jako Podmiot3 należy podać pełne dane tego podmiotu występują" +
            "ce na fakturze korygowanej. Korekcie nie podlegają błędne numery identyfikujące n" +
            "abywcę oraz dodatkowego nabywcę. W przypadku korygowania pozostałych danych nabyw" +
            "cy lub dodatkowego nabywcy wskazany numer identyfikacyjny ma być tożsamy z numere" +
            "m w części Podmiot2 względnie Podmiot3 faktury korygującej")]
        public Collection<FakturaFaPodmiot2K> Podmiot2K
        {
            get {
                return this._podmiot2K;
            }
            private set {
                if ((_podmiot2K == value)) {
                    return;
                }
                if (((this._podmiot2K == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_podmiot2K, value) != true)))) {
                    this._podmiot2K = value;
                    this.OnPropertyChanged("Podmiot2K");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<FakturaFaPodmiot2K> _podmiot2K;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool Podmiot2KSpecified
        {
            get
            {
                return Podmiot2K.Count != 0;
            }
        }

        /// <summary>
        /// W przypadku korekt faktur zaliczkowych, kwota zapłaty przed korektą. W przypadku korekt faktur, o których mowa w art. 106f ust. 3 ustawy, kwota pozostała do zapłaty przed korektą
        /// </summary>
        [XmlElement("P_15ZK", Order=40)]
        [Description("W przypadku korekt faktur zaliczkowych, kwota zapłaty przed korektą. W przypadku " +
            "korekt faktur, o których mowa w art. 106f ust. 3 ustawy, kwota pozostała do zapła" +
            "ty przed korektą")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal P15ZkValue {
            get {
                return this._p15Zk;
            }
            set {
                if ((_p15Zk.Equals(value) != true)) {
                    this._p15Zk = value;
                    this.OnPropertyChanged("P15ZkValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _p15Zk;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P15ZkValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> P15Zk {
            get {
                if (P15ZkValueSpecified) {
                    return P15ZkValue;
                }
                return default;
            }
            set {
                if (P15ZkValue.Equals(value.GetValueOrDefault()) != true || P15ZkValueSpecified.Equals(value.HasValue) != true) {
                    P15ZkValue = value.GetValueOrDefault();
                    P15ZkValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P15Zk");
                }
            }
        }
        
        /// <summary>
        /// Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w Dziale VI ustawy przed korektą
        /// </summary>
        [XmlElement("KursWalutyZK", Order=41)]
        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w" +
            " Dziale VI ustawy przed korektą")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        public decimal KursWalutyZkValue {
            get {
                return this._kursWalutyZk;
            }
            set {
                if ((_kursWalutyZk.Equals(value) != true)) {
                    this._kursWalutyZk = value;
                    this.OnPropertyChanged("KursWalutyZkValue");
                }
            }
        }
        
        [XmlIgnore()]
        private decimal _kursWalutyZk;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursWalutyZkValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<decimal> KursWalutyZk {
            get {
                if (KursWalutyZkValueSpecified) {
                    return KursWalutyZkValue;
                }
                return default;
            }
            set {
                if (KursWalutyZkValue.Equals(value.GetValueOrDefault()) != true || KursWalutyZkValueSpecified.Equals(value.HasValue) != true) {
                    KursWalutyZkValue = value.GetValueOrDefault();
                    KursWalutyZkValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWalutyZk");
                }
            }
        }
        
        /// <summary>
        /// Dane dla przypadków faktur dokumentujących otrzymanie więcej niż jednej płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy. W przypadku, gdy faktura, o której mowa w art. 106f ust. 3 ustawy dokumentuje jednocześnie otrzymanie części zapłaty przed dokonaniem czynności, różnica kwoty w polu P_15 i sumy poszczególnych pól P_15Z stanowi kwotę pozostałą ponad płatności otrzymane przed wykonaniem czynności udokumentowanej fakturą
        /// </summary>
        [XmlElement("ZaliczkaCzesciowa", Order=42)]
        [Description("Dane dla przypadków faktur dokumentujących otrzymanie więcej niż jednej płatności" +
            ", o której mowa w art. 106b ust. 1 pkt 4 ustawy. W przypadku, gdy faktura, o któr" +
            "ej mowa w art. 106f ust. 3 ustawy dokumentuje jednocześnie otrzymanie części zapł" +
            "aty przed dokonaniem czynności, różnica kwoty w polu P_15 i sumy poszczególnych pó" +
            "l P_15Z stanowi kwotę pozostałą ponad płatności otrzymane przed wykonaniem czynnoś" +
            "ci udokumentowanej fakturą")]
        public Collection<FakturaFaZaliczkaCzesciowa> ZaliczkaCzesciowa
        {
            get {
                return this._zaliczkaCzesciowa;
            }
            private set {
                if ((_zaliczkaCzesciowa == value)) {
                    return;
                }
                if (((this._zaliczkaCzesciowa == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_zaliczkaCzesciowa, value) != true)))) {
                    this._zaliczkaCzesciowa = value;
                    this.OnPropertyChanged("ZaliczkaCzesciowa");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<FakturaFaZaliczkaCzesciowa> _zaliczkaCzesciowa;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool ZaliczkaCzesciowaSpecified
        {
            get
            {
                return ZaliczkaCzesciowa.Count != 0;
            }
        }

        /// <summary>
        /// Faktura, o której mowa w art. 109 ust. 3d ustawy
        /// </summary>
        [XmlElement("FP", Order=43)]
        [Description("Faktura, o której mowa w art. 109 ust. 3d ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 FpValue {
            get {
                return this._fp;
            }
            set {
                if ((this._fp.Equals(value) != true)) {
                    this._fp = value;
                    this.OnPropertyChanged("FpValue");
                }
            }
        }
        
        [XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _fp;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool FpValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1> Fp {
            get {
                if (FpValueSpecified) {
                    return FpValue;
                }
                return default;
            }
            set {
                if (FpValue.Equals(value.GetValueOrDefault()) != true || FpValueSpecified.Equals(value.HasValue) != true) {
                    FpValue = value.GetValueOrDefault();
                    FpValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Fp");
                }
            }
        }
        
        /// <summary>
        /// Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą, zgodnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług
        /// </summary>
        [XmlElement("TP", Order=44)]
        [Description("Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą" +
            ", zgodnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie s" +
            "zczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w" +
            " zakresie podatku od towarów i usług")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 TpValue {
            get {
                return this._tp;
            }
            set {
                if ((this._tp.Equals(value) != true)) {
                    this._tp = value;
                    this.OnPropertyChanged("TpValue");
                }
            }
        }
        
        [XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _tp;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool TpValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1> Tp {
            get {
                if (TpValueSpecified) {
                    return TpValue;
                }
                return default;
            }
            set {
                if (TpValue.Equals(value.GetValueOrDefault()) != true || TpValueSpecified.Equals(value.HasValue) != true) {
                    TpValue = value.GetValueOrDefault();
                    TpValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Tp");
                }
            }
        }
        
        /// <summary>
        /// Pola przeznaczone dla wykazywania dodatkowych danych na fakturze, w tym wymaganych przepisami prawa, dla których nie przewidziano innych pól/elementów
        /// </summary>
        [XmlElement("DodatkowyOpis", Order=45)]
        [Description("Pola przeznaczone dla wykazywania dodatkowych danych na fakturze, w tym wymaganych" +
            " przepisami prawa, dla których nie przewidziano innych pól/elementów")]
        public Collection<TKluczWartosc> DodatkowyOpis
        {
            get {
                return this._dodatkowyOpis;
            }
            private set {
                if ((_dodatkowyOpis == value)) {
                    return;
                }
                if (((this._dodatkowyOpis == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_dodatkowyOpis, value) != true)))) {
                    this._dodatkowyOpis = value;
                    this.OnPropertyChanged("DodatkowyOpis");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<TKluczWartosc> _dodatkowyOpis;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool DodatkowyOpisSpecified
        {
            get
            {
                return DodatkowyOpis.Count != 0;
            }
        }

        /// <summary>
        /// Numery faktur zaliczkowych lub ich numery KSeF, jeśli zostały wystawione z użyciem KSeF
        /// </summary>
        [XmlElement("FakturaZaliczkowa", Order=46)]
        [Description("Numery faktur zaliczkowych lub ich numery KSeF, jeśli zostały wystawione z użycie" +
            "m KSeF")]
        public Collection<FakturaFaFakturaZaliczkowa> FakturaZaliczkowa
        {
            get {
                return this._fakturaZaliczkowa;
            }
            private set {
                if ((_fakturaZaliczkowa == value)) {
                    return;
                }
                if (((this._fakturaZaliczkowa == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_fakturaZaliczkowa, value) != true)))) {
                    this._fakturaZaliczkowa = value;
                    this.OnPropertyChanged("FakturaZaliczkowa");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<FakturaFaFakturaZaliczkowa> _fakturaZaliczkowa;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool FakturaZaliczkowaSpecified
        {
            get
            {
                return FakturaZaliczkowa.Count != 0;
            }
        }

        /// <summary>
        /// Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcyzowego zawartego w cenie oleju napędowego
        /// </summary>
        [XmlElement("ZwrotAkcyzy", Order=47)]
        [Description("Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcy" +
            "zowego zawartego w cenie oleju napędowego")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 ZwrotAkcyzyValue {
            get {
                return this._zwrotAkcyzy;
            }
            set {
                if ((this._zwrotAkcyzy.Equals(value) != true)) {
                    this._zwrotAkcyzy = value;
                    this.OnPropertyChanged("ZwrotAkcyzyValue");
                }
            }
        }
        
        [XmlIgnore()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _zwrotAkcyzy;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ZwrotAkcyzyValueSpecified {
            get;
            set;
        }

        [XmlIgnore()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1> ZwrotAkcyzy {
            get {
                if (ZwrotAkcyzyValueSpecified) {
                    return ZwrotAkcyzyValue;
                }
                return default;
            }
            set {
                if (ZwrotAkcyzyValue.Equals(value.GetValueOrDefault()) != true || ZwrotAkcyzyValueSpecified.Equals(value.HasValue) != true) {
                    ZwrotAkcyzyValue = value.GetValueOrDefault();
                    ZwrotAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ZwrotAkcyzy");
                }
            }
        }
        
        /// <summary>
        /// Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjonalny dla faktury zaliczkowej, faktury korygującej fakturę zaliczkową, oraz faktur korygujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świadczonych w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których należy podać dane dotyczące opustu lub obniżki w podziale na stawki podatku i procedury w części Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust. 3 ustawy, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usług dokonanych lub świadczonych w danym okresie w części FaWiersz należy podać nazwy (rodzaje) towarów lub usług objętych korektą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy, należy wykazać pełne wartości zamówienia lub umowy. W przypadku faktur korygujących pozycje faktury (w tym faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamówienia), należy wykazać różnice wynikające z korekty poszczególnych pozycji lub dane pozycji korygowanych w stanie przed korektą i po korekcie jako osobne wiersze. W przypadku faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji faktury
        /// </summary>
        [XmlElement("FaWiersz", Order=48)]
        [Description("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjona" +
            "lny dla faktury zaliczkowej, faktury korygującej fakturę zaliczkową, oraz faktur " +
            "korygujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świad" +
            "czonych w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których na" +
            "leży podać dane dotyczące opustu lub obniżki w podziale na stawki podatku i proce" +
            "dury w części Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust." +
            " 3 ustawy, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usł" +
            "ug dokonanych lub świadczonych w danym okresie w części FaWiersz należy podać nazw" +
            "y (rodzaje) towarów lub usług objętych korektą. W przypadku faktur, o których mowa" +
            " w art. 106f ust. 3 ustawy, należy wykazać pełne wartości zamówienia lub umowy. W" +
            " przypadku faktur korygujących pozycje faktury (w tym faktur korygujących faktury" +
            ", o których mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamów" +
            "ienia), należy wykazać różnice wynikające z korekty poszczególnych pozycji lub da" +
            "ne pozycji korygowanych w stanie przed korektą i po korekcie jako osobne wiersze." +
            " W przypadku faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy" +
            ", jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość p" +
            "odstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą " +
            "i zapis w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozy" +
            "cji faktury")]
        public Collection<FakturaFaFaWiersz> FaWiersz
        {
            get {
                return this._faWiersz;
            }
            private set {
                if ((_faWiersz == value)) {
                    return;
                }
                if (((this._faWiersz == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_faWiersz, value) != true)))) {
                    this._faWiersz = value;
                    this.OnPropertyChanged("FaWiersz");
                }
            }
        }
        
        [XmlIgnore()]
        private Collection<FakturaFaFaWiersz> _faWiersz;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool FaWierszSpecified
        {
            get
            {
                return FaWiersz.Count != 0;
            }
        }

        /// <summary>
        /// Dodatkowe rozliczenia na fakturze
        /// </summary>
        [XmlElement("Rozliczenie", Order=49)]
        [Description("Dodatkowe rozliczenia na fakturze")]
        public FakturaFaRozliczenie? Rozliczenie {
            get {
                return this._rozliczenie;
            }
            set {
                if ((_rozliczenie == value)) {
                    return;
                }
                if (((this._rozliczenie == null) 
                            || ((value == null) 
                            || (this._rozliczenie.Equals(value) != true)))) {
                    this._rozliczenie = value;
                    this.OnPropertyChanged("Rozliczenie");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaRozliczenie _rozliczenie;
        
        /// <summary>
        /// Warunki płatności
        /// </summary>
        [XmlElement("Platnosc", Order=50)]
        [Description("Warunki płatności")]
        public FakturaFaPlatnosc? Platnosc {
            get {
                return this._platnosc;
            }
            set {
                if ((_platnosc == value)) {
                    return;
                }
                if (((this._platnosc == null) 
                            || ((value == null) 
                            || (this._platnosc.Equals(value) != true)))) {
                    this._platnosc = value;
                    this.OnPropertyChanged("Platnosc");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaPlatnosc _platnosc;
        
        /// <summary>
        /// Warunki transakcji, o ile występują
        /// </summary>
        [XmlElement("WarunkiTransakcji", Order=51)]
        [Description("Warunki transakcji, o ile występują")]
        public FakturaFaWarunkiTransakcji? WarunkiTransakcji {
            get {
                return this._warunkiTransakcji;
            }
            set {
                if ((_warunkiTransakcji == value)) {
                    return;
                }
                if (((this._warunkiTransakcji == null) 
                            || ((value == null) 
                            || (this._warunkiTransakcji.Equals(value) != true)))) {
                    this._warunkiTransakcji = value;
                    this.OnPropertyChanged("WarunkiTransakcji");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaWarunkiTransakcji _warunkiTransakcji;
        
        /// <summary>
        /// Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur zaliczkowych) w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktury korygującej fakturę zaliczkową należy wykazać różnice wynikające z korekty poszczególnych pozycji zamówienia lub umowy lub dane pozycji korygowanych w stanie przed korektą i po korekcie jako osobne wiersze, jeśli korekta dotyczy wartości zamówienia lub umowy. W przypadku faktur korygujących faktury zaliczkowe, jeśli korekta nie dotyczy wartości zamówienia lub umowy i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji
        /// </summary>
        [XmlElement("Zamowienie", Order=52)]
        [Description("Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur z" +
            "aliczkowych) w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktu" +
            "ry korygującej fakturę zaliczkową należy wykazać różnice wynikające z korekty poszc" +
            "zególnych pozycji zamówienia lub umowy lub dane pozycji korygowanych w stanie prz" +
            "ed korektą i po korekcie jako osobne wiersze, jeśli korekta dotyczy wartości zamó" +
            "wienia lub umowy. W przypadku faktur korygujących faktury zaliczkowe, jeśli korekt" +
            "a nie dotyczy wartości zamówienia lub umowy i jednocześnie zmienia wysokość podstaw" +
            "y opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis" +
            " w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji")]
        public FakturaFaZamowienie? Zamowienie {
            get {
                return this._zamowienie;
            }
            set {
                if ((_zamowienie == value)) {
                    return;
                }
                if (((this._zamowienie == null) 
                            || ((value == null) 
                            || (this._zamowienie.Equals(value) != true)))) {
                    this._zamowienie = value;
                    this.OnPropertyChanged("Zamowienie");
                }
            }
        }
        
        [XmlIgnore()]
        private FakturaFaZamowienie _zamowienie;
    }
}
#pragma warning restore IDE1006
