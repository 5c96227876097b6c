namespace Jallevio.Application.KSeF.FA_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacje", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaAdnotacje : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p16;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p17;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p18;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p18A;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjeZwolnienie _zwolnienie;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjeNoweSrodkiTransportu _noweSrodkiTransportu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 _p23;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjePMarzy _pMarzy;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>W przypadku dostawy towarów lub świadczenia usług, w odniesieniu do których obowiązek podatkowy powstaje zgodnie z art. 19a ust. 5 pkt 1 lub art. 21 ust. 1 ustawy - wyrazy &quot;metoda kasowa&quot;, należy podać wartość &quot;1&quot;; w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów lub świadczenia usług, w odniesieniu do których obowi" +
            "ązek podatkowy powstaje zgodnie z art. 19a ust. 5 pkt 1 lub art. 21 ust. 1 ustaw" +
            "y - wyrazy \"metoda kasowa\", należy podać wartość \"1\"; w przeciwnym przypadku - wart" +
            "ość \"2\"")]
        [System.Xml.Serialization.XmlElementAttribute("P_16", Order=0)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P16 {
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
        
        /// <summary>W przypadku faktur, o których mowa w art. 106d ust. 1 ustawy - wyraz &quot;samofakturowanie&quot;, należy podać wartość &quot;1&quot;; w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur, o których mowa w art. 106d ust. 1 ustawy - wyraz \"samofaktur" +
            "owanie\", należy podać wartość \"1\"; w przeciwnym przypadku - wartość \"2\"")]
        [System.Xml.Serialization.XmlElementAttribute("P_17", Order=1)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P17 {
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
        
        /// <summary>W przypadku dostawy towarów lub wykonania usługi, dla których obowiązanym do rozliczenia podatku od wartości dodanej lub podatku o podobnym charakterze jest nabywca towaru lub usługi - wyrazy &quot;odwrotne obciążenie&quot;, należy podać wartość &quot;1&quot;, w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("W przypadku dostawy towarów lub wykonania usługi, dla których obowiązanym do rozl" +
            "iczenia podatku od wartości dodanej lub podatku o podobnym charakterze jest naby" +
            "wca towaru lub usługi - wyrazy \"odwrotne obciążenie\", należy podać wartość \"1\", w " +
            "przeciwnym przypadku - wartość \"2\"")]
        [System.Xml.Serialization.XmlElementAttribute("P_18", Order=2)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P18 {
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
        
        /// <summary>W przypadku faktur, w których kwota należności ogółem przekracza kwotę 15 000 zł lub jej równowartość wyrażoną w walucie obcej, obejmujących dokonaną na rzecz podatnika dostawę towarów lub świadczenie usług, o których mowa w załączniku nr 15 do ustawy - wyrazy &quot;mechanizm podzielonej płatności&quot;, przy czym do przeliczania na złote kwot wyrażonych w walucie obcej stosuje się zasady przeliczania kwot stosowane w celu określenia podstawy opodatkowania; należy podać wartość &quot;1&quot;, w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur, w których kwota należności ogółem przekracza kwotę 15 000 zł" +
            " lub jej równowartość wyrażoną w walucie obcej, obejmujących dokonaną na rzecz p" +
            "odatnika dostawę towarów lub świadczenie usług, o których mowa w załączniku nr 15" +
            " do ustawy - wyrazy \"mechanizm podzielonej płatności\", przy czym do przeliczania n" +
            "a złote kwot wyrażonych w walucie obcej stosuje się zasady przeliczania kwot stos" +
            "owane w celu określenia podstawy opodatkowania; należy podać wartość \"1\", w przeci" +
            "wnym przypadku - wartość \"2\"")]
        [System.Xml.Serialization.XmlElementAttribute("P_18A", Order=3)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P18A {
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
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("Zwolnienie", Order=4)]
        public FakturaFaAdnotacjeZwolnienie Zwolnienie {
            get {
                return this._zwolnienie;
            }
            set {
                if ((object.ReferenceEquals(this._zwolnienie, value) != true)) {
                    if (((this._zwolnienie == null) 
                                || ((value == null) 
                                || (this._zwolnienie.Equals(value) != true)))) {
                        this._zwolnienie = value;
                        this.OnPropertyChanged("Zwolnienie");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("NoweSrodkiTransportu", Order=5)]
        public FakturaFaAdnotacjeNoweSrodkiTransportu NoweSrodkiTransportu {
            get {
                return this._noweSrodkiTransportu;
            }
            set {
                if ((object.ReferenceEquals(this._noweSrodkiTransportu, value) != true)) {
                    if (((this._noweSrodkiTransportu == null) 
                                || ((value == null) 
                                || (this._noweSrodkiTransportu.Equals(value) != true)))) {
                        this._noweSrodkiTransportu = value;
                        this.OnPropertyChanged("NoweSrodkiTransportu");
                    }
                }
            }
        }
        
        /// <summary>W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolejności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2, zawierającej adnotację, o której mowa w art. 136 ust. 1 pkt 1 i stwierdzenie, o którym mowa w art. 136 ust. 1 pkt 2 ustawy, należy podać wartość &quot;1&quot;, w przeciwnym przypadku - wartość &quot;2&quot;</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DescriptionAttribute("W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolej" +
            "ności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2, za" +
            "wierającej adnotację, o której mowa w art. 136 ust. 1 pkt 1 i stwierdzenie, o kto" +
            "rym mowa w art. 136 ust. 1 pkt 2 ustawy, należy podać wartość \"1\", w przeciwnym prz" +
            "ypadku - wartość \"2\"")]
        [System.Xml.Serialization.XmlElementAttribute("P_23", Order=6)]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor12 P23 {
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
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("PMarzy", Order=7)]
        public FakturaFaAdnotacjePMarzy PMarzy {
            get {
                return this._pMarzy;
            }
            set {
                if ((object.ReferenceEquals(this._pMarzy, value) != true)) {
                    if (((this._pMarzy == null) 
                                || ((value == null) 
                                || (this._pMarzy.Equals(value) != true)))) {
                        this._pMarzy = value;
                        this.OnPropertyChanged("PMarzy");
                    }
                }
            }
        }
    }
}
