namespace Jallevio.Application.KSeF.FA_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute("TFormaPlatnosci", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [DescriptionAttribute("Typy form płatności")]
    public enum TFormaPlatnosci
    {
        /// <remarks/>
        [XmlEnumAttribute("1")]
        [DescriptionAttribute("Gotówka")]
        Item1,

        /// <remarks/>
        [XmlEnumAttribute("2")]
        [DescriptionAttribute("Karta")]
        Item2,

        /// <remarks/>
        [XmlEnumAttribute("3")]
        [DescriptionAttribute("Bon")]
        Item3,

        /// <remarks/>
        [XmlEnumAttribute("4")]
        [DescriptionAttribute("Czek")]
        Item4,

        /// <remarks/>
        [XmlEnumAttribute("5")]
        [DescriptionAttribute("Kredyt")]
        Item5,

        /// <remarks/>
        [XmlEnumAttribute("6")]
        [DescriptionAttribute("Przelew")]
        Item6,

        /// <remarks/>
        [XmlEnumAttribute("7")]
        [DescriptionAttribute("Mobilna")]
        Item7,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute("TKodFormularza", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [DescriptionAttribute("Symbol wzoru formularza")]
    public enum TKodFormularza
    {
        /// <remarks/>
        [XmlEnumAttribute("FA")]
        Fa,
    }
}
