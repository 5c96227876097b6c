#pragma warning disable 1591

namespace Jallevio.Application.KSeF.FA_3
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [Description(@"Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
    [System.Xml.Serialization.XmlTypeAttribute("TGTU", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.Serializable()]
    public enum Tgtu {
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. a rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_01")]
        GTU_01,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_02")]
        GTU_02,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. c rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_03")]
        GTU_03,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. d rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_04")]
        GTU_04,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. e rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_05")]
        GTU_05,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. f rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_06")]
        GTU_06,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. g rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_07")]
        GTU_07,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. h rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_08")]
        GTU_08,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. i rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_09")]
        GTU_09,
        
        [Description(@"Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. j rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_10")]
        GTU_10,
        
        [Description(@"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. a rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_11")]
        GTU_11,
        
        [Description(@"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_12")]
        GTU_12,
        
        [Description(@"Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. c rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        [System.Xml.Serialization.XmlEnumAttribute("GTU_13")]
        GTU_13,
    }
}

#pragma warning restore 1591
