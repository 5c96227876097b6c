namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1
{
    using System.Xml.Serialization;


    ///<summary>Pojedyncze pole wyboru</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TWybor1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/De" +
        "finicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pojedyncze pole wyboru")]
    public enum TWybor1
    {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    ///<summary>Podwójne pole wyboru</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TWybor1_2", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/De" +
        "finicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podwójne pole wyboru")]
    public enum TWybor12
    {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    ///<summary>Potrójne pole wyboru</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TWybor1_3", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/De" +
        "finicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Potrójne pole wyboru")]
    public enum TWybor13
    {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
}
