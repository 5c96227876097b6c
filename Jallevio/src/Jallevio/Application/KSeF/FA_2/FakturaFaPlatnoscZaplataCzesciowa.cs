using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_2 {
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaFaPlatnoscZaplataCzesciowa", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public partial class FakturaFaPlatnoscZaplataCzesciowa : INotifyPropertyChanged {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private decimal _kwotaZaplatyCzesciowej;
        
        [XmlIgnore()]
        private System.DateTime _dataZaplatyCzesciowej;
        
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
        [Description("Kwota zapłaty częściowej")]
        [XmlElement("KwotaZaplatyCzesciowej", Order=0)]
        [Required(AllowEmptyStrings=true)]
        [RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        public decimal KwotaZaplatyCzesciowej {
            get {
                return this._kwotaZaplatyCzesciowej;
            }
            set {
                if ((this._kwotaZaplatyCzesciowej.Equals(value) != true)) {
                    this._kwotaZaplatyCzesciowej = value;
                    this.OnPropertyChanged("KwotaZaplatyCzesciowej");
                }
            }
        }
        
        /// <remarks/>
        [Description("Data zapłaty częściowej, jeśli do wystawienia faktury płatność częściowa zo" +
            "stała dokonana")]
        [XmlElement("DataZaplatyCzesciowej", Order=1, DataType="date")]
        [Required(AllowEmptyStrings=true)]
        [Range(typeof(System.DateTime), "2016-07-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        public System.DateTime DataZaplatyCzesciowej {
            get {
                return this._dataZaplatyCzesciowej;
            }
            set {
                if ((this._dataZaplatyCzesciowej.Equals(value) != true)) {
                    this._dataZaplatyCzesciowej = value;
                    this.OnPropertyChanged("DataZaplatyCzesciowej");
                }
            }
        }
    }
}
