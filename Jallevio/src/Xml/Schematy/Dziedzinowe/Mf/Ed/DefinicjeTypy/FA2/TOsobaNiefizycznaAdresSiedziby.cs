namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2;

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaAdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
public class TOsobaNiefizycznaAdresSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _rodzajAdresu = "RAD";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public string RodzajAdresu {
        get {
            return this._rodzajAdresu;
        }
        set {
            if ((object.ReferenceEquals(this._rodzajAdresu, value) == true)) {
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
