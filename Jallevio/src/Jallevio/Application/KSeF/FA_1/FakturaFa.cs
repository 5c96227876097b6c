using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
namespace Jallevio.Application.KSeF.FA_1 {
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", TypeName="FakturaFa")]
    public class FakturaFa : INotifyPropertyChanged {
        
        private long _id;
        
        private TKodWaluty _kodWaluty;
        
        private System.DateTime _p1;
        
        private string _p1M;
        
        private string _p2;
        
        private Collection<string> _wz;
        
        private System.DateTime _p6;
        
        private FakturaFaOkresFa _okresFa;
        
        private decimal _p131;
        
        private decimal _p141;
        
        private decimal _p141W;
        
        private decimal _p132;
        
        private decimal _p142;
        
        private decimal _p142W;
        
        private decimal _p133;
        
        private decimal _p143;
        
        private decimal _p143W;
        
        private decimal _p134;
        
        private decimal _p144;
        
        private decimal _p144W;
        
        private decimal _p135;
        
        private decimal _p145;
        
        private decimal _p136;
        
        private decimal _p137;
        
        private decimal _p15;
        
        private FakturaFaAdnotacje _adnotacje;
        
        private TRodzajFaktury _rodzajFaktury;
        
        private string _przyczynaKorekty;
        
        private TTypKorekty _typKorekty;
        
        private Collection<FakturaFaDaneFaKorygowanej> _daneFaKorygowanej;
        
        private string _okresFaKorygowanej;
        
        private string _nrFaKorygowany;
        
        private FakturaFaPodmiot1K _podmiot1K;
        
        private Collection<FakturaFaPodmiot2K> _podmiot2K;
        
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _fp;
        
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _tp;
        
        private Collection<TKluczWartosc> _dodatkowyOpis;
        
        private Collection<string> _nrFaZaliczkowej;
        
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _zwrotAkcyzy;
        
        private FakturaFaFaWiersze _faWiersze;
        
        private FakturaFaRozliczenie _rozliczenie;
        
        private FakturaFaPlatnosc _platnosc;
        
        private FakturaFaWarunkiTransakcji _warunkiTransakcji;
        
