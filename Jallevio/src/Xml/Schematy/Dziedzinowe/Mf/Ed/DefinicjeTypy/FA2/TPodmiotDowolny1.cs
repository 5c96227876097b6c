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
[System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
[System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Poczta" +
    " w adresie polskim")]
public class TPodmiotDowolny1 : TPodmiotDowolnyBezAdresu, System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TPodmiotDowolny1AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    public TPodmiotDowolny1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
        get {
            return this._adresZamieszkaniaSiedziby;
        }
        set {
            if ((object.ReferenceEquals(this._adresZamieszkaniaSiedziby, value) == true)) {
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
