using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jallevio.Application.KSeF.FA_1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaFaWiersze : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ulong _liczbaWierszyFaktury;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _wartoscWierszyFaktury1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _wartoscWierszyFaktury2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaFaWierszeFaWiersz> _faWiersz;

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
        
        [System.Xml.Serialization.XmlElementAttribute("LiczbaWierszyFaktury", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Liczba wierszy faktury")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public ulong LiczbaWierszyFaktury {
            get {
                return this._liczbaWierszyFaktury;
            }
            set {
                if ((this._liczbaWierszyFaktury.Equals(value) != true)) {
                    this._liczbaWierszyFaktury = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WartoscWierszyFaktury1", Order=1)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DescriptionAttribute("Łączna wartość kolumny P_11")]
        public decimal WartoscWierszyFaktury1Value {
            get {
                return this._wartoscWierszyFaktury1;
            }
            set {
                if ((this._wartoscWierszyFaktury1.Equals(value) != true)) {
                    this._wartoscWierszyFaktury1 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool WartoscWierszyFaktury1ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? WartoscWierszyFaktury1 {
            get {
                if (this.WartoscWierszyFaktury1ValueSpecified) {
                    return this.WartoscWierszyFaktury1Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.WartoscWierszyFaktury1Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WartoscWierszyFaktury1ValueSpecified.Equals(value.HasValue) != true))) {
                    this.WartoscWierszyFaktury1Value = value.GetValueOrDefault();
                    this.WartoscWierszyFaktury1ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WartoscWierszyFaktury2", Order=2)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.ComponentModel.DescriptionAttribute("Łączna wartość kolumny P_11A")]
        public decimal WartoscWierszyFaktury2Value {
            get {
                return this._wartoscWierszyFaktury2;
            }
            set {
                if ((this._wartoscWierszyFaktury2.Equals(value) != true)) {
                    this._wartoscWierszyFaktury2 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public bool WartoscWierszyFaktury2ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? WartoscWierszyFaktury2 {
            get {
                if (this.WartoscWierszyFaktury2ValueSpecified) {
                    return this.WartoscWierszyFaktury2Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.WartoscWierszyFaktury2Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WartoscWierszyFaktury2ValueSpecified.Equals(value.HasValue) != true))) {
                    this.WartoscWierszyFaktury2Value = value.GetValueOrDefault();
                    this.WartoscWierszyFaktury2ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FaWiersz", Order=3)]
        [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public System.Collections.ObjectModel.Collection<FakturaFaFaWierszeFaWiersz> FaWiersz {
            get {
                return this._faWiersz;
            }
            private set {
                if ((object.ReferenceEquals(this._faWiersz, value) != true)) {
                    if ((this._faWiersz == null)) {
                        this._faWiersz = value;
                        this.OnPropertyChanged();
                    }
                    else {
                        if ((value == null)) {
                            this._faWiersz = value;
                            this.OnPropertyChanged();
                        }
                        else {
                            if ((System.Linq.Enumerable.SequenceEqual(this._faWiersz, value) != true)) {
                                this._faWiersz = value;
                                this.OnPropertyChanged();
                            }
                        }
                    }
                }
            }
        }

        public FakturaFaFaWiersze() {
            this._faWiersz = new System.Collections.ObjectModel.Collection<FakturaFaFaWierszeFaWiersz>();
        }
    }
}
