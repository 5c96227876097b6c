// assembly = Jallevio.Application
// namespace = Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1
// type = TOsobaFizyczna2AdresZamieszkania
// file = TOsobaFizyczna2AdresZamieszkania.cs
// hints = type_declaration

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna2AdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TOsobaFizyczna2AdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged
{

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _rodzajAdresu = "RAD";

    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
    public string RodzajAdresu {
        get {
            return this._rodzajAdresu;
        }
        set {
            if ((this._rodzajAdresu == value) != true) {
                this._rodzajAdresu = value;
                this.OnPropertyChanged("RodzajAdresu");
            }
        }
    }
}
