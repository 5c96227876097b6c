using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jallevio.Application.KSeF.FA_1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaDaneFaKorygowanej : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataWystFaKorygowanej;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrFaKorygowanej;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrKSeFFaKorygowanej;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public long Id
        {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataWystFaKorygowanej", Order=0, DataType="date")]
        [System.ComponentModel.DescriptionAttribute("Data wystawienia faktury, której dotyczy faktura korygująca")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public System.DateTime DataWystFaKorygowanej {
            get {
                return this._dataWystFaKorygowanej;
            }
            set {
                if ((this._dataWystFaKorygowanej.Equals(value) != true)) {
                    this._dataWystFaKorygowanej = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrFaKorygowanej", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Numer faktury korygowanej")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        public string NrFaKorygowanej {
            get {
                return this._nrFaKorygowanej;
            }
            set {
                if (object.ReferenceEquals(this._nrFaKorygowanej, value) != true) {
                    if ((this._nrFaKorygowanej == null)) {
                        this._nrFaKorygowanej = value;
                        this.OnPropertyChanged();
                    }
                    else {
                        if ((value == null)) {
                            this._nrFaKorygowanej = value;
                            this.OnPropertyChanged();
                        }
                        else {
                            if ((this._nrFaKorygowanej.Equals(value) != true)) {
                                this._nrFaKorygowanej = value;
                                this.OnPropertyChanged();
                            }
                        }
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrKSeFFaKorygowanej", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Numer identyfikujący fakturę korygowaną w Krajowym Systemie e-Faktur (KSeF)")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("([1-9]((\\d[1-9])|([1-9]\\d))\\d{7}|M\\d{9}|[A-Z]{3}\\d{7})-(20[2-9][0-9]|2[1-9" +
            "][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})" +
            "-([0-9A-F]{6})-([0-9A-F]{2})")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public string NrKSeFFaKorygowanej {
            get {
                return this._nrKSeFFaKorygowanej;
            }
            set {
                if (object.ReferenceEquals(this._nrKSeFFaKorygowanej, value) != true) {
                    if ((this._nrKSeFFaKorygowanej == null)) {
                        this._nrKSeFFaKorygowanej = value;
                        this.OnPropertyChanged();
                    }
                    else {
                        if ((value == null)) {
                            this._nrKSeFFaKorygowanej = value;
                            this.OnPropertyChanged();
                        }
                        else {
                            if ((this._nrKSeFFaKorygowanej.Equals(value) != true)) {
                                this._nrKSeFFaKorygowanej = value;
                                this.OnPropertyChanged();
                            }
                        }
                    }
                }
            }
        }
    }
}
