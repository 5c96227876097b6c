namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2 {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    /// <summary>
    /// Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Numer
    /// REGON oraz bez elementu Poczta w adresie polskim
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Numer" +
        " REGON oraz bez elementu Poczta w adresie polskim")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TPodmiotDowolny2 : TPodmiotDowolnyBezAdresu3, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolny2AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolny2AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return _adresZamieszkaniaSiedziby;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkaniaSiedziby, value) == true)) {
                    return;
                }
                if (((_adresZamieszkaniaSiedziby == null) 
                            || ((value == null) 
                            || (_adresZamieszkaniaSiedziby.Equals(value) != true)))) {
                    _adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }
}
