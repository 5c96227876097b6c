namespace Jallevio.Application.KSeF.FA_3
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public enum FakturaPodmiot2Gv {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Tak")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("Nie")]
        Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public enum FakturaPodmiot2Jst {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Tak")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("Nie")]
        Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public enum FakturaZalacznikBlokDanychTabelaTNaglowekKolTyp {
        
        [System.Xml.Serialization.XmlEnumAttribute("date")]
        Data,
        
        [System.Xml.Serialization.XmlEnumAttribute("datetime")]
        dataGodz,
        
        [System.Xml.Serialization.XmlEnumAttribute("dec")]
        kwota,
        
        [System.Xml.Serialization.XmlEnumAttribute("int")]
        liczba,
        
        [System.Xml.Serialization.XmlEnumAttribute("time")]
        czas,
        
        [System.Xml.Serialization.XmlEnumAttribute("txt")]
        tekst,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Symbol wzoru formularza")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("FA")]
        FA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Typy form płatności")]
    public enum TFormaPlatnosci {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Gotówka")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("Karta")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [System.ComponentModel.DescriptionAttribute("Bon")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [System.ComponentModel.DescriptionAttribute("Czek")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [System.ComponentModel.DescriptionAttribute("Kredyt")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [System.ComponentModel.DescriptionAttribute("Przelew")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        [System.ComponentModel.DescriptionAttribute("Mobilna")]
        Item7,
    }
}
