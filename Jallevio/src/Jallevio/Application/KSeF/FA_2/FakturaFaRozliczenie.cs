using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2 {
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaFaRozliczenie", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public partial class FakturaFaRozliczenie : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private Collection<FakturaFaRozliczenieObciazenia> _obciazenia;
        
        [XmlIgnore()]
        private decimal _sumaObciazen;
        
        [XmlIgnore()]
        private Collection<FakturaFaRozliczenieOdliczenia> _odliczenia;
        
        [XmlIgnore()]
        private decimal _sumaOdliczen;
        
        [XmlIgnore()]
        private decimal _doZaplaty;
        
        [XmlIgnore()]
        private decimal _doRozliczenia;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [XmlIgnore()]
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

        /// <remarks/>
        [Description("Obciążenia")]
        [XmlElement("Obciazenia", Order=0)]
        public Collection<FakturaFaRozliczenieObciazenia> Obciazenia {
            get {
                return this._obciazenia;
            }
            private set {
                if ((object.ReferenceEquals(this._obciazenia, value) != true)) {
                    if (((this._obciazenia == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._obciazenia, value) != true)))) {
                        this._obciazenia = value;
                        this.OnPropertyChanged("Obciazenia");
                    }
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        public bool ObciazeniaSpecified {
            get {
                return (this.Obciazenia.Count != 0);
            }
        }

        /// <remarks/>
        [Description("Suma obciążeń")]
        [XmlElement("SumaObciazen", Order=1)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [NotMapped()]
        public decimal SumaObciazenValue {
            get {
                return this._sumaObciazen;
            }
            set {
                if ((this._sumaObciazen.Equals(value) != true)) {
                    this._sumaObciazen = value;
                    this.OnPropertyChanged("SumaObciazenValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaObciazenValueSpecified { get; set; }
        
        [XmlIgnore()]
        public decimal? SumaObciazen {
            get {
                if (this.SumaObciazenValueSpecified) {
                    return this.SumaObciazenValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.SumaObciazenValue.Equals(value.GetValueOrDefault()) != true) || 
                        (this.SumaObciazenValueSpecified.Equals(value.HasValue) != true)) {
                    this.SumaObciazenValue = value.GetValueOrDefault();
                    this.SumaObciazenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaObciazen");
                }
            }
        }
        
        /// <remarks/>
        [Description("Odliczenia")]
        [XmlElement("Odliczenia", Order=2)]
        public Collection<FakturaFaRozliczenieOdliczenia> Odliczenia {
            get {
                return this._odliczenia;
            }
            private set {
                if ((object.ReferenceEquals(this._odliczenia, value) != true)) {
                    if (((this._odliczenia == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._odliczenia, value) != true)))) {
                        this._odliczenia = value;
                        this.OnPropertyChanged("Odliczenia");
                    }
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        public bool OdliczeniaSpecified {
            get {
                return (this.Odliczenia.Count != 0);
            }
        }

        /// <remarks/>
        [Description("Suma odliczeń")]
        [XmlElement("SumaOdliczen", Order=3)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [NotMapped()]
        public decimal SumaOdliczenValue {
            get {
                return this._sumaOdliczen;
            }
            set {
                if ((this._sumaOdliczen.Equals(value) != true)) {
                    this._sumaOdliczen = value;
                    this.OnPropertyChanged("SumaOdliczenValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaOdliczenValueSpecified { get; set; }
        
        [XmlIgnore()]
        public decimal? SumaOdliczen {
            get {
                if (this.SumaOdliczenValueSpecified) {
                    return this.SumaOdliczenValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.SumaOdliczenValue.Equals(value.GetValueOrDefault()) != true) || 
                        (this.SumaOdliczenValueSpecified.Equals(value.HasValue) != true)) {
                    this.SumaOdliczenValue = value.GetValueOrDefault();
                    this.SumaOdliczenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaOdliczen");
                }
            }
        }

        /// <remarks/>
        [Description("Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i " +
            "pomniejszonemu o Odliczenia")]
        [XmlElement("DoZaplaty", Order=4)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [NotMapped()]
        public decimal DoZaplatyValue {
            get {
                return this._doZaplaty;
            }
            set {
                if ((this._doZaplaty.Equals(value) != true)) {
                    this._doZaplaty = value;
                    this.OnPropertyChanged("DoZaplatyValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoZaplatyValueSpecified { get; set; }
        
        [XmlIgnore()]
        public decimal? DoZaplaty {
            get {
                if (this.DoZaplatyValueSpecified) {
                    return this.DoZaplatyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.DoZaplatyValue.Equals(value.GetValueOrDefault()) != true) || 
                        (this.DoZaplatyValueSpecified.Equals(value.HasValue) != true)) {
                    this.DoZaplatyValue = value.GetValueOrDefault();
                    this.DoZaplatyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoZaplaty");
                }
            }
        }

        /// <remarks/>
        [Description("Kwota nadpłacona do rozliczenia/zwrotu")]
        [XmlElement("DoRozliczenia", Order=5)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [NotMapped()]
        public decimal DoRozliczeniaValue {
            get {
                return this._doRozliczenia;
            }
            set {
                if ((this._doRozliczenia.Equals(value) != true)) {
                    this._doRozliczenia = value;
                    this.OnPropertyChanged("DoRozliczeniaValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoRozliczeniaValueSpecified { get; set; }
        
        [XmlIgnore()]
        public decimal? DoRozliczenia {
            get {
                if (this.DoRozliczeniaValueSpecified) {
                    return this.DoRozliczeniaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.DoRozliczeniaValue.Equals(value.GetValueOrDefault()) != true) || 
                        (this.DoRozliczeniaValueSpecified.Equals(value.HasValue) != true)) {
                    this.DoRozliczeniaValue = value.GetValueOrDefault();
                    this.DoRozliczeniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoRozliczenia");
                }
            }
        }
        
        public FakturaFaRozliczenie() {
            this._obciazenia = new Collection<FakturaFaRozliczenieObciazenia>();
            this._odliczenia = new Collection<FakturaFaRozliczenieOdliczenia>();
        }
    }
}
