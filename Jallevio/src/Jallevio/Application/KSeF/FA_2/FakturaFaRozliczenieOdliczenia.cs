using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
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
    [XmlType("FakturaFaRozliczenieOdliczenia", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public partial class FakturaFaRozliczenieOdliczenia : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;

        [XmlIgnore()]
        private decimal _kwota;
        
        [XmlIgnore()]
        private string _powod;
        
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
        [Description("Kwota odliczona od kwoty wykazanej w polu P_15")]
        [XmlElement("Kwota", Order=0)]
        [Required(AllowEmptyStrings=true)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal Kwota {
            get {
                return this._kwota;
            }
            set {
                if ((this._kwota.Equals(value) != true)) {
                    this._kwota = value;
                    this.OnPropertyChanged("Kwota");
                }
            }
        }
        
        /// <remarks/>
        [Description("Powód odliczenia")]
        [XmlElement("Powod", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required(AllowEmptyStrings=false)]
        public string Powod {
            get {
                return this._powod;
            }
            set {
                if ((this._powod != value)) {
                    if (((this._powod == null) 
                                || ((value == null) 
                                || (this._powod.Equals(value) != true)))) {
                        this._powod = value;
                        this.OnPropertyChanged("Powod");
                    }
                }
            }
        }
    }
}
