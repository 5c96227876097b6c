namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1 {
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2" +
        "021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna3AdresZamieszkania : TAdres1, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna4AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2" +
        "021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna4AdresZamieszkania : TAdres1, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna5AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2" +
        "021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna5AdresZamieszkania : TAdres1, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaAdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/" +
        "06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaAdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelna1AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/" +
        "06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaPelna1AdresZamieszkania : TAdres1, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe osoby fizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelnaAdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/" +
        "06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaPelnaAdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
    
    /// <summary>
    /// Typ reprezentujący dane adresowe podmiotu krajowego
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna1AdresSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/" +
        "06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizyczna1AdresSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }
}
