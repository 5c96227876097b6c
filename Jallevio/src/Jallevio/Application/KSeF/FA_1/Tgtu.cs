namespace Jallevio.Application.KSeF.FA_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute("TGTU", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
    public enum Tgtu
    {

        /// <remarks/>
        [XmlEnumAttribute("GTU_01")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. a rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu01,

        /// <remarks/>
        [XmlEnumAttribute("GTU_02")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. b rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu02,

        /// <remarks/>
        [XmlEnumAttribute("GTU_03")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. c rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu03,

        /// <remarks/>
        [XmlEnumAttribute("GTU_04")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. d rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu04,

        /// <remarks/>
        [XmlEnumAttribute("GTU_05")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. e rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu05,

        /// <remarks/>
        [XmlEnumAttribute("GTU_06")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. f rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu06,

        /// <remarks/>
        [XmlEnumAttribute("GTU_07")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. g rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu07,

        /// <remarks/>
        [XmlEnumAttribute("GTU_08")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. h rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu08,

        /// <remarks/>
        [XmlEnumAttribute("GTU_09")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. i rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu09,

        /// <remarks/>
        [XmlEnumAttribute("GTU_10")]
        [DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. j rozporządzenia w sprawie" +
            " szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji " +
            "w zakresie podatku od towarów i usług")]
        Gtu10,

        /// <remarks/>
        [XmlEnumAttribute("GTU_11")]
        [DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. a rozporządzenia w spraw" +
            "ie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji" +
            " w zakresie podatku od towarów i usług")]
        Gtu11,

        /// <remarks/>
        [XmlEnumAttribute("GTU_12")]
        [DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. b rozporządzenia w spraw" +
            "ie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji" +
            " w zakresie podatku od towarów i usług")]
        Gtu12,

        /// <remarks/>
        [XmlEnumAttribute("GTU_13")]
        [DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. c rozporządzenia w spraw" +
            "ie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji" +
            " w zakresie podatku od towarów i usług")]
        Gtu13,
    }
}
