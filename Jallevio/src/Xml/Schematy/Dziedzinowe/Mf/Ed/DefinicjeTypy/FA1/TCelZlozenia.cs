namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TCelZlozenia", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTyp" +
        "y/")]
    [System.ComponentModel.DescriptionAttribute("Określa, czy to jest złożenie, czy korekta dokumentu")]
    public enum TCelZlozenia {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("złożenie po raz pierwszy deklaracji za dany okres")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("korekta deklaracji za dany okres")]
        Item2,
    }
}