        private FakturaFaZamowienie _zamowienie;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings=true)]
        [XmlIgnore]
        [Key]
        public long Id {
            get {
                return _id;
            }
            set {
                if ((_id.Equals(value) != true)) {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [Description("Trzyliterowy kod waluty (ISO-4217) w przypadkach, o których mowa w art. 31a ustawy")]
        [Required(AllowEmptyStrings=true)]
        [XmlElement(Order=0)]
        public TKodWaluty KodWaluty {
            get {
                return _kodWaluty;
            }
            set {
                if ((_kodWaluty.Equals(value) != true)) {
                    _kodWaluty = value;
                    OnPropertyChanged("KodWaluty");
                }
            }
        }

        [Description("Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy")]
        [Required(AllowEmptyStrings=true)]
        [Range(typeof(DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [XmlElement("P_1", Order=1, DataType="date")]
        public System.DateTime P1 {
            get {
                return _p1;
            }
            set {
                if ((_p1.Equals(value) != true)) {
                    _p1 = value;
                    OnPropertyChanged("P1");
                }
            }
        }

        [Description("Miejsce wystawienia faktury")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("P_1M", Order=2)]
        public string? P1M {
            get {
                return _p1M;
            }
            [param: AllowNull()]
            set {
                if ((_p1M == value)) {
                    return;
                }
                if (((_p1M == null) 
                            || ((value == null) 
                            || (_p1M.Equals(value) != true)))) {
                    _p1M = value;
                    OnPropertyChanged("P1M");
                }
            }
        }

        [Description("Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jednoznaczny identyfikuje fakturę")]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings=false)]
        [XmlElement("P_2", Order=3)]
        public string P2 {
            get {
                return _p2;
            }
            set {
                if ((_p2 == value)) {
                    return;
                }
                if (((_p2 == null) 
                            || ((value == null) 
                            || (_p2.Equals(value) != true)))) {
                    _p2 = value;
                    OnPropertyChanged("P2");
                }
            }
        }

        [Description("Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą")]
        [XmlElement("WZ", Order=4)]
        public Collection<string> Wz {
            get {
                return _wz;
            }
            private set {
                if ((_wz == value)) {
                    return;
                }
                if (((_wz == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_wz, value) != true)))) {
                    _wz = value;
                    OnPropertyChanged("Wz");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool WzSpecified {
            get {
                return (this.Wz.Count != 0);
            }
        }

        public FakturaFa() {
            _wz = new Collection<string>();
            _daneFaKorygowanej = new Collection<FakturaFaDaneFaKorygowanej>();
            _podmiot2K = new Collection<FakturaFaPodmiot2K>();
            _dodatkowyOpis = new Collection<TKluczWartosc>();
            _nrFaZaliczkowej = new Collection<string>();
        }

        [Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku, gdy dla wszystkich pozycji faktury data jest wspólna")]
        [Range(typeof(DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_6", Order=5, DataType="date")]
        public System.DateTime P6Value {
            get {
                return _p6;
            }
            set {
                if ((_p6.Equals(value) != true)) {
                    _p6 = value;
                    OnPropertyChanged("P6Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P6ValueSpecified { get; set; }

        [XmlIgnore]
        public System.DateTime? P6 {
            get {
                if (P6ValueSpecified) {
                    return new System.DateTime?(this.P6Value);
                }
                else {
                    return new System.DateTime?();
                }
            }
            set {
                if (((this.P6Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P6ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P6Value = value.GetValueOrDefault();
                    this.P6ValueSpecified = value.HasValue;
                    OnPropertyChanged("P6");
                }
            }
        }

        [Description("Okres, którego dotyczy faktura w przypadkach, o których mowa w art. 19a ust. 3 zdanie pierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy")]
        [XmlElement(Order=6)]
        public FakturaFaOkresFa? OkresFa {
            get {
                return _okresFa;
            }
            [param: AllowNull()]
            set {
                if ((_okresFa == value)) {
                    return;
                }
                if (((_okresFa == null) 
                            || ((value == null) 
                            || (_okresFa.Equals(value) != true)))) {
                    _okresFa = value;
                    OnPropertyChanged("OkresFa");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_1", Order=7)]
        public decimal P131Value {
            get {
                return _p131;
            }
            set {
                if ((_p131.Equals(value) != true)) {
                    _p131 = value;
                    OnPropertyChanged("P131Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P131ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P131 {
            get {
                if (P131ValueSpecified) {
                    return new decimal?(this.P131Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P131Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P131ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P131Value = value.GetValueOrDefault();
                    this.P131ValueSpecified = value.HasValue;
                    OnPropertyChanged("P131");
                }
            }
        }

        [Description("Kwota podatku od sumy wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_1", Order=8)]
        public decimal P141Value {
            get {
                return _p141;
            }
            set {
                if ((_p141.Equals(value) != true)) {
                    _p141 = value;
                    OnPropertyChanged("P141Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P141ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P141 {
            get {
                if (P141ValueSpecified) {
                    return new decimal?(this.P141Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P141Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P141ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P141Value = value.GetValueOrDefault();
                    this.P141ValueSpecified = value.HasValue;
                    OnPropertyChanged("P141");
                }
            }
        }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto ze stawką podstawową, przeliczona zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_1W", Order=9)]
        public decimal P141WValue {
            get {
                return _p141W;
            }
            set {
                if ((_p141W.Equals(value) != true)) {
                    _p141W = value;
                    OnPropertyChanged("P141WValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P141WValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P141W {
            get {
                if (P141WValueSpecified) {
                    return new decimal?(this.P141WValue);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P141WValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P141WValueSpecified.Equals(value.HasValue) != true))) {
                    this.P141WValue = value.GetValueOrDefault();
                    this.P141WValueSpecified = value.HasValue;
                    OnPropertyChanged("P141W");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto ze stawką obniżoną pierwszą - aktualnie 8 % albo 7%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_2", Order=10)]
        public decimal P132Value {
            get {
                return _p132;
            }
            set {
                if ((_p132.Equals(value) != true)) {
                    _p132 = value;
                    OnPropertyChanged("P132Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P132ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P132 {
            get {
                if (P132ValueSpecified) {
                    return new decimal?(this.P132Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P132Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P132ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P132Value = value.GetValueOrDefault();
                    this.P132ValueSpecified = value.HasValue;
                    OnPropertyChanged("P132");
                }
            }
        }

        [Description("Kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną pierwszą - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_2", Order=11)]
        public decimal P142Value {
            get {
                return _p142;
            }
            set {
                if ((_p142.Equals(value) != true)) {
                    _p142 = value;
                    OnPropertyChanged("P142Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P142ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P142 {
            get {
                if (P142ValueSpecified) {
                    return new decimal?(this.P142Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P142Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P142ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P142Value = value.GetValueOrDefault();
                    this.P142ValueSpecified = value.HasValue;
                    OnPropertyChanged("P142");
                }
            }
        }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną, przeliczona zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_2W", Order=12)]
        public decimal P142WValue {
            get {
                return _p142W;
            }
            set {
                if ((_p142W.Equals(value) != true)) {
                    _p142W = value;
                    OnPropertyChanged("P142WValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P142WValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P142W {
            get {
                if (P142WValueSpecified) {
                    return new decimal?(this.P142WValue);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P142WValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P142WValueSpecified.Equals(value.HasValue) != true))) {
                    this.P142WValue = value.GetValueOrDefault();
                    this.P142WValueSpecified = value.HasValue;
                    OnPropertyChanged("P142W");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto ze stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_3", Order=13)]
        public decimal P133Value {
            get {
                return _p133;
            }
            set {
                if ((_p133.Equals(value) != true)) {
                    _p133 = value;
                    OnPropertyChanged("P133Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P133ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P133 {
            get {
                if (P133ValueSpecified) {
                    return new decimal?(this.P133Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P133Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P133ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P133Value = value.GetValueOrDefault();
                    this.P133ValueSpecified = value.HasValue;
                    OnPropertyChanged("P133");
                }
            }
        }

        [Description("Kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_3", Order=14)]
        public decimal P143Value {
            get {
                return _p143;
            }
            set {
                if ((_p143.Equals(value) != true)) {
                    _p143 = value;
                    OnPropertyChanged("P143Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P143ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P143 {
            get {
                if (P143ValueSpecified) {
                    return new decimal?(this.P143Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P143Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P143ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P143Value = value.GetValueOrDefault();
                    this.P143ValueSpecified = value.HasValue;
                    OnPropertyChanged("P143");
                }
            }
        }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną drugą, przeliczona zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_3W", Order=15)]
        public decimal P143WValue {
            get {
                return _p143W;
            }
            set {
                if ((_p143W.Equals(value) != true)) {
                    _p143W = value;
                    OnPropertyChanged("P143WValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P143WValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P143W {
            get {
                if (P143WValueSpecified) {
                    return new decimal?(this.P143WValue);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P143WValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P143WValueSpecified.Equals(value.HasValue) != true))) {
                    this.P143WValue = value.GetValueOrDefault();
                    this.P143WValueSpecified = value.HasValue;
                    OnPropertyChanged("P143W");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto ze stawką obniżoną trzecią w walucie, w której faktura została wystawiona - procedura odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz dla stawki podatku w przypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_4", Order=16)]
        public decimal P134Value {
            get {
                return _p134;
            }
            set {
                if ((_p134.Equals(value) != true)) {
                    _p134 = value;
                    OnPropertyChanged("P134Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P134ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P134 {
            get {
                if (P134ValueSpecified) {
                    return new decimal?(this.P134Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P134Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P134ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P134Value = value.GetValueOrDefault();
                    this.P134ValueSpecified = value.HasValue;
                    OnPropertyChanged("P134");
                }
            }
        }

        [Description("Kwota \"0\" dla procedury odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz kwota podatku od sumy wartości sprzedaży netto dla stawki podatku w walucie, w której faktura została wystawiona w przypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_4", Order=17)]
        public decimal P144Value {
            get {
                return _p144;
            }
            set {
                if ((_p144.Equals(value) != true)) {
                    _p144 = value;
                    OnPropertyChanged("P144Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P144ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P144 {
            get {
                if (P144ValueSpecified) {
                    return new decimal?(this.P144Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P144Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P144ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P144Value = value.GetValueOrDefault();
                    this.P144ValueSpecified = value.HasValue;
                    OnPropertyChanged("P144");
                }
            }
        }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota \"0\" dla procedury odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz kwota podatku od sumy wartości sprzedaży netto w walucie obcej dla stawki podatku w przypadku ryczałtu dla taksówek osobowych, przeliczona zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_4W", Order=18)]
        public decimal P144WValue {
            get {
                return _p144W;
            }
            set {
                if ((_p144W.Equals(value) != true)) {
                    _p144W = value;
                    OnPropertyChanged("P144WValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P144WValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P144W {
            get {
                if (P144WValueSpecified) {
                    return new decimal?(this.P144WValue);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P144WValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P144WValueSpecified.Equals(value.HasValue) != true))) {
                    this.P144WValue = value.GetValueOrDefault();
                    this.P144WValueSpecified = value.HasValue;
                    OnPropertyChanged("P144W");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto dla transakcji dostawy towarów oraz świadczenia usług poza terytorium kraju. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_5", Order=19)]
        public decimal P135Value {
            get {
                return _p135;
            }
            set {
                if ((_p135.Equals(value) != true)) {
                    _p135 = value;
                    OnPropertyChanged("P135Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P135ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P135 {
            get {
                if (P135ValueSpecified) {
                    return new decimal?(this.P135Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P135Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P135ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P135Value = value.GetValueOrDefault();
                    this.P135ValueSpecified = value.HasValue;
                    OnPropertyChanged("P135");
                }
            }
        }

        [Description("Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_14_5", Order=20)]
        public decimal P145Value {
            get {
                return _p145;
            }
            set {
                if ((_p145.Equals(value) != true)) {
                    _p145 = value;
                    OnPropertyChanged("P145Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P145ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P145 {
            get {
                if (P145ValueSpecified) {
                    return new decimal?(this.P145Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P145Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P145ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P145Value = value.GetValueOrDefault();
                    this.P145ValueSpecified = value.HasValue;
                    OnPropertyChanged("P145");
                }
            }
        }

        [Description("Suma wartości sprzedaży netto ze stawką 0%. W przypadku faktur zaliczkowych, kwota zaliczki netto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3, a także ust. 4 pkt 3 i ust. 5 pkt 1-3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_6", Order=21)]
        public decimal P136Value {
            get {
                return _p136;
            }
            set {
                if ((_p136.Equals(value) != true)) {
                    _p136 = value;
                    OnPropertyChanged("P136Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P136ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P136 {
            get {
                if (P136ValueSpecified) {
                    return new decimal?(this.P136Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P136Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P136ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P136Value = value.GetValueOrDefault();
                    this.P136ValueSpecified = value.HasValue;
                    OnPropertyChanged("P136");
                }
            }
        }

        [Description("Suma wartości sprzedaży zwolnionej. W przypadku faktur zaliczkowych, kwota zaliczki netto. Pola opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3, a także ust. 4 pkt 3 i ust. 5 pkt 1-3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("P_13_7", Order=22)]
        public decimal P137Value {
            get {
                return _p137;
            }
            set {
                if ((_p137.Equals(value) != true)) {
                    _p137 = value;
                    OnPropertyChanged("P137Value");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P137ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P137 {
            get {
                if (P137ValueSpecified) {
                    return new decimal?(this.P137Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                if (((this.P137Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P137ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P137Value = value.GetValueOrDefault();
                    this.P137ValueSpecified = value.HasValue;
                    OnPropertyChanged("P137");
                }
            }
        }

        [Description("Kwota należności ogółem. W przypadku faktur zaliczkowych kwota zapłaty dokumentowana fakturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy kwota pozostała do zapłaty. W przypadku faktur korygujących korekta kwoty wynikającej z faktury korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy korekta kwot wynikających z faktur korygowanych")]
        [Required(AllowEmptyStrings=true)]
        [XmlElement("P_15", Order=23)]
        public decimal P15 {
            get {
                return _p15;
            }
            set {
                if ((_p15.Equals(value) != true)) {
                    _p15 = value;
                    OnPropertyChanged("P15");
                }
            }
        }

        [Description("Inne adnotacje na fakturze")]
        [Required(AllowEmptyStrings=true)]
        [XmlElement(Order=24)]
        public FakturaFaAdnotacje Adnotacje {
            get {
                return _adnotacje;
            }
            set {
                if ((_adnotacje == value)) {
                    return;
                }
                if (((_adnotacje == null) 
                            || ((value == null) 
                            || (_adnotacje.Equals(value) != true)))) {
                    _adnotacje = value;
                    OnPropertyChanged("Adnotacje");
                }
            }
        }

        [Description("Rodzaj faktury")]
        [Required(AllowEmptyStrings=true)]
        [XmlElement(Order=25)]
        public TRodzajFaktury RodzajFaktury {
            get {
                return _rodzajFaktury;
            }
            set {
                if ((_rodzajFaktury.Equals(value) != true)) {
                    _rodzajFaktury = value;
                    OnPropertyChanged("RodzajFaktury");
                }
            }
        }

        [Description("Przyczyna korekty dla faktur korygujących")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement(Order=26)]
        public string? PrzyczynaKorekty {
            get {
                return _przyczynaKorekty;
            }
            [param: AllowNull()]
            set {
                if ((_przyczynaKorekty == value)) {
                    return;
                }
                if (((_przyczynaKorekty == null) 
                            || ((value == null) 
                            || (_przyczynaKorekty.Equals(value) != true)))) {
                    _przyczynaKorekty = value;
                    OnPropertyChanged("PrzyczynaKorekty");
                }
            }
        }

        [Description("Typ skutku korekty w ewidencji")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("TypKorekty", Order=27)]
        public TTypKorekty TypKorektyValue {
            get {
                return _typKorekty;
            }
            set {
                if ((_typKorekty.Equals(value) != true)) {
                    _typKorekty = value;
                    OnPropertyChanged("TypKorektyValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool TypKorektyValueSpecified { get; set; }

        [XmlIgnore]
        public TTypKorekty? TypKorekty {
            get {
                if (TypKorektyValueSpecified) {
                    return new TTypKorekty?(this.TypKorektyValue);
                }
                else {
                    return new TTypKorekty?();
                }
            }
            set {
                if (((this.TypKorektyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.TypKorektyValueSpecified.Equals(value.HasValue) != true))) {
                    this.TypKorektyValue = value.GetValueOrDefault();
                    this.TypKorektyValueSpecified = value.HasValue;
                    OnPropertyChanged("TypKorekty");
                }
            }
        }

        [Description("Dane faktury korygowanej")]
        [XmlElement(Order=28)]
        public Collection<FakturaFaDaneFaKorygowanej> DaneFaKorygowanej {
            get {
                return _daneFaKorygowanej;
            }
            private set {
                if ((_daneFaKorygowanej == value)) {
                    return;
                }
                if (((_daneFaKorygowanej == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_daneFaKorygowanej, value) != true)))) {
                    _daneFaKorygowanej = value;
                    OnPropertyChanged("DaneFaKorygowanej");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool DaneFaKorygowanejSpecified {
            get {
                return (this.DaneFaKorygowanej.Count != 0);
            }
        }

        [Description("Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do którego odnosi się udzielany opust lub obniżka, w przypadku gdy podatnik udziela opustu lub obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanych lub świadczonych na rzecz jednego odbiorcy w danym okresie.")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement(Order=29)]
        public string? OkresFaKorygowanej {
            get {
                return _okresFaKorygowanej;
            }
            [param: AllowNull()]
            set {
                if ((_okresFaKorygowanej == value)) {
                    return;
                }
                if (((_okresFaKorygowanej == null) 
                            || ((value == null) 
                            || (_okresFaKorygowanej.Equals(value) != true)))) {
                    _okresFaKorygowanej = value;
                    OnPropertyChanged("OkresFaKorygowanej");
                }
            }
        }

        [Description("Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny numer faktury korygowanej. W polu NrFaKorygowanej należy wówczas wskazać ten błędny numer")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement(Order=30)]
        public string? NrFaKorygowany {
            get {
                return _nrFaKorygowany;
            }
            [param: AllowNull()]
            set {
                if ((_nrFaKorygowany == value)) {
                    return;
                }
                if (((_nrFaKorygowany == null) 
                            || ((value == null) 
                            || (_nrFaKorygowany.Equals(value) != true)))) {
                    _nrFaKorygowany = value;
                    OnPropertyChanged("NrFaKorygowany");
                }
            }
        }

        [Description("W przypadku korekty danych sprzedawcy należy podać kompletne dane sprzedawcy występujące w fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego numeru NIP występującego w fakturze pierwotnej. Wówczas wymagana jest korekta faktury do wartości zerowych")]
        [XmlElement(Order=31)]
        public FakturaFaPodmiot1K? Podmiot1K {
            get {
                return _podmiot1K;
            }
            [param: AllowNull()]
            set {
                if ((_podmiot1K == value)) {
                    return;
                }
                if (((_podmiot1K == null) 
                            || ((value == null) 
                            || (_podmiot1K.Equals(value) != true)))) {
                    _podmiot1K = value;
                    OnPropertyChanged("Podmiot1K");
                }
            }
        }

        [Description("W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego nabywcy występującego jako Podmiot3 należy podać kompletne dane tego podmiotu występujące w fakturze korygowanej. Korekcie nie podlegają błędne numery identyfikujące nabywcę oraz dodatkowego nabywcę. W przypadku korygowania pozostałych danych nabywcy lub dodatkowego nabywcy wskazany numer identyfikacyjny musi być identyczny z numerem w części Podmiot2 względnie Podmiot3 faktury korygującej")]
        [XmlElement(Order=32)]
        public Collection<FakturaFaPodmiot2K> Podmiot2K {
            get {
                return _podmiot2K;
            }
            private set {
                if ((_podmiot2K == value)) {
                    return;
                }
                if (((_podmiot2K == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_podmiot2K, value) != true)))) {
                    _podmiot2K = value;
                    OnPropertyChanged("Podmiot2K");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool Podmiot2KSpecified {
            get {
                return (this.Podmiot2K.Count != 0);
            }
        }

        [Description("Faktura, o której mowa w art. 109 ust. 3d ustawy")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("FP", Order=33)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 FpValue {
            get {
                return _fp;
            }
            set {
                if ((_fp.Equals(value) != true)) {
                    _fp = value;
                    OnPropertyChanged("FpValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool FpValueSpecified { get; set; }

        [XmlIgnore]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? Fp {
            get {
                if (FpValueSpecified) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?(this.FpValue);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?();
                }
            }
            set {
                if (((this.FpValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.FpValueSpecified.Equals(value.HasValue) != true))) {
                    this.FpValue = value.GetValueOrDefault();
                    this.FpValueSpecified = value.HasValue;
                    OnPropertyChanged("Fp");
                }
            }
        }

        [Description("Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą, zgodnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("TP", Order=34)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 TpValue {
            get {
                return _tp;
            }
            set {
                if ((_tp.Equals(value) != true)) {
                    _tp = value;
                    OnPropertyChanged("TpValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool TpValueSpecified { get; set; }

        [XmlIgnore]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? Tp {
            get {
                if (TpValueSpecified) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?(this.TpValue);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?();
                }
            }
            set {
                if (((this.TpValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.TpValueSpecified.Equals(value.HasValue) != true))) {
                    this.TpValue = value.GetValueOrDefault();
                    this.TpValueSpecified = value.HasValue;
                    OnPropertyChanged("Tp");
                }
            }
        }

        [Description("Pola rezerwowe przeznaczone dla wykazywania dodatkowych informacji na fakturze, w tym wymaganych przepisami prawa, dla których nie przewidziano innych pól/elementów")]
        [XmlElement(Order=35)]
        public Collection<TKluczWartosc> DodatkowyOpis {
            get {
                return _dodatkowyOpis;
            }
            private set {
                if ((_dodatkowyOpis == value)) {
                    return;
                }
                if (((_dodatkowyOpis == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_dodatkowyOpis, value) != true)))) {
                    _dodatkowyOpis = value;
                    OnPropertyChanged("DodatkowyOpis");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool DodatkowyOpisSpecified {
            get {
                return (this.DodatkowyOpis.Count != 0);
            }
        }

        [Description("Pole obowiązkowe dla faktury wystawianej po wydaniu towaru lub wykonaniu usługi, o której mowa w art. 106f ust. 3 i ostatniej z faktur, o której mowa w art. 106f ust. 4 ustawy")]
        [XmlElement(Order=36)]
        public Collection<string> NrFaZaliczkowej {
            get {
                return _nrFaZaliczkowej;
            }
            private set {
                if ((_nrFaZaliczkowej == value)) {
                    return;
                }
                if (((_nrFaZaliczkowej == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(_nrFaZaliczkowej, value) != true)))) {
                    _nrFaZaliczkowej = value;
                    OnPropertyChanged("NrFaZaliczkowej");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        public bool NrFaZaliczkowejSpecified {
            get {
                return (this.NrFaZaliczkowej.Count != 0);
            }
        }

        [Description("Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcyzowego zawartego w cenie oleju napędowego")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NotMapped]
        [XmlElement("ZwrotAkcyzy", Order=37)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 ZwrotAkcyzyValue {
            get {
                return _zwrotAkcyzy;
            }
            set {
                if ((_zwrotAkcyzy.Equals(value) != true)) {
                    _zwrotAkcyzy = value;
                    OnPropertyChanged("ZwrotAkcyzyValue");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool ZwrotAkcyzyValueSpecified { get; set; }

        [XmlIgnore]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? ZwrotAkcyzy {
            get {
                if (ZwrotAkcyzyValueSpecified) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?(this.ZwrotAkcyzyValue);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1?();
                }
            }
            set {
                if (((this.ZwrotAkcyzyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZwrotAkcyzyValueSpecified.Equals(value.HasValue) != true))) {
                    this.ZwrotAkcyzyValue = value.GetValueOrDefault();
                    this.ZwrotAkcyzyValueSpecified = value.HasValue;
                    OnPropertyChanged("ZwrotAkcyzy");
                }
            }
        }

        [Description("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjonalny dla faktury zaliczkowej, faktury korygującej fakturę zaliczkową, oraz faktur korygujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świadczonych w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których należy podać dane dotyczące opustu lub obniżki w podziale na stawki podatku i procedury w sekcji Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust. 3 ustawy, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usług dokonanych lub świadczonych w danym okresie w sekcji FaWiersz należy podać nazwy (rodzaje) towarów lub usług objętych korektą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy należy prezentować pełne wartości zamówienia lub umowy. W przypadku faktur korygujących pozycje faktury (w tym faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamówienia) należy prezentować różnice wynikające z korekty poszczególnych pozycji lub storna poszczególnych pozycji korygowanych i prawidłowe wartości korygowanych pozycji jako osobne wiersze. W przypadku faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis stornujący dany wiersz wg stanu przed korektą i zapis przywracający wartość zamówienia w celu potwierdzenia braku zmiany jego wartości")]
        [XmlElement(Order=38)]
        public FakturaFaFaWiersze? FaWiersze {
            get {
                return _faWiersze;
            }
            [param: AllowNull()]
            set {
                if ((_faWiersze == value)) {
                    return;
                }
                if (((_faWiersze == null) 
                            || ((value == null) 
                            || (_faWiersze.Equals(value) != true)))) {
                    _faWiersze = value;
                    OnPropertyChanged("FaWiersze");
                }
            }
        }

        [Description("Dodatkowe rozliczenia na fakturze")]
        [XmlElement(Order=39)]
        public FakturaFaRozliczenie? Rozliczenie {
            get {
                return _rozliczenie;
            }
            [param: AllowNull()]
            set {
                if ((_rozliczenie == value)) {
                    return;
                }
                if (((_rozliczenie == null) 
                            || ((value == null) 
                            || (_rozliczenie.Equals(value) != true)))) {
                    _rozliczenie = value;
                    OnPropertyChanged("Rozliczenie");
                }
            }
        }

        [Description("Warunki płatności")]
        [XmlElement(Order=40)]
        public FakturaFaPlatnosc? Platnosc {
            get {
                return _platnosc;
            }
            [param: AllowNull()]
            set {
                if ((_platnosc == value)) {
                    return;
                }
                if (((_platnosc == null) 
                            || ((value == null) 
                            || (_platnosc.Equals(value) != true)))) {
                    _platnosc = value;
                    OnPropertyChanged("Platnosc");
                }
            }
        }

        [Description("Warunki transakcji, o ile występują")]
        [XmlElement(Order=41)]
        public FakturaFaWarunkiTransakcji? WarunkiTransakcji {
            get {
                return _warunkiTransakcji;
            }
            [param: AllowNull()]
            set {
                if ((_warunkiTransakcji == value)) {
                    return;
                }
                if (((_warunkiTransakcji == null) 
                            || ((value == null) 
                            || (_warunkiTransakcji.Equals(value) != true)))) {
                    _warunkiTransakcji = value;
                    OnPropertyChanged("WarunkiTransakcji");
                }
            }
        }

        [Description("Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur zaliczkowych) w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktury korygującej fakturę zaliczkową należy prezentować różnice wynikające z korekty poszczególnych pozycji zamówienia lub umowy lub storna poszczególnych korygowanych pozycji zamówienia lub umowy i prawidłowe wartości korygowanych pozycji jako osobne wiersze jeśli korekta dotyczy wartości zamówienia. W przypadku faktur korygujących faktury zaliczkowe, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis stornujący dany wiersz wg stanu przed korektą i zapis przywracający wartość zamówienia w celu potwierdzenia braku zmiany jego wartości")]
        [XmlElement(Order=42)]
        public FakturaFaZamowienie? Zamowienie {
            get {
                return _zamowienie;
            }
            [param: AllowNull()]
            set {
                if ((_zamowienie == value)) {
                    return;
                }
                if (((_zamowienie == null) 
                            || ((value == null) 
                            || (_zamowienie.Equals(value) != true)))) {
                    _zamowienie = value;
                    OnPropertyChanged("Zamowienie");
                }
            }
        }
    }
}
