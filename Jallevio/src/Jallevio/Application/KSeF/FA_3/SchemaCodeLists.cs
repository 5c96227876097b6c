// Code lists of the FA(3) schema that the generated classes in this folder use.
namespace Jallevio.Application.KSeF.FA_3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Słownik kodów walut")]
    public enum TKodWaluty {
        [XmlEnum("AED")] AED, [XmlEnum("AFN")] AFN, [XmlEnum("ALL")] ALL, [XmlEnum("AMD")] AMD, [XmlEnum("ANG")] ANG, [XmlEnum("AOA")] AOA,
        [XmlEnum("ARS")] ARS, [XmlEnum("AUD")] AUD, [XmlEnum("AWG")] AWG, [XmlEnum("AZN")] AZN, [XmlEnum("BAM")] BAM, [XmlEnum("BBD")] BBD,
        [XmlEnum("BDT")] BDT, [XmlEnum("BGN")] BGN, [XmlEnum("BHD")] BHD, [XmlEnum("BIF")] BIF, [XmlEnum("BMD")] BMD, [XmlEnum("BND")] BND,
        [XmlEnum("BOB")] BOB, [XmlEnum("BOV")] BOV, [XmlEnum("BRL")] BRL, [XmlEnum("BSD")] BSD, [XmlEnum("BTN")] BTN, [XmlEnum("BWP")] BWP,
        [XmlEnum("BYN")] BYN, [XmlEnum("BZD")] BZD, [XmlEnum("CAD")] CAD, [XmlEnum("CDF")] CDF, [XmlEnum("CHE")] CHE, [XmlEnum("CHF")] CHF,
        [XmlEnum("CHW")] CHW, [XmlEnum("CLF")] CLF, [XmlEnum("CLP")] CLP, [XmlEnum("CNY")] CNY, [XmlEnum("COP")] COP, [XmlEnum("COU")] COU,
        [XmlEnum("CRC")] CRC, [XmlEnum("CUC")] CUC, [XmlEnum("CUP")] CUP, [XmlEnum("CVE")] CVE, [XmlEnum("CZK")] CZK, [XmlEnum("DJF")] DJF,
        [XmlEnum("DKK")] DKK, [XmlEnum("DOP")] DOP, [XmlEnum("DZD")] DZD, [XmlEnum("EGP")] EGP, [XmlEnum("ERN")] ERN, [XmlEnum("ETB")] ETB,
        [XmlEnum("EUR")] EUR, [XmlEnum("FJD")] FJD, [XmlEnum("FKP")] FKP, [XmlEnum("GBP")] GBP, [XmlEnum("GEL")] GEL, [XmlEnum("GGP")] GGP,
        [XmlEnum("GHS")] GHS, [XmlEnum("GIP")] GIP, [XmlEnum("GMD")] GMD, [XmlEnum("GNF")] GNF, [XmlEnum("GTQ")] GTQ, [XmlEnum("GYD")] GYD,
        [XmlEnum("HKD")] HKD, [XmlEnum("HNL")] HNL, [XmlEnum("HRK")] HRK, [XmlEnum("HTG")] HTG, [XmlEnum("HUF")] HUF, [XmlEnum("IDR")] IDR,
        [XmlEnum("ILS")] ILS, [XmlEnum("IMP")] IMP, [XmlEnum("INR")] INR, [XmlEnum("IQD")] IQD, [XmlEnum("IRR")] IRR, [XmlEnum("ISK")] ISK,
        [XmlEnum("JEP")] JEP, [XmlEnum("JMD")] JMD, [XmlEnum("JOD")] JOD, [XmlEnum("JPY")] JPY, [XmlEnum("KES")] KES, [XmlEnum("KGS")] KGS,
        [XmlEnum("KHR")] KHR, [XmlEnum("KMF")] KMF, [XmlEnum("KPW")] KPW, [XmlEnum("KRW")] KRW, [XmlEnum("KWD")] KWD, [XmlEnum("KYD")] KYD,
        [XmlEnum("KZT")] KZT, [XmlEnum("LAK")] LAK, [XmlEnum("LBP")] LBP, [XmlEnum("LKR")] LKR, [XmlEnum("LRD")] LRD, [XmlEnum("LSL")] LSL,
        [XmlEnum("LYD")] LYD, [XmlEnum("MAD")] MAD, [XmlEnum("MDL")] MDL, [XmlEnum("MGA")] MGA, [XmlEnum("MKD")] MKD, [XmlEnum("MMK")] MMK,
        [XmlEnum("MNT")] MNT, [XmlEnum("MOP")] MOP, [XmlEnum("MRU")] MRU, [XmlEnum("MUR")] MUR, [XmlEnum("MVR")] MVR, [XmlEnum("MWK")] MWK,
        [XmlEnum("MXN")] MXN, [XmlEnum("MXV")] MXV, [XmlEnum("MYR")] MYR, [XmlEnum("MZN")] MZN, [XmlEnum("NAD")] NAD, [XmlEnum("NGN")] NGN,
        [XmlEnum("NIO")] NIO, [XmlEnum("NOK")] NOK, [XmlEnum("NPR")] NPR, [XmlEnum("NZD")] NZD, [XmlEnum("OMR")] OMR, [XmlEnum("PAB")] PAB,
        [XmlEnum("PEN")] PEN, [XmlEnum("PGK")] PGK, [XmlEnum("PHP")] PHP, [XmlEnum("PKR")] PKR, [XmlEnum("PLN")] PLN, [XmlEnum("PYG")] PYG,
        [XmlEnum("QAR")] QAR, [XmlEnum("RON")] RON, [XmlEnum("RSD")] RSD, [XmlEnum("RUB")] RUB, [XmlEnum("RWF")] RWF, [XmlEnum("SAR")] SAR,
        [XmlEnum("SBD")] SBD, [XmlEnum("SCR")] SCR, [XmlEnum("SDG")] SDG, [XmlEnum("SEK")] SEK, [XmlEnum("SGD")] SGD, [XmlEnum("SHP")] SHP,
        [XmlEnum("SLL")] SLL, [XmlEnum("SOS")] SOS, [XmlEnum("SRD")] SRD, [XmlEnum("SSP")] SSP, [XmlEnum("STN")] STN, [XmlEnum("SVC")] SVC,
        [XmlEnum("SYP")] SYP, [XmlEnum("SZL")] SZL, [XmlEnum("THB")] THB, [XmlEnum("TJS")] TJS, [XmlEnum("TMT")] TMT, [XmlEnum("TND")] TND,
        [XmlEnum("TOP")] TOP, [XmlEnum("TRY")] TRY, [XmlEnum("TTD")] TTD, [XmlEnum("TWD")] TWD, [XmlEnum("TZS")] TZS, [XmlEnum("UAH")] UAH,
        [XmlEnum("UGX")] UGX, [XmlEnum("USD")] USD, [XmlEnum("USN")] USN, [XmlEnum("UYI")] UYI, [XmlEnum("UYU")] UYU, [XmlEnum("UYW")] UYW,
        [XmlEnum("UZS")] UZS, [XmlEnum("VES")] VES, [XmlEnum("VND")] VND, [XmlEnum("VUV")] VUV, [XmlEnum("WST")] WST, [XmlEnum("XAF")] XAF,
        [XmlEnum("XAG")] XAG, [XmlEnum("XAU")] XAU, [XmlEnum("XBA")] XBA, [XmlEnum("XBB")] XBB, [XmlEnum("XBC")] XBC, [XmlEnum("XBD")] XBD,
        [XmlEnum("XCD")] XCD, [XmlEnum("XDR")] XDR, [XmlEnum("XOF")] XOF, [XmlEnum("XPD")] XPD, [XmlEnum("XPF")] XPF, [XmlEnum("XPT")] XPT,
        [XmlEnum("XSU")] XSU, [XmlEnum("XUA")] XUA, [XmlEnum("XXX")] XXX, [XmlEnum("YER")] YER, [XmlEnum("ZAR")] ZAR, [XmlEnum("ZMW")] ZMW,
        [XmlEnum("ZWL")] ZWL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Kody krajów członkowskich Unii Europejskiej")]
    public enum TKodyKrajowUe {
        [XmlEnum("AT")] AT,
        [XmlEnum("BE")] BE,
        [XmlEnum("BG")] BG,
        [XmlEnum("CY")] CY,
        [XmlEnum("CZ")] CZ,
        [XmlEnum("DK")] DK,
        [XmlEnum("EE")] EE,
        [XmlEnum("FI")] FI,
        [XmlEnum("FR")] FR,
        [XmlEnum("DE")] DE,
        [XmlEnum("EL")] EL,
        [XmlEnum("HR")] HR,
        [XmlEnum("HU")] HU,
        [XmlEnum("IE")] IE,
        [XmlEnum("IT")] IT,
        [XmlEnum("LV")] LV,
        [XmlEnum("LT")] LT,
        [XmlEnum("LU")] LU,
        [XmlEnum("MT")] MT,
        [XmlEnum("NL")] NL,
        [XmlEnum("PL")] PL,
        [XmlEnum("PT")] PT,
        [XmlEnum("RO")] RO,
        [XmlEnum("SK")] SK,
        [XmlEnum("SI")] SI,
        [XmlEnum("ES")] ES,
        [XmlEnum("SE")] SE,
        [XmlEnum("XI")] XI,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Stawka podatku")]
    public enum TStawkaPodatku {
        [XmlEnum("23")] Rate23,
        [XmlEnum("22")] Rate22,
        [XmlEnum("8")] Rate8,
        [XmlEnum("7")] Rate7,
        [XmlEnum("5")] Rate5,
        [XmlEnum("4")] Rate4,
        [XmlEnum("3")] Rate3,
        [XmlEnum("0 KR")] Rate0KR,
        [XmlEnum("0 WDT")] Rate0WDT,
        [XmlEnum("0 EX")] Rate0EX,
        [XmlEnum("zw")] ZW,
        [XmlEnum("oo")] OO,
        [XmlEnum("np I")] NP1,
        [XmlEnum("np II")] NP2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Typ skutku korekty w ewidencji")]
    public enum TTypKorekty {
        [XmlEnum("1")] [System.ComponentModel.Description("Korekta skutkująca w dacie ujęcia faktury pierwotnej")] Item1,
        [XmlEnum("2")] [System.ComponentModel.Description("Korekta skutkująca w dacie wystawienia faktury korygującej")] Item2,
        [XmlEnum("3")] [System.ComponentModel.Description("Korekta skutkująca w dacie innej, w tym gdy dla różnych pozycji faktury korygującej daty te są różne")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj faktury")]
    public enum TRodzajFaktury {
        [XmlEnum("VAT")] [System.ComponentModel.Description("Faktura podstawowa")] VAT,
        [XmlEnum("KOR")] [System.ComponentModel.Description("Faktura korygująca")] KOR,
        [XmlEnum("ZAL")] [System.ComponentModel.Description("Faktura dokumentująca otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz faktura wystawiona w związku z art. 106f ust. 4 ustawy (faktura zaliczkowa)")] ZAL,
        [XmlEnum("ROZ")] [System.ComponentModel.Description("Faktura wystawiona w związku z art. 106f ust. 3 ustawy")] ROZ,
        [XmlEnum("UPR")] [System.ComponentModel.Description("Faktura, o której mowa w art. 106e ust. 5 pkt 3 ustawy")] UPR,
        [XmlEnum("KOR_ZAL")] [System.ComponentModel.Description("Faktura korygująca fakturę dokumentującą otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz fakturę wystawioną w związku z art. 106f ust. 4 ustawy (faktura korygująca fakturę zaliczkową)")] KOR_ZAL,
        [XmlEnum("KOR_ROZ")] [System.ComponentModel.Description("Faktura korygująca fakturę wystawioną w związku z art. 106f ust. 3 ustawy")] KOR_ROZ,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj ładunku")]
    public enum TLadunek {
        [XmlEnum("1")] [System.ComponentModel.Description("Bańka")] Banka,
        [XmlEnum("2")] [System.ComponentModel.Description("Beczka")] Beczka,
        [XmlEnum("3")] [System.ComponentModel.Description("Butla")] Butla,
        [XmlEnum("4")] [System.ComponentModel.Description("Karton")] Karton,
        [XmlEnum("5")] [System.ComponentModel.Description("Kanister")] Kanister,
        [XmlEnum("6")] [System.ComponentModel.Description("Klatka")] Klatka,
        [XmlEnum("7")] [System.ComponentModel.Description("Kontener")] Kontener,
        [XmlEnum("8")] [System.ComponentModel.Description("Kosz/koszyk")] Koszyk,
        [XmlEnum("9")] [System.ComponentModel.Description("Łubianka")] Lubianka,
        [XmlEnum("10")] [System.ComponentModel.Description("Opakowanie zbiorcze")] Opakowanie_zbiorcze,
        [XmlEnum("11")] [System.ComponentModel.Description("Paczka")] Paczka,
        [XmlEnum("12")] [System.ComponentModel.Description("Pakiet")] Pakiet,
        [XmlEnum("13")] [System.ComponentModel.Description("Paleta")] Paleta,
        [XmlEnum("14")] [System.ComponentModel.Description("Pojemnik")] Pojemnik,
        [XmlEnum("15")] [System.ComponentModel.Description("Pojemnik do ładunków masowych stałych")] Pojemnik_na_ladunki_masowe_stale,
        [XmlEnum("16")] [System.ComponentModel.Description("Pojemnik do ładunków masowych w postaci płynnej")] Pojemnik_na_ladunki_masowe_plynne,
        [XmlEnum("17")] [System.ComponentModel.Description("Pudełko")] Pudelko,
        [XmlEnum("18")] [System.ComponentModel.Description("Puszka")] Puszka,
        [XmlEnum("19")] [System.ComponentModel.Description("Skrzynia")] Skrzynia,
        [XmlEnum("20")] [System.ComponentModel.Description("Worek")] Worek,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj transportu")]
    public enum TRodzajTransportu {
        [XmlEnum("1")] [System.ComponentModel.Description("Transport morski")] Item1,
        [XmlEnum("2")] [System.ComponentModel.Description("Transport kolejowy")] Item2,
        [XmlEnum("3")] [System.ComponentModel.Description("Transport drogowy")] Item3,
        [XmlEnum("4")] [System.ComponentModel.Description("Transport lotniczy")] Item4,
        [XmlEnum("5")] [System.ComponentModel.Description("Przesyłka pocztowa")] Item5,
        [XmlEnum("7")] [System.ComponentModel.Description("Stałe instalacje przesyłowe")] Item7,
        [XmlEnum("8")] [System.ComponentModel.Description("Żegluga śródlądowa")] Item8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rola podmiotu trzeciego")]
    public enum TRolaPodmiotu3 {
        [XmlEnum("1")] [System.ComponentModel.Description("Faktor")] Item1,
        [XmlEnum("2")] [System.ComponentModel.Description("Odbiorca")] Item2,
        [XmlEnum("3")] [System.ComponentModel.Description("Podmiot pierwotny")] Item3,
        [XmlEnum("4")] [System.ComponentModel.Description("Dodatkowy nabywca")] Item4,
        [XmlEnum("5")] [System.ComponentModel.Description("Wystawca faktury")] Item5,
        [XmlEnum("6")] [System.ComponentModel.Description("Dokonujący płatności")] Item6,
        [XmlEnum("7")] [System.ComponentModel.Description("Jednostka samorządu terytorialnego - wystawca")] Item7,
        [XmlEnum("8")] [System.ComponentModel.Description("Jednostka samorządu terytorialnego - odbiorca")] Item8,
        [XmlEnum("9")] [System.ComponentModel.Description("Członek grupy VAT - wystawca")] Item9,
        [XmlEnum("10")] [System.ComponentModel.Description("Członek grupy VAT - odbiorca")] Item10,
        [XmlEnum("11")] [System.ComponentModel.Description("Pracownik")] Item11,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rola podmiotu upoważnionego")]
    public enum TRolaPodmiotuUpowaznionego {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Status podatnika")]
    public enum TStatusInfoPodatnika {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury")]
    public enum TOznaczenieProcedury {
        [XmlEnum("WSTO_EE")] WSTO_EE,
        [XmlEnum("IED")] IED,
        [XmlEnum("TT_D")] TT_D,
        [XmlEnum("I_42")] I_42,
        [XmlEnum("I_63")] I_63,
        [XmlEnum("B_SPV")] B_SPV,
        [XmlEnum("B_SPV_DOSTAWA")] B_SPV_DOSTAWA,
        [XmlEnum("B_MPV_PROWIZJA")] B_MPV_PROWIZJA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury dla zamówienia")]
    public enum TOznaczenieProceduryZ {
        [XmlEnum("WSTO_EE")] WSTO_EE,
        [XmlEnum("IED")] IED,
        [XmlEnum("TT_D")] TT_D,
        [XmlEnum("I_42")] I_42,
        [XmlEnum("I_63")] I_63,
        [XmlEnum("B_SPV")] B_SPV,
        [XmlEnum("B_SPV_DOSTAWA")] B_SPV_DOSTAWA,
        [XmlEnum("B_MPV_PROWIZJA")] B_MPV_PROWIZJA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.ComponentModel.DescriptionAttribute("Rachunek własny banku")]
    public enum TRachunekWlasnyBanku {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public enum TNaglowekWariantFormularza {
        [XmlEnum("3")] Item3,
    }
}
