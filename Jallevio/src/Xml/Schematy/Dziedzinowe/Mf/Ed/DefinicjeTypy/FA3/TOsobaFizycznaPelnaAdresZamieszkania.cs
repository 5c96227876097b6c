namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelnaAdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaPelnaAdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string RodzajAdresu {
            get {
                return _rodzajAdresu;
            }
            set {
                if ((_rodzajAdresu == value)) {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true)))) {
                    _rodzajAdresu = value;
                    OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
