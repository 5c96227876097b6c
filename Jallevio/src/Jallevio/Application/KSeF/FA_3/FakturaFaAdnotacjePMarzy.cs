namespace Jallevio.Application.KSeF.FA_3 {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacjePMarzy", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public class FakturaFaAdnotacjePMarzy : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzy2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzy31;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzy32;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzy33;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _pPMarzyN;

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        /// <value>A value uniquely identifying this entity.</value>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id {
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
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy", Order=0)]
        [System.ComponentModel.Description("Znacznik wystąpienia procedur marży, o których mowa w art. 119 lub art. 120 u" +
            "stawy")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzyValue {
            get {
                return this._pPMarzy;
            }
            set {
                if ((this._pPMarzy.Equals(value) != true)) {
                    this._pPMarzy = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzy {
            get {
                if (this.PPMarzyValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzyValue);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzyValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzyValue = value.GetValueOrDefault();
                    this.PPMarzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_2", Order=1)]
        [System.ComponentModel.Description("Znacznik świadczenia usług turystyki, dla których podstawę opodatkowania stan" +
            "owi marża, zgodnie z art. 119 ust. 1 ustawy, a faktura dokumentująca świadczen" +
            "ie zawiera wyrazy \"procedura marży dla biur podróży\"")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzy2Value {
            get {
                return this._pPMarzy2;
            }
            set {
                if ((this._pPMarzy2.Equals(value) != true)) {
                    this._pPMarzy2 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzy2ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzy2 {
            get {
                if (this.PPMarzy2ValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzy2Value);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzy2Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy2ValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzy2Value = value.GetValueOrDefault();
                    this.PPMarzy2ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_1", Order=2)]
        [System.ComponentModel.Description("Znacznik dostawy towarów używanych, dla których podstawę opodatkowania stano" +
            "wi marża, zgodnie z art. 120 ustawy, a faktura dokumentująca dostawę zawiera wy" +
            "razy \"procedura marży - towary używane\"")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzy31Value {
            get {
                return this._pPMarzy31;
            }
            set {
                if ((this._pPMarzy31.Equals(value) != true)) {
                    this._pPMarzy31 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzy31ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzy31 {
            get {
                if (this.PPMarzy31ValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzy31Value);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzy31Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy31ValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzy31Value = value.GetValueOrDefault();
                    this.PPMarzy31ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_2", Order=3)]
        [System.ComponentModel.Description("Znacznik dostawy dzieł sztuki, dla których podstawę opodatkowania stanowi mar" +
            "ża, zgodnie z art. 120 ustawy, a faktura dokumentująca dostawę zawiera wyrazy " +
            "\"procedura marży - dzieła sztuki\"")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzy32Value {
            get {
                return this._pPMarzy32;
            }
            set {
                if ((this._pPMarzy32.Equals(value) != true)) {
                    this._pPMarzy32 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzy32ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzy32 {
            get {
                if (this.PPMarzy32ValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzy32Value);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzy32Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy32ValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzy32Value = value.GetValueOrDefault();
                    this.PPMarzy32ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_3", Order=4)]
        [System.ComponentModel.Description("Znacznik dostawy przedmiotów kolekcjonerskich i antyków, dla których podstawę" +
            " opodatkowania stanowi marża, zgodnie z art. 120 ustawy, a faktura dokumentują" +
            "ca dostawę zawiera wyrazy \"procedura marży - przedmioty kolekcjonerskie i antyki\"")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzy33Value {
            get {
                return this._pPMarzy33;
            }
            set {
                if ((this._pPMarzy33.Equals(value) != true)) {
                    this._pPMarzy33 = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzy33ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzy33 {
            get {
                if (this.PPMarzy33ValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzy33Value);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzy33Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzy33ValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzy33Value = value.GetValueOrDefault();
                    this.PPMarzy33ValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzyN", Order=5)]
        [System.ComponentModel.Description("Znacznik braku wystąpienia procedur marży, o których mowa w art. 119 lub art." +
            " 120 ustawy")]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 PPMarzyNValue {
            get {
                return this._pPMarzyN;
            }
            set {
                if ((this._pPMarzyN.Equals(value) != true)) {
                    this._pPMarzyN = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public bool PPMarzyNValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? PPMarzyN {
            get {
                if (this.PPMarzyNValueSpecified == true) {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?(this.PPMarzyNValue);
                }
                else {
                    return new Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1?();
                }
            }
            set {
                if (((this.PPMarzyNValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PPMarzyNValueSpecified.Equals(value.HasValue) != true))) {
                    this.PPMarzyNValue = value.GetValueOrDefault();
                    this.PPMarzyNValueSpecified = value.HasValue;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
