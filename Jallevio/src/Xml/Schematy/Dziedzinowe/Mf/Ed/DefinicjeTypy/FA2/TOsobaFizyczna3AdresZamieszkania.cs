namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3AdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna3AdresZamieszkania : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";

        /// <remarks/>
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
