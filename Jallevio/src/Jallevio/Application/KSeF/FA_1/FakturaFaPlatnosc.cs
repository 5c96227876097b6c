using System.Collections.ObjectModel;
using System.Linq;

namespace Jallevio.Application.KSeF.FA_1
{

    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnosc", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnosc : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        private long _id;

        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = default)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _zaplacono;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataZaplaty;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _zaplataCzesciowa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscPlatnosciCzesciowe> _platnosciCzesciowe;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscTerminyPlatnosci> _terminyPlatnosci;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Jallevio.Application.KSeF.FA_1.TFormaPlatnosci _formaPlatnosci;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.TRachunekBankowy> _rachunekBankowy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.TRachunekBankowy> _rachunekBankowyFaktora;

        public FakturaFaPlatnosc()
        {
            this._platnosciCzesciowe = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscPlatnosciCzesciowe>();
            this._terminyPlatnosci = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminyPlatnosci>();
            this._rachunekBankowy = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
            this._rachunekBankowyFaktora = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ZaplaconoValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataZaplatyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ZaplataCzesciowaValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.ComponentModel.Description("Możliwość wystąpienia więcej niż jednej zapłaty częściowej w fakturze może wystąpić wyłącznie w przypadku płatności dokonywanych po dostawie towarów lub wykonaniu usług, a przed wystawieniem faktury, z wyjątkiem przypadków, gdy otrzymanie płatności nie skutkuje obowiązkiem wystawienia faktury")]
        public System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscPlatnosciCzesciowe> PlatnosciCzesciowe
        {
            get
            {
                return this._platnosciCzesciowe;
            }
            private set
            {
                if ((object.ReferenceEquals(this._platnosciCzesciowe, value) != true))
                {
                    if (((this._platnosciCzesciowe == null) 
                                || ((value == null) 
                                || (this._platnosciCzesciowe.SequenceEqual(value) != true))))
                    {
                        this._platnosciCzesciowe = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool PlatnosciCzescioweSpecified
        {
            get
            {
                return this.PlatnosciCzesciowe.Count != 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscTerminyPlatnosci> TerminyPlatnosci
        {
            get
            {
                return this._terminyPlatnosci;
            }
            private set
            {
                if ((object.ReferenceEquals(this._terminyPlatnosci, value) != true))
                {
                    if (((this._terminyPlatnosci == null) 
                                || ((value == null) 
                                || (this._terminyPlatnosci.SequenceEqual(value) != true))))
                    {
                        this._terminyPlatnosci = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool TerminyPlatnosciSpecified
        {
            get
            {
                return this.TerminyPlatnosci.Count != 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool FormaPlatnosciValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 _platnoscInna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PlatnoscInnaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisPlatnosci;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool RachunekBankowySpecified
        {
            get
            {
                return this.RachunekBankowy.Count != 0;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool RachunekBankowyFaktoraSpecified
        {
            get
            {
                return this.RachunekBankowyFaktora.Count != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscSkonto _skonto;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zaplacono", Order=0)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona: 1 - z" +
            "apłacono")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 ZaplaconoValue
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
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? Zaplacono
        {
            get
            {
                if ((this.ZaplaconoValueSpecified == true))
                {
                    return this.ZaplaconoValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((((this.ZaplaconoValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZaplaconoValueSpecified.Equals(value.HasValue) != true)) 
                            == true))
                {
                    this.ZaplaconoValue = value.GetValueOrDefault();
                    this.ZaplaconoValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.Description("Data zapłaty, jeśli do wystawienia faktury płatność została dokonana")]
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
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataZaplaty
        {
            get
            {
                if ((this.DataZaplatyValueSpecified == true))
                {
                    return this.DataZaplatyValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((((this.DataZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataZaplatyValueSpecified.Equals(value.HasValue) != true)) 
                            == true))
                {
                    this.DataZaplatyValue = value.GetValueOrDefault();
                    this.DataZaplatyValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZaplataCzesciowa", Order=2)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona w czę" +
            "ści: 1 - zapłacono w części")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 ZaplataCzesciowaValue
        {
            get
            {
                return this._zaplataCzesciowa;
            }
            set
            {
                if ((this._zaplataCzesciowa.Equals(value) != true))
                {
                    this._zaplataCzesciowa = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? ZaplataCzesciowa
        {
            get
            {
                if ((this.ZaplataCzesciowaValueSpecified == true))
                {
                    return this.ZaplataCzesciowaValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((((this.ZaplataCzesciowaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZaplataCzesciowaValueSpecified.Equals(value.HasValue) != true)) 
                            == true))
                {
                    this.ZaplataCzesciowaValue = value.GetValueOrDefault();
                    this.ZaplataCzesciowaValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormaPlatnosci", Order=5)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Forma płatności")]
        public Jallevio.Application.KSeF.FA_1.TFormaPlatnosci FormaPlatnosciValue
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
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Jallevio.Application.KSeF.FA_1.TFormaPlatnosci? FormaPlatnosci
        {
            get
            {
                if ((this.FormaPlatnosciValueSpecified == true))
                {
                    return this.FormaPlatnosciValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((((this.FormaPlatnosciValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.FormaPlatnosciValueSpecified.Equals(value.HasValue) != true)) 
                            == true))
                {
                    this.FormaPlatnosciValue = value.GetValueOrDefault();
                    this.FormaPlatnosciValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlatnoscInna", Order=6)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Description("Znacznik innej formy płatności: 1 - inna forma płatności")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1 PlatnoscInnaValue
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
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1.TWybor1? PlatnoscInna
        {
            get
            {
                if ((this.PlatnoscInnaValueSpecified == true))
                {
                    return this.PlatnoscInnaValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((((this.PlatnoscInnaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PlatnoscInnaValueSpecified.Equals(value.HasValue) != true)) 
                            == true))
                {
                    this.PlatnoscInnaValue = value.GetValueOrDefault();
                    this.PlatnoscInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpisPlatnosci", Order=7)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.Description("Doprecyzowanie innej formy płatności")]
        public string OpisPlatnosci
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get
            {
                return this._opisPlatnosci;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set
            {
                if ((object.ReferenceEquals(this._opisPlatnosci, value) != true))
                {
                    if (((this._opisPlatnosci == null) 
                                || ((value == null) 
                                || (this._opisPlatnosci.Equals(value) != true))))
                    {
                        this._opisPlatnosci = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowy", Order=8)]
        [System.ComponentModel.Description("Numer rachunku bankowego")]
        public System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.TRachunekBankowy> RachunekBankowy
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
                                || (this._rachunekBankowy.SequenceEqual(value) != true))))
                    {
                        this._rachunekBankowy = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowyFaktora", Order=9)]
        [System.ComponentModel.Description("Rachunek bankowy faktora")]
        public System.Collections.ObjectModel.Collection<Jallevio.Application.KSeF.FA_1.TRachunekBankowy> RachunekBankowyFaktora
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
                                || (this._rachunekBankowyFaktora.SequenceEqual(value) != true))))
                    {
                        this._rachunekBankowyFaktora = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Skonto", Order=10)]
        [System.ComponentModel.Description("Skonto")]
        public Jallevio.Application.KSeF.FA_1.FakturaFaPlatnoscSkonto Skonto
        {
            [return: System.Diagnostics.CodeAnalysis.MaybeNull]
            get
            {
                return this._skonto;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull()]
            set
            {
                if ((object.ReferenceEquals(this._skonto, value) != true))
                {
                    if (((this._skonto == null) 
                                || ((value == null) 
                                || (this._skonto.Equals(value) != true))))
                    {
                        this._skonto = value;
                        this.OnPropertyChanged();
                    }
                }
            }
        }
    }
}
