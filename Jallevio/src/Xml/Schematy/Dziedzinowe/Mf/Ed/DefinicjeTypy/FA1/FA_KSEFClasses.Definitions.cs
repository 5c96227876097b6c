namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna2AdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizyczna2AdresSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaAdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizycznaAdresSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna1AdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizycznaPelna1AdresSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelnaAdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizycznaPelnaAdresSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej")]
    public class TPodmiotDowolny : TPodmiotDowolnyBezAdresu, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolnyAdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this._adresZamieszkaniaSiedziby;
            }
            set {
                if ((this._adresZamieszkaniaSiedziby == value)) {
                    return;
                }
                if (((this._adresZamieszkaniaSiedziby == null) 
                            || ((value == null) 
                            || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))) {
                    this._adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Poczta" +
        " w adresie polskim")]
    public class TPodmiotDowolny1 : TPodmiotDowolnyBezAdresu, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolny1AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolny1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this._adresZamieszkaniaSiedziby;
            }
            set {
                if ((this._adresZamieszkaniaSiedziby == value)) {
                    return;
                }
                if (((this._adresZamieszkaniaSiedziby == null) 
                            || ((value == null) 
                            || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))) {
                    this._adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny1AdresZamieszkaniaSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolny1AdresZamieszkaniaSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Nume" +
        "r REGON oraz bez elementu Poczta w adresie polskim")]
    public class TPodmiotDowolny2 : TPodmiotDowolnyBezAdresu3, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolny2AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolny2AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this._adresZamieszkaniaSiedziby;
            }
            set {
                if ((this._adresZamieszkaniaSiedziby == value)) {
                    return;
                }
                if (((this._adresZamieszkaniaSiedziby == null) 
                            || ((value == null) 
                            || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))) {
                    this._adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny2AdresZamieszkaniaSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolny2AdresZamieszkaniaSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyAdresZamieszkaniaSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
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
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
