using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna1AdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TOsobaFizyczna1AdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((object.ReferenceEquals(this._rodzajAdresu, value) != true)) {
                    if (((this._rodzajAdresu == null) 
                                || (value == null) 
                                || (this._rodzajAdresu.Equals(value) != true))) {
                        this._rodzajAdresu = value;
                        this.OnPropertyChanged("RodzajAdresu");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";

        public TOsobaFizyczna1AdresZamieszkania() {
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna2AdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TOsobaFizyczna2AdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged {

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((object.ReferenceEquals(this._rodzajAdresu, value) != true)) {
                    if (((this._rodzajAdresu == null) 
                                || (value == null) 
                                || (this._rodzajAdresu.Equals(value) != true))) {
                        this._rodzajAdresu = value;
                        this.OnPropertyChanged("RodzajAdresu");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";

        public TOsobaFizyczna2AdresZamieszkania() {
        }
    }
}
