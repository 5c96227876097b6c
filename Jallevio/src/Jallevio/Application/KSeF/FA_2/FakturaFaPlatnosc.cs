namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnosc", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaPlatnosc : System.ComponentModel.INotifyPropertyChanged
    {
        
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] 
            string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.ComponentModel.Description("Znacznik informujący, że kwota należności wynikająca z faktury została z" +
            "apłacona: 1 - zapłacono")]
        [System.Xml.Serialization.XmlElementAttribute("Zaplacono", Order=0)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 ZaplaconoValue
        {
            get
            {
                return this._zaplacono;
            }
            set
            {
                if ((this._zaplacono.Equals(value) != true))
                {
                    this._zaplacono = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool ZaplaconoValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? Zaplacono
        {
            get
            {
                if (this.ZaplaconoValueSpecified)
                    return this.ZaplaconoValue;
                else
                    return null;
            }
            set
            {
                if (((this.ZaplaconoValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZaplaconoValueSpecified.Equals((value != null)) != true)))
                {
                    this.ZaplaconoValue = value.GetValueOrDefault();
                    this.ZaplaconoValueSpecified = (value != null);
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _zaplacono;
        
        [System.ComponentModel.Description("Data zapłaty, jeśli do wystawienia faktury płatność została dokonana")]
        [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", Order=1, DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        public System.DateTime DataZaplatyValue
        {
            get
            {
                return this._dataZaplaty;
            }
            set
            {
                if ((this._dataZaplaty.Equals(value) != true))
                {
                    this._dataZaplaty = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool DataZaplatyValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataZaplaty
        {
            get
            {
                if (this.DataZaplatyValueSpecified)
                    return this.DataZaplatyValue;
                else
                    return null;
            }
            set
            {
                if (((this.DataZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataZaplatyValueSpecified.Equals((value != null)) != true)))
                {
                    this.DataZaplatyValue = value.GetValueOrDefault();
                    this.DataZaplatyValueSpecified = (value != null);
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataZaplaty;
        
        [System.ComponentModel.Description("Znacznik informujący, że kwota należności wynikająca z faktury została z" +
            "apłacona w części: 1 - zapłacono w części")]
        [System.Xml.Serialization.XmlElementAttribute("ZnacznikZaplatyCzesciowej", Order=2)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 ZnacznikZaplatyCzesciowejValue
        {
            get
            {
                return this._znacznikZaplatyCzesciowej;
            }
            set
            {
                if ((this._znacznikZaplatyCzesciowej.Equals(value) != true))
                {
                    this._znacznikZaplatyCzesciowej = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool ZnacznikZaplatyCzesciowejValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? ZnacznikZaplatyCzesciowej
        {
            get
            {
                if (this.ZnacznikZaplatyCzesciowejValueSpecified)
                    return this.ZnacznikZaplatyCzesciowejValue;
                else
                    return null;
            }
            set
            {
                if (((this.ZnacznikZaplatyCzesciowejValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZnacznikZaplatyCzesciowejValueSpecified.Equals((value != null)) != true)))
                {
                    this.ZnacznikZaplatyCzesciowejValue = value.GetValueOrDefault();
                    this.ZnacznikZaplatyCzesciowejValueSpecified = (value != null);
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _znacznikZaplatyCzesciowej;

        [System.ComponentModel.Description("Dane zapłat częściowych")]
        [System.Xml.Serialization.XmlElementAttribute("ZaplataCzesciowa", Order=3)]
        public System.Collections.ObjectModel.Collection<FakturaFaPlatnoscZaplataCzesciowa> ZaplataCzesciowa
        {
            get
            {
                return this._zaplataCzesciowa;
            }
            private set
            {
                if ((object.ReferenceEquals(this._zaplataCzesciowa, value) != true))
                {
                    if (((this._zaplataCzesciowa == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._zaplataCzesciowa, value) != true))))
                    {
                        this._zaplataCzesciowa = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool ZaplataCzesciowaSpecified
        {
            get
            {
                return (this.ZaplataCzesciowa.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaPlatnoscZaplataCzesciowa> _zaplataCzesciowa;
        
        public FakturaFaPlatnosc()
        {
            this._zaplataCzesciowa = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscZaplataCzesciowa>();
            this._terminPlatnosci = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminPlatnosci>();
            this._rachunekBankowy = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
            this._rachunekBankowyFaktora = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosci", Order=4)]
        public System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminPlatnosci> TerminPlatnosci
        {
            get
            {
                return this._terminPlatnosci;
            }
            private set
            {
                if ((object.ReferenceEquals(this._terminPlatnosci, value) != true))
                {
                    if (((this._terminPlatnosci == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._terminPlatnosci, value) != true))))
                    {
                        this._terminPlatnosci = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool TerminPlatnosciSpecified
        {
            get
            {
                return (this.TerminPlatnosci.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminPlatnosci> _terminPlatnosci;
        
        [System.ComponentModel.Description("Forma płatności")]
        [System.Xml.Serialization.XmlElementAttribute("FormaPlatnosci", Order=5)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public TFormaPlatnosci FormaPlatnosciValue
        {
            get
            {
                return this._formaPlatnosci;
            }
            set
            {
                if ((this._formaPlatnosci.Equals(value) != true))
                {
                    this._formaPlatnosci = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool FormaPlatnosciValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TFormaPlatnosci? FormaPlatnosci
        {
            get
            {
                if (this.FormaPlatnosciValueSpecified)
                    return this.FormaPlatnosciValue;
                else
                    return null;
            }
            set
            {
                if (((this.FormaPlatnosciValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.FormaPlatnosciValueSpecified.Equals((value != null)) != true)))
                {
                    this.FormaPlatnosciValue = value.GetValueOrDefault();
                    this.FormaPlatnosciValueSpecified = (value != null);
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TFormaPlatnosci _formaPlatnosci;
        
        [System.ComponentModel.Description("Znacznik innej formy płatności: 1 - inna forma płatności")]
        [System.Xml.Serialization.XmlElementAttribute("PlatnoscInna", Order=6)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 PlatnoscInnaValue
        {
            get
            {
                return this._platnoscInna;
            }
            set
            {
                if ((this._platnoscInna.Equals(value) != true))
                {
                    this._platnoscInna = value;
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PlatnoscInnaValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1? PlatnoscInna
        {
            get
            {
                if (this.PlatnoscInnaValueSpecified)
                    return this.PlatnoscInnaValue;
                else
                    return null;
            }
            set
            {
                if (((this.PlatnoscInnaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PlatnoscInnaValueSpecified.Equals((value != null)) != true)))
                {
                    this.PlatnoscInnaValue = value.GetValueOrDefault();
                    this.PlatnoscInnaValueSpecified = (value != null);
                    OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2.TWybor1 _platnoscInna;
        
        [System.ComponentModel.Description("Doprecyzowanie innej formy płatności")]
        [System.Xml.Serialization.XmlElementAttribute("OpisPlatnosci", Order=7)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        public string OpisPlatnosci
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get
            {
                return this._opisPlatnosci;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set
            {
                if ((object.ReferenceEquals(this._opisPlatnosci, value) != true))
                {
                    if (((this._opisPlatnosci == null) 
                                || ((value == null) 
                                || (this._opisPlatnosci.Equals(value) != true))))
                    {
                        this._opisPlatnosci = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisPlatnosci;
        
        [System.ComponentModel.Description("Numer rachunku")]
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowy", Order=8)]
        public System.Collections.ObjectModel.Collection<TRachunekBankowy> RachunekBankowy
        {
            get
            {
                return this._rachunekBankowy;
            }
            private set
            {
                if ((object.ReferenceEquals(this._rachunekBankowy, value) != true))
                {
                    if (((this._rachunekBankowy == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._rachunekBankowy, value) != true))))
                    {
                        this._rachunekBankowy = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool RachunekBankowySpecified
        {
            get
            {
                return (this.RachunekBankowy.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<TRachunekBankowy> _rachunekBankowy;
        
        [System.ComponentModel.Description("Rachunek faktora")]
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowyFaktora", Order=9)]
        public System.Collections.ObjectModel.Collection<TRachunekBankowy> RachunekBankowyFaktora
        {
            get
            {
                return this._rachunekBankowyFaktora;
            }
            private set
            {
                if ((object.ReferenceEquals(this._rachunekBankowyFaktora, value) != true))
                {
                    if (((this._rachunekBankowyFaktora == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._rachunekBankowyFaktora, value) != true))))
                    {
                        this._rachunekBankowyFaktora = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool RachunekBankowyFaktoraSpecified
        {
            get
            {
                return (this.RachunekBankowyFaktora.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<TRachunekBankowy> _rachunekBankowyFaktora;
        
        [System.ComponentModel.Description("Skonto")]
        [System.Xml.Serialization.XmlElementAttribute("Skonto", Order=10)]
        public FakturaFaPlatnoscSkonto Skonto
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get
            {
                return this._skonto;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set
            {
                if ((object.ReferenceEquals(this._skonto, value) != true))
                {
                    if (((this._skonto == null) 
                                || ((value == null) 
                                || (this._skonto.Equals(value) != true))))
                    {
                        this._skonto = value;
                        OnPropertyChanged();
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaPlatnoscSkonto _skonto;
    }
}
