using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2 {
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaFaPodmiot1K", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public partial class FakturaFaPodmiot1K : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private TKodyKrajowUe _prefiksPodatnika;
        
        [XmlIgnore()]
        private TPodmiot1 _daneIdentyfikacyjne;
        
        [XmlIgnore()]
        private TAdres_2 _adres;
        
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
        [Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 " +
            "pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy" +
            "")]
        [NotMapped()]
        [XmlElement("PrefiksPodatnika", Order=0)]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public TKodyKrajowUe PrefiksPodatnikaValue {
            get {
                return this._prefiksPodatnika;
            }
            set {
                if ((this._prefiksPodatnika.Equals(value) != true)) {
                    this._prefiksPodatnika = value;
                    this.OnPropertyChanged("PrefiksPodatnikaValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped()]
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        [XmlIgnore()]
        public TKodyKrajowUe? PrefiksPodatnika {
            get {
                if (this.PrefiksPodatnikaValueSpecified) {
                    return this.PrefiksPodatnikaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true) || 
                        (this.PrefiksPodatnikaValueSpecified.Equals(value.HasValue) != true)) {
                    this.PrefiksPodatnikaValue = value.GetValueOrDefault();
                    this.PrefiksPodatnikaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PrefiksPodatnika");
                }
            }
        }
        
        /// <remarks/>
        [Description("Dane identyfikujące podatnika")]
        [XmlElement("DaneIdentyfikacyjne", Order=1)]
        [Required(AllowEmptyStrings=true)]
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
                    if (((this._daneIdentyfikacyjne == null) 
                                || ((value == null) 
                                || (this._daneIdentyfikacyjne.Equals(value) != true)))) {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                }
            }
        }
        
        /// <remarks/>
        [Description("Adres podatnika")]
        [XmlElement("Adres", Order=2)]
        [Required(AllowEmptyStrings=true)]
        public TAdres_2 Adres {
            get {
                return this._adres;
            }
            set {
                if ((object.ReferenceEquals(this._adres, value) != true)) {
                    if (((this._adres == null) 
                                || ((value == null) 
                                || (this._adres.Equals(value) != true)))) {
                        this._adres = value;
                        this.OnPropertyChanged("Adres");
                    }
                }
            }
        }
    }
}
