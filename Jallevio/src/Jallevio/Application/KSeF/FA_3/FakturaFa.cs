using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3;

namespace Jallevio.Application.KSeF.FA_3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaFa", Namespace = "http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FakturaFa : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region  Entity Mapping

        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings = true)]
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
                    OnPropertyChanged();
                }
            }
        }
        [XmlIgnore()]
        private long _id;

        [Description("Kod waluty (ISO 4217)")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("KodWaluty", Order = 0)]
        public TKodWaluty KodWaluty { get => _kodWaluty; set { if (!_kodWaluty.Equals(value)) { _kodWaluty = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TKodWaluty _kodWaluty;

        [Description("Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy")]
        [Range(typeof(DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("P_1", Order = 1, DataType = "date")]
        public System.DateTime P1 { get => _p1; set { if (!_p1.Equals(value)) { _p1 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private System.DateTime _p1;

        [Description("Miejsce wystawienia faktury")]
        [MinLength(1)]
        [MaxLength(256)]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("P_1M", Order = 2)]
        public string P1M { get => _p1M; set { if (_p1M == value) return; if (_p1M == null) { _p1M = value; OnPropertyChanged(); } else if (value == null || !_p1M.Equals(value)) { _p1M = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private string _p1M;

        [Description("Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jednoznaczny identyfikuje fakturę")]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings = false)]
        [XmlElement("P_2", Order = 3)]
        public string P2 { get => _p2; set { if (_p2 == value) return; if (_p2 == null) { _p2 = value; OnPropertyChanged(); } else if (value == null || !_p2.Equals(value)) { _p2 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private string _p2;

        [Description("Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą")]
        [XmlElement("WZ", Order = 4)]
        public Collection<string> Wz
        {
            get => _wz;
            private set { if (_wz == value) { return; } if (_wz == null) { _wz = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_wz, value)) { _wz = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<string> _wz;

        [XmlIgnore()]
        [NotMapped]
        public bool WzSpecified => Wz.Count != 0;
        public FakturaFa()
        {
            _wz = new Collection<string>();
            _daneFaKorygowanej = new Collection<FakturaFaDaneFaKorygowanej>();
            _podmiot2K = new Collection<FakturaFaPodmiot2K>();
            _zaliczkaCzesciowa = new Collection<FakturaFaZaliczkaCzesciowa>();
            _dodatkowyOpis = new Collection<TKluczWartosc>();
            _fakturaZaliczkowa = new Collection<FakturaFaFakturaZaliczkowa>();
            _faWiersz = new Collection<FakturaFaFaWiersz>();
        }

        [Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku, gdy dla wszystkich pozycji faktury data jest wspólna")]
        [Range(typeof(DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_6", Order = 5, DataType = "date")]
        public System.DateTime P6Value { get => _p6; set { if (!_p6.Equals(value)) { _p6 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private System.DateTime _p6;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P6ValueSpecified { get; set; }
        [XmlIgnore()]
        public System.Nullable<System.DateTime> P6 { get => P6ValueSpecified ? P6Value : default(System.Nullable<System.DateTime>); set { if (!P6Value.Equals(value.GetValueOrDefault()) || !P6ValueSpecified.Equals(value.HasValue)) { P6Value = value.GetValueOrDefault(); P6ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Okres, którego dotyczy faktura - w przypadkach, o których mowa w art. 19a ust. 3 zdanie pierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("OkresFa", Order = 6)]
        public FakturaFaOkresFa OkresFa { get => _okresFa; set { if (_okresFa == value) return; if (_okresFa == null) { _okresFa = value; OnPropertyChanged(); } else if (value == null || !_okresFa.Equals(value)) { _okresFa = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaOkresFa _okresFa;

        [Description("Suma wartości sprzedaży netto objętej stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych - wartość zaliczki netto. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_1", Order = 7)]
        public decimal P131Value { get => _p131; set { if (!_p131.Equals(value)) { _p131 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p131;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P131ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P131 { get => P131ValueSpecified ? P131Value : default(System.Nullable<decimal>); set { if (!P131Value.Equals(value.GetValueOrDefault()) || !P131ValueSpecified.Equals(value.HasValue)) { P131Value = value.GetValueOrDefault(); P131ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_1", Order = 8)]
        public decimal P141Value { get => _p141; set { if (!_p141.Equals(value)) { _p141 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p141;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P141ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P141 { get => P141ValueSpecified ? P141Value : default(System.Nullable<decimal>); set { if (!P141Value.Equals(value.GetValueOrDefault()) || !P141ValueSpecified.Equals(value.HasValue)) { P141Value = value.GetValueOrDefault(); P141ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej - kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową, przeliczona zgodnie z przepisami działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_1W", Order = 9)]
        public decimal P141WValue { get => _p141W; set { if (!_p141W.Equals(value)) { _p141W = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p141W;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P141WValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P141W { get => P141WValueSpecified ? P141WValue : default(System.Nullable<decimal>); set { if (!P141WValue.Equals(value.GetValueOrDefault()) || !P141WValueSpecified.Equals(value.HasValue)) { P141WValue = value.GetValueOrDefault(); P141WValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8 % albo 7%. W przypadku faktur zaliczkowych - wartość zaliczki netto. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_2", Order = 10)]
        public decimal P132Value { get => _p132; set { if (!_p132.Equals(value)) { _p132 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p132;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P132ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P132 { get => P132ValueSpecified ? P132Value : default(System.Nullable<decimal>); set { if (!P132Value.Equals(value.GetValueOrDefault()) || !P132ValueSpecified.Equals(value.HasValue)) { P132Value = value.GetValueOrDefault(); P132ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_2", Order = 11)]
        public decimal P142Value { get => _p142; set { if (!_p142.Equals(value)) { _p142 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p142;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P142ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P142 { get => P142ValueSpecified ? P142Value : default(System.Nullable<decimal>); set { if (!P142Value.Equals(value.GetValueOrDefault()) || !P142ValueSpecified.Equals(value.HasValue)) { P142Value = value.GetValueOrDefault(); P142ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej - kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną pierwszą, przeliczona zgodnie z przepisami działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_2W", Order = 12)]
        public decimal P142WValue { get => _p142W; set { if (!_p142W.Equals(value)) { _p142W = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p142W;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P142WValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P142W { get => P142WValueSpecified ? P142WValue : default(System.Nullable<decimal>); set { if (!P142WValue.Equals(value.GetValueOrDefault()) || !P142WValueSpecified.Equals(value.HasValue)) { P142WValue = value.GetValueOrDefault(); P142WValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych - wartość zaliczki netto. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_3", Order = 13)]
        public decimal P133Value { get => _p133; set { if (!_p133.Equals(value)) { _p133 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p133;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P133ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P133 { get => P133ValueSpecified ? P133Value : default(System.Nullable<decimal>); set { if (!P133Value.Equals(value.GetValueOrDefault()) || !P133ValueSpecified.Equals(value.HasValue)) { P133Value = value.GetValueOrDefault(); P133ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_3", Order = 14)]
        public decimal P143Value { get => _p143; set { if (!_p143.Equals(value)) { _p143 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p143;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P143ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P143 { get => P143ValueSpecified ? P143Value : default(System.Nullable<decimal>); set { if (!P143Value.Equals(value.GetValueOrDefault()) || !P143ValueSpecified.Equals(value.HasValue)) { P143Value = value.GetValueOrDefault(); P143ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej - kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą, przeliczona zgodnie z przepisami działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_3W", Order = 15)]
        public decimal P143WValue { get => _p143W; set { if (!_p143W.Equals(value)) { _p143W = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p143W;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P143WValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P143W { get => P143WValueSpecified ? P143WValue : default(System.Nullable<decimal>); set { if (!P143WValue.Equals(value.GetValueOrDefault()) || !P143WValueSpecified.Equals(value.HasValue)) { P143WValue = value.GetValueOrDefault(); P143WValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży netto objętej ryczałtem dla taksówek osobowych. W przypadku faktur zaliczkowych - wartość zaliczki netto. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_4", Order = 16)]
        public decimal P134Value { get => _p134; set { if (!_p134.Equals(value)) { _p134 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p134;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P134ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P134 { get => P134ValueSpecified ? P134Value : default(System.Nullable<decimal>); set { if (!P134Value.Equals(value.GetValueOrDefault()) || !P134ValueSpecified.Equals(value.HasValue)) { P134Value = value.GetValueOrDefault(); P134ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota podatku od sumy wartości sprzedaży netto w przypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_4", Order = 17)]
        public decimal P144Value { get => _p144; set { if (!_p144.Equals(value)) { _p144 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p144;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P144ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P144 { get => P144ValueSpecified ? P144Value : default(System.Nullable<decimal>); set { if (!P144Value.Equals(value.GetValueOrDefault()) || !P144ValueSpecified.Equals(value.HasValue)) { P144Value = value.GetValueOrDefault(); P144ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("W przypadku gdy faktura jest wystawiona w walucie obcej - wysokość ryczałtu dla taksówek osobowych, przeliczona zgodnie z przepisami działu VI w związku z art. 106e ust. 11 ustawy. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_4W", Order = 18)]
        public decimal P144WValue { get => _p144W; set { if (!_p144W.Equals(value)) { _p144W = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p144W;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P144WValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P144W { get => P144WValueSpecified ? P144WValue : default(System.Nullable<decimal>); set { if (!P144WValue.Equals(value.GetValueOrDefault()) || !P144WValueSpecified.Equals(value.HasValue)) { P144WValue = value.GetValueOrDefault(); P144WValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży netto w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych - wartość zaliczki netto. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_5", Order = 19)]
        public decimal P135Value { get => _p135; set { if (!_p135.Equals(value)) { _p135 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p135;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P135ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P135 { get => P135ValueSpecified ? P135Value : default(System.Nullable<decimal>); set { if (!P135Value.Equals(value.GetValueOrDefault()) || !P135ValueSpecified.Equals(value.HasValue)) { P135Value = value.GetValueOrDefault(); P135ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych - kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_14_5", Order = 20)]
        public decimal P145Value { get => _p145; set { if (!_p145.Equals(value)) { _p145 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p145;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P145ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P145 { get => P145ValueSpecified ? P145Value : default(System.Nullable<decimal>); set { if (!P145Value.Equals(value.GetValueOrDefault()) || !P145ValueSpecified.Equals(value.HasValue)) { P145Value = value.GetValueOrDefault(); P145ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży objętej stawką 0% z wyłączeniem wewnątrzwspólnotowej dostawy towarów i eksportu. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_6_1", Order = 21)]
        public decimal P1361Value { get => _p1361; set { if (!_p1361.Equals(value)) { _p1361 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p1361;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P1361ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P1361 { get => P1361ValueSpecified ? P1361Value : default(System.Nullable<decimal>); set { if (!P1361Value.Equals(value.GetValueOrDefault()) || !P1361ValueSpecified.Equals(value.HasValue)) { P1361Value = value.GetValueOrDefault(); P1361ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży objętej stawką 0% w przypadku wewnątrzwspólnotowej dostawy towarów. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_6_2", Order = 22)]
        public decimal P1362Value { get => _p1362; set { if (!_p1362.Equals(value)) { _p1362 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p1362;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P1362ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P1362 { get => P1362ValueSpecified ? P1362Value : default(System.Nullable<decimal>); set { if (!P1362Value.Equals(value.GetValueOrDefault()) || !P1362ValueSpecified.Equals(value.HasValue)) { P1362Value = value.GetValueOrDefault(); P1362ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży objętej stawką 0% w przypadku eksportu. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_6_3", Order = 23)]
        public decimal P1363Value { get => _p1363; set { if (!_p1363.Equals(value)) { _p1363 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p1363;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P1363ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P1363 { get => P1363ValueSpecified ? P1363Value : default(System.Nullable<decimal>); set { if (!P1363Value.Equals(value.GetValueOrDefault()) || !P1363ValueSpecified.Equals(value.HasValue)) { P1363Value = value.GetValueOrDefault(); P1363ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży zwolnionej od podatku. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy wartości sprzedaży")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_7", Order = 24)]
        public decimal P137Value { get => _p137; set { if (!_p137.Equals(value)) { _p137 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p137;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P137ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P137 { get => P137ValueSpecified ? P137Value : default(System.Nullable<decimal>); set { if (!P137Value.Equals(value.GetValueOrDefault()) || !P137ValueSpecified.Equals(value.HasValue)) { P137Value = value.GetValueOrDefault(); P137ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży w przypadku dostawy towarów oraz świadczenia usług poza terytorium kraju, z wyłączeniem kwot wykazanych w polach P_13_5 i P_13_9. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy wartości sprzedaży")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_8", Order = 25)]
        public decimal P138Value { get => _p138; set { if (!_p138.Equals(value)) { _p138 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p138;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P138ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P138 { get => P138ValueSpecified ? P138Value : default(System.Nullable<decimal>); set { if (!P138Value.Equals(value.GetValueOrDefault()) || !P138ValueSpecified.Equals(value.HasValue)) { P138Value = value.GetValueOrDefault(); P138ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy wartości sprzedaży")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_9", Order = 26)]
        public decimal P139Value { get => _p139; set { if (!_p139.Equals(value)) { _p139 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p139;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P139ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P139 { get => P139ValueSpecified ? P139Value : default(System.Nullable<decimal>); set { if (!P139Value.Equals(value.GetValueOrDefault()) || !P139ValueSpecified.Equals(value.HasValue)) { P139Value = value.GetValueOrDefault(); P139ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży w procedurze odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz innych przypadków odwrotnego obciążenia występujących w obrocie krajowym. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_10", Order = 27)]
        public decimal P1310Value { get => _p1310; set { if (!_p1310.Equals(value)) { _p1310 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p1310;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P1310ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P1310 { get => P1310ValueSpecified ? P1310Value : default(System.Nullable<decimal>); set { if (!P1310Value.Equals(value.GetValueOrDefault()) || !P1310ValueSpecified.Equals(value.HasValue)) { P1310Value = value.GetValueOrDefault(); P1310ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Suma wartości sprzedaży w procedurze marży, o której mowa w art. 119 i art. 120 ustawy. W przypadku faktur zaliczkowych - wartość zaliczki. W przypadku faktur korygujących - kwota różnicy wartości sprzedaży")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_13_11", Order = 28)]
        public decimal P1311Value { get => _p1311; set { if (!_p1311.Equals(value)) { _p1311 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p1311;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P1311ValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P1311 { get => P1311ValueSpecified ? P1311Value : default(System.Nullable<decimal>); set { if (!P1311Value.Equals(value.GetValueOrDefault()) || !P1311ValueSpecified.Equals(value.HasValue)) { P1311Value = value.GetValueOrDefault(); P1311ValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kwota należności ogółem. W przypadku faktur zaliczkowych - kwota zapłaty dokumentowana fakturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy - kwota pozostała do zapłaty. W przypadku faktur korygujących - korekta kwoty wynikającej z faktury korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy - korekta kwot wynikających z faktur korygowanych")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("P_15", Order = 29)]
        public decimal P15 { get => _p15; set { if (!_p15.Equals(value)) { _p15 = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p15;

        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w dziale VI ustawy na fakturach, o których mowa w art. 106b ust. 1 pkt 4 ustawy")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("KursWalutyZ", Order = 30)]
        public decimal KursWalutyZValue { get => _kursWalutyZ; set { if (!_kursWalutyZ.Equals(value)) { _kursWalutyZ = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _kursWalutyZ;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool KursWalutyZValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> KursWalutyZ { get => KursWalutyZValueSpecified ? KursWalutyZValue : default(System.Nullable<decimal>); set { if (!KursWalutyZValue.Equals(value.GetValueOrDefault()) || !KursWalutyZValueSpecified.Equals(value.HasValue)) { KursWalutyZValue = value.GetValueOrDefault(); KursWalutyZValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Inne adnotacje na fakturze")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("Adnotacje", Order = 31)]
        public FakturaFaAdnotacje Adnotacje { get => _adnotacje; set { if (_adnotacje == value) return; if (_adnotacje == null) { _adnotacje = value; OnPropertyChanged(); } else if (value == null || !_adnotacje.Equals(value)) { _adnotacje = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaAdnotacje _adnotacje;

        [Description("Rodzaj faktury")]
        [Required(AllowEmptyStrings = true)]
        [XmlElement("RodzajFaktury", Order = 32)]
        public TRodzajFaktury RodzajFaktury { get => _rodzajFaktury; set { if (!_rodzajFaktury.Equals(value)) { _rodzajFaktury = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TRodzajFaktury _rodzajFaktury;

        [Description("Przyczyna korekty dla faktur korygujących")]
        [MinLength(1)]
        [MaxLength(256)]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("PrzyczynaKorekty", Order = 33)]
        public string PrzyczynaKorekty { get => _przyczynaKorekty; set { if (_przyczynaKorekty == value) return; if (_przyczynaKorekty == null) { _przyczynaKorekty = value; OnPropertyChanged(); } else if (value == null || !_przyczynaKorekty.Equals(value)) { _przyczynaKorekty = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private string _przyczynaKorekty;

        [Description("Typ skutku korekty w ewidencji dla podatku od towarów i usług")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("TypKorekty", Order = 34)]
        public TTypKorekty TypKorektyValue { get => _typKorekty; set { if (!_typKorekty.Equals(value)) { _typKorekty = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TTypKorekty _typKorekty;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool TypKorektyValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<TTypKorekty> TypKorekty { get => TypKorektyValueSpecified ? TypKorektyValue : default(System.Nullable<TTypKorekty>); set { if (!TypKorektyValue.Equals(value.GetValueOrDefault()) || !TypKorektyValueSpecified.Equals(value.HasValue)) { TypKorektyValue = value.GetValueOrDefault(); TypKorektyValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Dane faktury korygowanej")]
        [XmlElement("DaneFaKorygowanej", Order = 35)]
        public Collection<FakturaFaDaneFaKorygowanej> DaneFaKorygowanej
        {
            get => _daneFaKorygowanej;
            private set { if (_daneFaKorygowanej == value) { return; } if (_daneFaKorygowanej == null) { _daneFaKorygowanej = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_daneFaKorygowanej, value)) { _daneFaKorygowanej = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<FakturaFaDaneFaKorygowanej> _daneFaKorygowanej;

        [XmlIgnore()]
        [NotMapped()]
        public bool DaneFaKorygowanejSpecified => DaneFaKorygowanej.Count != 0;
        [Description("Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do którego odnosi się udzielany opust lub udzielana obniżka, w przypadku gdy podatnik udziela opustu lub obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanych lub świadczonych na rzecz jednego odbiorcy w danym okresie")]
        [MinLength(1)]
        [MaxLength(256)]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("OkresFaKorygowanej", Order = 36)]
        public string OkresFaKorygowanej { get => _okresFaKorygowanej; set { if (_okresFaKorygowanej == value) return; if (_okresFaKorygowanej == null) { _okresFaKorygowanej = value; OnPropertyChanged(); } else if (value == null || !_okresFaKorygowanej.Equals(value)) { _okresFaKorygowanej = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private string _okresFaKorygowanej;

        [Description("Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny numer faktury korygowanej. W takim przypadku błędny numer faktury należy wskazać w polu NrFaKorygowanej")]
        [MinLength(1)]
        [MaxLength(256)]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("NrFaKorygowany", Order = 37)]
        public string NrFaKorygowany { get => _nrFaKorygowany; set { if (_nrFaKorygowany == value) return; if (_nrFaKorygowany == null) { _nrFaKorygowany = value; OnPropertyChanged(); } else if (value == null || !_nrFaKorygowany.Equals(value)) { _nrFaKorygowany = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private string _nrFaKorygowany;

        [Description("W przypadku korekty danych sprzedawcy należy podać pełne dane sprzedawcy występujące na fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego NIP występującego na fakturze pierwotnej - wówczas wymagana jest korekta faktury do wartości zerowych")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("Podmiot1K", Order = 38)]
        public FakturaFaPodmiot1K Podmiot1K { get => _podmiot1K; set { if (_podmiot1K == value) return; if (_podmiot1K == null) { _podmiot1K = value; OnPropertyChanged(); } else if (value == null || !_podmiot1K.Equals(value)) { _podmiot1K = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaPodmiot1K _podmiot1K;

        [Description("W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego nabywcy występującego jako Podmiot3 należy podać pełne dane tego podmiotu występujące na fakturze korygowanej. Korekcie nie podlegają błędne numery NIP identyfikujące nabywcę oraz dodatkowego nabywcę - wówczas wymagana jest korekta faktury do wartości zerowych. W przypadku korygowania pozostałych danych nabywcy lub dodatkowego nabywcy wskazany numer identyfikacyjny ma być tożsamy z numerem w części Podmiot2 względnie Podmiot3 faktury korygującej")]
        [XmlElement("Podmiot2K", Order = 39)]
        public Collection<FakturaFaPodmiot2K> Podmiot2K
        {
            get => _podmiot2K;
            private set { if (_podmiot2K == value) { return; } if (_podmiot2K == null) { _podmiot2K = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_podmiot2K, value)) { _podmiot2K = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<FakturaFaPodmiot2K> _podmiot2K;

        [XmlIgnore()]
        [NotMapped()]
        public bool Podmiot2KSpecified => Podmiot2K.Count != 0;
        [Description("W przypadku korekt faktur zaliczkowych - kwota zapłaty przed korektą. W przypadku korekt faktur, o których mowa w art. 106f ust. 3 ustawy - kwota pozostała do zapłaty przed korektą")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("P_15ZK", Order = 40)]
        public decimal P15ZkValue { get => _p15Zk; set { if (!_p15Zk.Equals(value)) { _p15Zk = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _p15Zk;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool P15ZkValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> P15Zk { get => P15ZkValueSpecified ? P15ZkValue : default(System.Nullable<decimal>); set { if (!P15ZkValue.Equals(value.GetValueOrDefault()) || !P15ZkValueSpecified.Equals(value.HasValue)) { P15ZkValue = value.GetValueOrDefault(); P15ZkValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w dziale VI ustawy przed korektą")]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("KursWalutyZK", Order = 41)]
        public decimal KursWalutyZkValue { get => _kursWalutyZk; set { if (!_kursWalutyZk.Equals(value)) { _kursWalutyZk = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private decimal _kursWalutyZk;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool KursWalutyZkValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<decimal> KursWalutyZk { get => KursWalutyZkValueSpecified ? KursWalutyZkValue : default(System.Nullable<decimal>); set { if (!KursWalutyZkValue.Equals(value.GetValueOrDefault()) || !KursWalutyZkValueSpecified.Equals(value.HasValue)) { KursWalutyZkValue = value.GetValueOrDefault(); KursWalutyZkValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Dane dla przypadków faktur dokumentujących otrzymanie więcej niż jednej płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy. W przypadku, gdy faktura, o której mowa w art. 106f ust. 3 ustawy dokumentuje jednocześnie otrzymanie części zapłaty przed dokonaniem czynności, różnica kwoty w polu P_15 i sumy poszczególnych pól P_15Z stanowi kwotę pozostałą ponad płatności otrzymane przed wykonaniem czynności udokumentowanej fakturą")]
        [XmlElement("ZaliczkaCzesciowa", Order = 42)]
        public Collection<FakturaFaZaliczkaCzesciowa> ZaliczkaCzesciowa
        {
            get => _zaliczkaCzesciowa;
            private set { if (_zaliczkaCzesciowa == value) { return; } if (_zaliczkaCzesciowa == null) { _zaliczkaCzesciowa = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_zaliczkaCzesciowa, value)) { _zaliczkaCzesciowa = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<FakturaFaZaliczkaCzesciowa> _zaliczkaCzesciowa;

        [XmlIgnore()]
        [NotMapped()]
        public bool ZaliczkaCzesciowaSpecified => ZaliczkaCzesciowa.Count != 0;
        [Description("Faktura, o której mowa w art. 109 ust. 3d ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("FP", Order = 43)]
        public TWybor1 FpValue { get => _fp; set { if (!_fp.Equals(value)) { _fp = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TWybor1 _fp;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool FpValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<TWybor1> Fp { get => FpValueSpecified ? FpValue : default(System.Nullable<TWybor1>); set { if (!FpValue.Equals(value.GetValueOrDefault()) || !FpValueSpecified.Equals(value.HasValue)) { FpValue = value.GetValueOrDefault(); FpValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą, zgodnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("TP", Order = 44)]
        public TWybor1 TpValue { get => _tp; set { if (!_tp.Equals(value)) { _tp = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TWybor1 _tp;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool TpValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<TWybor1> Tp { get => TpValueSpecified ? TpValue : default(System.Nullable<TWybor1>); set { if (!TpValue.Equals(value.GetValueOrDefault()) || !TpValueSpecified.Equals(value.HasValue)) { TpValue = value.GetValueOrDefault(); TpValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Pola przeznaczone dla wykazywania dodatkowych danych na fakturze, w tym wymaganych przepisami prawa, dla których nie przewidziano innych pól/elementów")]
        [XmlElement("DodatkowyOpis", Order = 45)]
        public Collection<TKluczWartosc> DodatkowyOpis
        {
            get => _dodatkowyOpis;
            private set { if (_dodatkowyOpis == value) { return; } if (_dodatkowyOpis == null) { _dodatkowyOpis = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_dodatkowyOpis, value)) { _dodatkowyOpis = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<TKluczWartosc> _dodatkowyOpis;

        [XmlIgnore()]
        [NotMapped()]
        public bool DodatkowyOpisSpecified => DodatkowyOpis.Count != 0;
        [Description("Numery faktur zaliczkowych lub ich numery KSeF, jeśli zostały wystawione z użyciem KSeF")]
        [XmlElement("FakturaZaliczkowa", Order = 46)]
        public Collection<FakturaFaFakturaZaliczkowa> FakturaZaliczkowa
        {
            get => _fakturaZaliczkowa;
            private set { if (_fakturaZaliczkowa == value) { return; } if (_fakturaZaliczkowa == null) { _fakturaZaliczkowa = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_fakturaZaliczkowa, value)) { _fakturaZaliczkowa = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<FakturaFaFakturaZaliczkowa> _fakturaZaliczkowa;

        [XmlIgnore()]
        [NotMapped()]
        public bool FakturaZaliczkowaSpecified => FakturaZaliczkowa.Count != 0;
        [Description("Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcyzowego zawartego w cenie oleju napędowego")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        [XmlElement("ZwrotAkcyzy", Order = 47)]
        public TWybor1 ZwrotAkcyzyValue { get => _zwrotAkcyzy; set { if (!_zwrotAkcyzy.Equals(value)) { _zwrotAkcyzy = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private TWybor1 _zwrotAkcyzy;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NotMapped()]
        public bool ZwrotAkcyzyValueSpecified { get; set; }

        [XmlIgnore()]
        public System.Nullable<TWybor1> ZwrotAkcyzy { get => ZwrotAkcyzyValueSpecified ? ZwrotAkcyzyValue : default(System.Nullable<TWybor1>); set { if (!ZwrotAkcyzyValue.Equals(value.GetValueOrDefault()) || !ZwrotAkcyzyValueSpecified.Equals(value.HasValue)) { ZwrotAkcyzyValue = value.GetValueOrDefault(); ZwrotAkcyzyValueSpecified = value.HasValue; OnPropertyChanged(); } } }

        [Description("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjonalny dla faktury zaliczkowej, faktury korygującej fakturę zaliczkową oraz faktur korygujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świadczonych w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których należy podać dane dotyczące opustu lub obniżki w podziale na stawki podatku i procedury w części Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust. 3 ustawy, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usług dokonanych lub świadczonych w danym okresie w części FaWiersz należy podać nazwy (rodzaje) towarów lub usług objętych korektą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy, należy wykazać pełne wartości zamówienia lub umowy. W przypadku faktur korygujących pozycje faktury (w tym faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamówienia) należy wykazać różnice wynikające z korekty poszczególnych pozycji lub dane pozycji korygowanych wg stanu przed korektą i po korekcie jako osobne wiersze. W przypadku faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis wg stanu po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji faktury")]
        [XmlElement("FaWiersz", Order = 48)]
        public Collection<FakturaFaFaWiersz> FaWiersz
        {
            get => _faWiersz;
            private set { if (_faWiersz == value) { return; } if (_faWiersz == null) { _faWiersz = value; OnPropertyChanged(); } else if (value == null || false == System.Linq.Enumerable.SequenceEqual(_faWiersz, value)) { _faWiersz = value; OnPropertyChanged(); } }
        }
        [XmlIgnore()]
        private Collection<FakturaFaFaWiersz> _faWiersz;

        [XmlIgnore()]
        [NotMapped()]
        public bool FaWierszSpecified => FaWiersz.Count != 0;
        [Description("Dodatkowe rozliczenia na fakturze")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("Rozliczenie", Order = 49)]
        public FakturaFaRozliczenie Rozliczenie { get => _rozliczenie; set { if (_rozliczenie == value) return; if (_rozliczenie == null) { _rozliczenie = value; OnPropertyChanged(); } else if (value == null || !_rozliczenie.Equals(value)) { _rozliczenie = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaRozliczenie _rozliczenie;

        [Description("Warunki płatności")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("Platnosc", Order = 50)]
        public FakturaFaPlatnosc Platnosc { get => _platnosc; set { if (_platnosc == value) return; if (_platnosc == null) { _platnosc = value; OnPropertyChanged(); } else if (value == null || !_platnosc.Equals(value)) { _platnosc = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaPlatnosc _platnosc;

        [Description("Warunki transakcji, o ile występują")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("WarunkiTransakcji", Order = 51)]
        public FakturaFaWarunkiTransakcji WarunkiTransakcji { get => _warunkiTransakcji; set { if (_warunkiTransakcji == value) return; if (_warunkiTransakcji == null) { _warunkiTransakcji = value; OnPropertyChanged(); } else if (value == null || !_warunkiTransakcji.Equals(value)) { _warunkiTransakcji = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaWarunkiTransakcji _warunkiTransakcji;

        [Description("Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur zaliczkowych), w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktury korygującej fakturę zaliczkową należy wykazać różnice wynikające z korekty poszczególnych pozycji zamówienia lub umowy lub dane pozycji korygowanych wg stanu przed korektą i po korekcie jako osobne wiersze, jeśli korekta dotyczy wartości zamówienia lub umowy. W przypadku faktur korygujących faktury zaliczkowe, jeśli korekta nie dotyczy wartości zamówienia lub umowy i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis wg stanu po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji")]
        [AllowNull()]
        [MaybeNull()]
        [XmlElement("Zamowienie", Order = 52)]
        public FakturaFaZamowienie Zamowienie { get => _zamowienie; set { if (_zamowienie == value) return; if (_zamowienie == null) { _zamowienie = value; OnPropertyChanged(); } else if (value == null || !_zamowienie.Equals(value)) { _zamowienie = value; OnPropertyChanged(); } } }
        [XmlIgnore()]
        private FakturaFaZamowienie _zamowienie;
        #endregion
    }
}
