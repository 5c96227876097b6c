namespace Jallevio.Application.KSeF.FA_1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Informacje o rachunku bankowym")]
    [System.Xml.Serialization.XmlTypeAttribute("TRachunekBankowy", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TRachunekBankowy : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrRbpl;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrRbZagr;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _swift;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRachunekWlasnyBanku _rachunekWlasnyBanku;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwaBanku;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///Gets or sets a value uniquely identifying this entity.
        ///</summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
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
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9]{26}")]
        [System.Xml.Serialization.XmlElementAttribute("NrRBPL", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Pełny numer rachunku w standardzie NRB")]
        public string NrRbpl {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nrRbpl;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nrRbpl == value)) {
                    return;
                }
                if (((this._nrRbpl == null) 
                            || ((value == null) 
                            || (this._nrRbpl.Equals(value) != true)))) {
                    this._nrRbpl = value;
                    this.OnPropertyChanged("NrRbpl");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9A-Z]{10,30}")]
        [System.Xml.Serialization.XmlElementAttribute("NrRBZagr", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Pełny numer rachunku zagranicznego")]
        public string NrRbZagr {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nrRbZagr;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nrRbZagr == value)) {
                    return;
                }
                if (((this._nrRbZagr == null) 
                            || ((value == null) 
                            || (this._nrRbZagr.Equals(value) != true)))) {
                    this._nrRbZagr = value;
                    this.OnPropertyChanged("NrRbZagr");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        [System.Xml.Serialization.XmlElementAttribute("SWIFT", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Kod SWIFT")]
        public string Swift {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._swift;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._swift == value)) {
                    return;
                }
                if (((this._swift == null) 
                            || ((value == null) 
                            || (this._swift.Equals(value) != true)))) {
                    this._swift = value;
                    this.OnPropertyChanged("Swift");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("RachunekWlasnyBanku", Order=3)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DescriptionAttribute("Rachunek własny banku")]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue {
            get {
                return this._rachunekWlasnyBanku;
            }
            set {
                if ((this._rachunekWlasnyBanku.Equals(value) != true)) {
                    this._rachunekWlasnyBanku = value;
                    this.OnPropertyChanged("RachunekWlasnyBankuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RachunekWlasnyBankuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku {
            get {
                if (RachunekWlasnyBankuValueSpecified == true) {
                    return RachunekWlasnyBankuValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RachunekWlasnyBankuValueSpecified.Equals(value.HasValue) != true))) {
                    this.RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    this.RachunekWlasnyBankuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RachunekWlasnyBanku");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NazwaBanku", Order=4)]
        [System.ComponentModel.DescriptionAttribute("Nazwa banku")]
        public string NazwaBanku {
            [return: System.Diagnostics.CodeAnalysis.MaybeNullAttribute()]
            get {
                return this._nazwaBanku;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNullAttribute()]
            set {
                if ((this._nazwaBanku == value)) {
                    return;
                }
                if (((this._nazwaBanku == null) 
                            || ((value == null) 
                            || (this._nazwaBanku.Equals(value) != true)))) {
                    this._nazwaBanku = value;
                    this.OnPropertyChanged("NazwaBanku");
                }
            }
        }
    }
}
