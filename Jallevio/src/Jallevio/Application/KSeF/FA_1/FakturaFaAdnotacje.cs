namespace Jallevio.Application.KSeF.FA_1 {
    /// <summary>
    /// Adnotacje
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacje", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaAdnotacje : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p16;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p17;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p18;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p18A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p19;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p22;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p22A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Bmk;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Bmd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Bk;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Bnr;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Brp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22B1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22B2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22B3;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22B4;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22Bt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22C;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22C1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22D;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p22D1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _p23;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 _pPMarzy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _pPMarzy2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _pPMarzy31;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _pPMarzy32;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _pPMarzy33;
        
        /// <summary>
        /// PropertyChanged event which occurs when the value of any property changes
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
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
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów lub świadczenia usług, w odniesieniu do których obowiązek" +
            " podatkowy powstaje zgodnie z art. 19a ust. 5 pkt 1 lub art. 21 ust. 1 ustawy -" +
            " wyrazy \"metoda kasowa\", należy podać wartość \"1\"; w przeciwnym przypadku - wartość" +
            " \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_16", Order=0)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P16 {
            get {
                return this._p16;
            }
            set {
                if ((this._p16.Equals(value) != true)) {
                    this._p16 = value;
                    this.OnPropertyChanged("P16");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur, o których mowa w art. 106d ust. 1 ustawy - wyraz \"samofakturowan" +
            "ie\", należy podać wartość \"1\"; w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_17", Order=1)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P17 {
            get {
                return this._p17;
            }
            set {
                if ((this._p17.Equals(value) != true)) {
                    this._p17 = value;
                    this.OnPropertyChanged("P17");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów lub wykonania usługi, dla których obowiązanym do rozliczeni" +
            "a podatku od wartości dodanej lub podatku o podobnym charakterze jest nabywca to" +
            "waru lub usługi - wyrazy \"odwrotne obciążenie\", należy podać wartość \"1\", w przeciwny" +
            "m przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_18", Order=2)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P18 {
            get {
                return this._p18;
            }
            set {
                if ((this._p18.Equals(value) != true)) {
                    this._p18 = value;
                    this.OnPropertyChanged("P18");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur, w których kwota należności ogółem przekracza kwotę 15 000 zł lub je" +
            "j równowartość wyrażoną w walucie obcej, obejmujących dokonaną na rzecz podatni" +
            "ka dostawę towarów lub świadczenie usług, o których mowa w załączniku nr 15 do us" +
            "tawy - wyrazy \"mechanizm podzielonej płatności\", przy czym do przeliczania na złote kwo" +
            "t wyrażonych w walucie obcej stosuje się zasady przeliczania kwot stosowane w ce" +
            "lu określenia podstawy opodatkowania; należy podać wartość \"1\", w przeciwnym" +
            " przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_18A", Order=3)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P18A {
            get {
                return this._p18A;
            }
            set {
                if ((this._p18A.Equals(value) != true)) {
                    this._p18A = value;
                    this.OnPropertyChanged("P18A");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie ar" +
            "t. 43 ust. 1, art. 113 ust. 1 i 9 albo przepisów wydanych na podstawie art. 82 ust." +
            " 3 ustawy lub na podstawie innych przepisów należy podać wartość \"1\", w przeciwnym pr" +
            "zypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_19", Order=4)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P19 {
            get {
                return this._p19;
            }
            set {
                if ((this._p19.Equals(value) != true)) {
                    this._p19 = value;
                    this.OnPropertyChanged("P19");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis ustawy albo aktu wydanego na p" +
            "odstawie ustawy, na podstawie którego podatnik stosuje zwolnienie od podatku")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_19A", Order=5)]
        public string P19A {
            get {
                return this._p19A;
            }
            set {
                if ((object.ReferenceEquals(this._p19A, value) != true)) {
                    if ((((this._p19A != null) 
                                && ((value != null) 
                                && (this._p19A.Equals(value) != true))) 
                                || (this._p19A == null) 
                                || (value == null))) {
                        this._p19A = value;
                        this.OnPropertyChanged("P19A");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis dyrektywy 2006/112/WE, który zwal" +
            "nia od podatku taką dostawę towarów lub takie świadczenie usług")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_19B", Order=6)]
        public string P19B {
            get {
                return this._p19B;
            }
            set {
                if ((object.ReferenceEquals(this._p19B, value) != true)) {
                    if ((((this._p19B != null) 
                                && ((value != null) 
                                && (this._p19B.Equals(value) != true))) 
                                || (this._p19B == null) 
                                || (value == null))) {
                        this._p19B = value;
                        this.OnPropertyChanged("P19B");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_19 równa się \"1\" - należy wskazać inną podstawę prawną wskazującą na to, że" +
            " dostawa towarów lub świadczenie usług korzysta ze zwolnienia")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_19C", Order=7)]
        public string P19C {
            get {
                return this._p19C;
            }
            set {
                if ((object.ReferenceEquals(this._p19C, value) != true)) {
                    if ((((this._p19C != null) 
                                && ((value != null) 
                                && (this._p19C.Equals(value) != true))) 
                                || (this._p19C == null) 
                                || (value == null))) {
                        this._p19C = value;
                        this.OnPropertyChanged("P19C");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku gdy przedmiotem wewnątrzwspólnotowej dostawy są nowe środki transportu na" +
            "leży podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_22", Order=8)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P22 {
            get {
                return this._p22;
            }
            set {
                if ((this._p22.Equals(value) != true)) {
                    this._p22 = value;
                    this.OnPropertyChanged("P22");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" - należy podać datę dopuszczenia nowego środka transportu" +
            " do użytku")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("P_22A", Order=9, DataType="date")]
        public System.DateTime P22AValue {
            get {
                return this._p22A;
            }
            set {
                if ((this._p22A.Equals(value) != true)) {
                    this._p22A = value;
                    this.OnPropertyChanged("P22AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P22AValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P22A {
            get {
                if (P22AValueSpecified) {
                    return this.P22AValue;
                }
                else {
                    return new System.Nullable<System.DateTime>();
                }
            }
            set {
                if ((this.P22AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P22AValueSpecified.Equals(value.HasValue) != true)) {
                    this.P22AValue = value.GetValueOrDefault();
                    this.P22AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P22A");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" można podać markę nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BMK", Order=10)]
        public string P22Bmk {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Bmk;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Bmk, value) != true)) {
                    if ((((this._p22Bmk != null) 
                                && ((value != null) 
                                && (this._p22Bmk.Equals(value) != true))) 
                                || (this._p22Bmk == null) 
                                || (value == null))) {
                        this._p22Bmk = value;
                        this.OnPropertyChanged("P22Bmk");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" można podać model nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BMD", Order=11)]
        public string P22Bmd {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Bmd;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Bmd, value) != true)) {
                    if ((((this._p22Bmd != null) 
                                && ((value != null) 
                                && (this._p22Bmd.Equals(value) != true))) 
                                || (this._p22Bmd == null) 
                                || (value == null))) {
                        this._p22Bmd = value;
                        this.OnPropertyChanged("P22Bmd");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" można podać kolor nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BK", Order=12)]
        public string P22Bk {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Bk;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Bk, value) != true)) {
                    if ((((this._p22Bk != null) 
                                && ((value != null) 
                                && (this._p22Bk.Equals(value) != true))) 
                                || (this._p22Bk == null) 
                                || (value == null))) {
                        this._p22Bk = value;
                        this.OnPropertyChanged("P22Bk");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" można podać numer rejestracyjny nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BNR", Order=13)]
        public string P22Bnr {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Bnr;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Bnr, value) != true)) {
                    if ((((this._p22Bnr != null) 
                                && ((value != null) 
                                && (this._p22Bnr.Equals(value) != true))) 
                                || (this._p22Bnr == null) 
                                || (value == null))) {
                        this._p22Bnr = value;
                        this.OnPropertyChanged("P22Bnr");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" można podać rok produkcji nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BRP", Order=14)]
        public string P22Brp {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Brp;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Brp, value) != true)) {
                    if ((((this._p22Brp != null) 
                                && ((value != null) 
                                && (this._p22Brp.Equals(value) != true))) 
                                || (this._p22Brp == null) 
                                || (value == null))) {
                        this._p22Brp = value;
                        this.OnPropertyChanged("P22Brp");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - należy podać przebieg pojazdu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22B", Order=15)]
        public string P22B {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22B;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22B, value) != true)) {
                    if ((((this._p22B != null) 
                                && ((value != null) 
                                && (this._p22B.Equals(value) != true))) 
                                || (this._p22B == null) 
                                || (value == null))) {
                        this._p22B = value;
                        this.OnPropertyChanged("P22B");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - można podać numer VIN")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22B1", Order=16)]
        public string P22B1 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22B1;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22B1, value) != true)) {
                    if ((((this._p22B1 != null) 
                                && ((value != null) 
                                && (this._p22B1.Equals(value) != true))) 
                                || (this._p22B1 == null) 
                                || (value == null))) {
                        this._p22B1 = value;
                        this.OnPropertyChanged("P22B1");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - można podać numer nadwozia")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22B2", Order=17)]
        public string P22B2 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22B2;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22B2, value) != true)) {
                    if ((((this._p22B2 != null) 
                                && ((value != null) 
                                && (this._p22B2.Equals(value) != true))) 
                                || (this._p22B2 == null) 
                                || (value == null))) {
                        this._p22B2 = value;
                        this.OnPropertyChanged("P22B2");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - można podać numer podwozia")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22B3", Order=18)]
        public string P22B3 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22B3;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22B3, value) != true)) {
                    if ((((this._p22B3 != null) 
                                && ((value != null) 
                                && (this._p22B3.Equals(value) != true))) 
                                || (this._p22B3 == null) 
                                || (value == null))) {
                        this._p22B3 = value;
                        this.OnPropertyChanged("P22B3");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - można podać numer ramy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22B4", Order=19)]
        public string P22B4 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22B4;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22B4, value) != true)) {
                    if ((((this._p22B4 != null) 
                                && ((value != null) 
                                && (this._p22B4.Equals(value) != true))) 
                                || (this._p22B4 == null) 
                                || (value == null))) {
                        this._p22B4 = value;
                        this.OnPropertyChanged("P22B4");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy pojazdów lądowych, o których mowa w art" +
            ". 2 pkt 10 lit. a ustawy - można podać typ nowego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22BT", Order=20)]
        public string P22Bt {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22Bt;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22Bt, value) != true)) {
                    if ((((this._p22Bt != null) 
                                && ((value != null) 
                                && (this._p22Bt.Equals(value) != true))) 
                                || (this._p22Bt == null) 
                                || (value == null))) {
                        this._p22Bt = value;
                        this.OnPropertyChanged("P22Bt");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy jednostek pływających, o których mowa " +
            "w art. 2 pkt 10 lit. b ustawy, należy podać liczbę godzin roboczych używania now" +
            "ego środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22C", Order=21)]
        public string P22C {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22C;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22C, value) != true)) {
                    if ((((this._p22C != null) 
                                && ((value != null) 
                                && (this._p22C.Equals(value) != true))) 
                                || (this._p22C == null) 
                                || (value == null))) {
                        this._p22C = value;
                        this.OnPropertyChanged("P22C");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy jednostek pływających, o których mowa " +
            "w art. 2 pkt 10 lit. b ustawy, można podać numer kadłuba nowego środka transport" +
            "u")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22C1", Order=22)]
        public string P22C1 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22C1;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22C1, value) != true)) {
                    if ((((this._p22C1 != null) 
                                && ((value != null) 
                                && (this._p22C1.Equals(value) != true))) 
                                || (this._p22C1 == null) 
                                || (value == null))) {
                        this._p22C1 = value;
                        this.OnPropertyChanged("P22C1");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy statków powietrznych, o których mowa w " +
            "art. 2 pkt 10 lit. c ustawy, należy podać liczbę godzin roboczych używania nowe" +
            "go środka transportu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22D", Order=23)]
        public string P22D {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22D;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22D, value) != true)) {
                    if ((((this._p22D != null) 
                                && ((value != null) 
                                && (this._p22D.Equals(value) != true))) 
                                || (this._p22D == null) 
                                || (value == null))) {
                        this._p22D = value;
                        this.OnPropertyChanged("P22D");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Jeśli pole P_22 równa się \"1\" a dostawa dotyczy statków powietrznych, o których mowa w" +
            " art. 2 pkt 10 lit. c ustawy, można podać numer fabryczny nowego środka transpor" +
            "tu")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_22D1", Order=24)]
        public string P22D1 {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull()]
            get {
                return this._p22D1;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set {
                if ((object.ReferenceEquals(this._p22D1, value) != true)) {
                    if ((((this._p22D1 != null) 
                                && ((value != null) 
                                && (this._p22D1.Equals(value) != true))) 
                                || (this._p22D1 == null) 
                                || (value == null))) {
                        this._p22D1 = value;
                        this.OnPropertyChanged("P22D1");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolejności " +
            "podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2, zawieraj" +
            "ącej adnotację, o której mowa w art. 136 ust. 1 pkt 1 i stwierdzenie, o którym m" +
            "owa w art. 136 ust. 1 pkt 2 ustawy należy podać wartość \"1\", w przeciwnym przypad" +
            "ku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_23", Order=25)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 P23 {
            get {
                return this._p23;
            }
            set {
                if ((this._p23.Equals(value) != true)) {
                    this._p23 = value;
                    this.OnPropertyChanged("P23");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku wystąpienia procedur marży, o których mowa w art. 119 lub 120 ustawy należy" +
            " podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy", Order=26)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor12 PPMarzy {
            get {
                return this._pPMarzy;
            }
            set {
                if ((this._pPMarzy.Equals(value) != true)) {
                    this._pPMarzy = value;
                    this.OnPropertyChanged("PPMarzy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku świadczenia usług turystyki, dla których podstawę opodatkowania stanowi mar" +
            "ża, zgodnie z art. 119 ust. 1 ustawy, a faktura dokumentująca świadczenie zawiera" +
            " wyrazy \"procedura marży dla biur podróży\", należy podać wartość \"1\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_2", Order=27)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PPMarzy2Value {
            get {
                return this._pPMarzy2;
            }
            set {
                if ((this._pPMarzy2.Equals(value) != true)) {
                    this._pPMarzy2 = value;
                    this.OnPropertyChanged("PPMarzy2Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PPMarzy2ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1> PPMarzy2 {
            get {
                if (PPMarzy2ValueSpecified) {
                    return this.PPMarzy2Value;
                }
                else {
                    return new System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1>();
                }
            }
            set {
                if ((this.PPMarzy2Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy2ValueSpecified.Equals(value.HasValue) != true)) {
                    this.PPMarzy2Value = value.GetValueOrDefault();
                    this.PPMarzy2ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PPMarzy2");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów używanych dla których podstawę opodatkowania stanowi marża" +
            ", zgodnie z art. 120 ustawy, a faktura dokumentująca dostawę zawiera wyrazy \"proce" +
            "dura marży - towary używane\", należy podać wartość \"1\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_1", Order=28)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PPMarzy31Value {
            get {
                return this._pPMarzy31;
            }
            set {
                if ((this._pPMarzy31.Equals(value) != true)) {
                    this._pPMarzy31 = value;
                    this.OnPropertyChanged("PPMarzy31Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PPMarzy31ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1> PPMarzy31 {
            get {
                if (PPMarzy31ValueSpecified) {
                    return this.PPMarzy31Value;
                }
                else {
                    return new System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1>();
                }
            }
            set {
                if ((this.PPMarzy31Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy31ValueSpecified.Equals(value.HasValue) != true)) {
                    this.PPMarzy31Value = value.GetValueOrDefault();
                    this.PPMarzy31ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PPMarzy31");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy dzieł sztuki dla których podstawę opodatkowania stanowi marża, zgodn" +
            "ie z art. 120 ustawy, a faktura dokumentująca dostawę zawiera wyrazy \"procedura ma" +
            "rży - dzieła sztuki\", należy podać wartość \"1\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_2", Order=29)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PPMarzy32Value {
            get {
                return this._pPMarzy32;
            }
            set {
                if ((this._pPMarzy32.Equals(value) != true)) {
                    this._pPMarzy32 = value;
                    this.OnPropertyChanged("PPMarzy32Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PPMarzy32ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1> PPMarzy32 {
            get {
                if (PPMarzy32ValueSpecified) {
                    return this.PPMarzy32Value;
                }
                else {
                    return new System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1>();
                }
            }
            set {
                if ((this.PPMarzy32Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy32ValueSpecified.Equals(value.HasValue) != true)) {
                    this.PPMarzy32Value = value.GetValueOrDefault();
                    this.PPMarzy32ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PPMarzy32");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy przedmiotów kolekcjonerskich i antyków, dla których podstawę opodat" +
            "kowania stanowi marża, zgodnie z art. 120 ustawy, a faktura dokumentująca dostaw" +
            "ę zawiera wyrazy \"procedura marży - przedmioty kolekcjonerskie i antyki\", należy po" +
            "dać wartość \"1\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_3", Order=30)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PPMarzy33Value {
            get {
                return this._pPMarzy33;
            }
            set {
                if ((this._pPMarzy33.Equals(value) != true)) {
                    this._pPMarzy33 = value;
                    this.OnPropertyChanged("PPMarzy33Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PPMarzy33ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1> PPMarzy33 {
            get {
                if (PPMarzy33ValueSpecified) {
                    return this.PPMarzy33Value;
                }
                else {
                    return new System.Nullable<Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1>();
                }
            }
            set {
                if ((this.PPMarzy33Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy33ValueSpecified.Equals(value.HasValue) != true)) {
                    this.PPMarzy33Value = value.GetValueOrDefault();
                    this.PPMarzy33ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PPMarzy33");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p19A = "false";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p19B = "false";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p19C = "false";
    }
}
