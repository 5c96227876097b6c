using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3 {
    /// <summary>
    ///Określa, czy to jest złożenie, czy korekta dokumentu
    ///</summary>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType(Namespace = @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", TypeName = "TCelZlozenia")]
    [Description(@"Określa, czy to jest złożenie, czy korekta dokumentu")]
    public enum TCelZlozenia {
        /// <summary>
        ///złożenie po raz pierwszy deklaracji za dany okres
        ///</summary>
        [XmlEnum("1")]
        [Description(@"złożenie po raz pierwszy deklaracji za dany okres")]
        Item1,
        /// <summary>
        ///korekta deklaracji za dany okres
        ///</summary>
        [XmlEnum("2")]
        [Description(@"korekta deklaracji za dany okres")]
        Item2,
    }
}
