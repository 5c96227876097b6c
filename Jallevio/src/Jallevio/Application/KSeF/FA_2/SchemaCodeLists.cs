// Code lists of the FA(2) schema that the generated classes in this folder use.
namespace Jallevio.Application.KSeF.FA_2
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Słownik kodów walut")]
    public enum TKodWaluty {
        [XmlEnum("AED")] Aed, [XmlEnum("AFN")] Afn, [XmlEnum("ALL")] All, [XmlEnum("AMD")] Amd, [XmlEnum("ANG")] Ang, [XmlEnum("AOA")] Aoa,
        [XmlEnum("ARS")] Ars, [XmlEnum("AUD")] Aud, [XmlEnum("AWG")] Awg, [XmlEnum("AZN")] Azn, [XmlEnum("BAM")] Bam, [XmlEnum("BBD")] Bbd,
        [XmlEnum("BDT")] Bdt, [XmlEnum("BGN")] Bgn, [XmlEnum("BHD")] Bhd, [XmlEnum("BIF")] Bif, [XmlEnum("BMD")] Bmd, [XmlEnum("BND")] Bnd,
        [XmlEnum("BOB")] Bob, [XmlEnum("BOV")] Bov, [XmlEnum("BRL")] Brl, [XmlEnum("BSD")] Bsd, [XmlEnum("BTN")] Btn, [XmlEnum("BWP")] Bwp,
        [XmlEnum("BYN")] Byn, [XmlEnum("BZD")] Bzd, [XmlEnum("CAD")] Cad, [XmlEnum("CDF")] Cdf, [XmlEnum("CHE")] Che, [XmlEnum("CHF")] Chf,
        [XmlEnum("CHW")] Chw, [XmlEnum("CLF")] Clf, [XmlEnum("CLP")] Clp, [XmlEnum("CNY")] Cny, [XmlEnum("COP")] Cop, [XmlEnum("COU")] Cou,
        [XmlEnum("CRC")] Crc, [XmlEnum("CUC")] Cuc, [XmlEnum("CUP")] Cup, [XmlEnum("CVE")] Cve, [XmlEnum("CZK")] Czk, [XmlEnum("DJF")] Djf,
        [XmlEnum("DKK")] Dkk, [XmlEnum("DOP")] Dop, [XmlEnum("DZD")] Dzd, [XmlEnum("EGP")] Egp, [XmlEnum("ERN")] Ern, [XmlEnum("ETB")] Etb,
        [XmlEnum("EUR")] Eur, [XmlEnum("FJD")] Fjd, [XmlEnum("FKP")] Fkp, [XmlEnum("GBP")] Gbp, [XmlEnum("GEL")] Gel, [XmlEnum("GGP")] Ggp,
        [XmlEnum("GHS")] Ghs, [XmlEnum("GIP")] Gip, [XmlEnum("GMD")] Gmd, [XmlEnum("GNF")] Gnf, [XmlEnum("GTQ")] Gtq, [XmlEnum("GYD")] Gyd,
        [XmlEnum("HKD")] Hkd, [XmlEnum("HNL")] Hnl, [XmlEnum("HRK")] Hrk, [XmlEnum("HTG")] Htg, [XmlEnum("HUF")] Huf, [XmlEnum("IDR")] Idr,
        [XmlEnum("ILS")] Ils, [XmlEnum("IMP")] Imp, [XmlEnum("INR")] Inr, [XmlEnum("IQD")] Iqd, [XmlEnum("IRR")] Irr, [XmlEnum("ISK")] Isk,
        [XmlEnum("JEP")] Jep, [XmlEnum("JMD")] Jmd, [XmlEnum("JOD")] Jod, [XmlEnum("JPY")] Jpy, [XmlEnum("KES")] Kes, [XmlEnum("KGS")] Kgs,
        [XmlEnum("KHR")] Khr, [XmlEnum("KMF")] Kmf, [XmlEnum("KPW")] Kpw, [XmlEnum("KRW")] Krw, [XmlEnum("KWD")] Kwd, [XmlEnum("KYD")] Kyd,
        [XmlEnum("KZT")] Kzt, [XmlEnum("LAK")] Lak, [XmlEnum("LBP")] Lbp, [XmlEnum("LKR")] Lkr, [XmlEnum("LRD")] Lrd, [XmlEnum("LSL")] Lsl,
        [XmlEnum("LYD")] Lyd, [XmlEnum("MAD")] Mad, [XmlEnum("MDL")] Mdl, [XmlEnum("MGA")] Mga, [XmlEnum("MKD")] Mkd, [XmlEnum("MMK")] Mmk,
        [XmlEnum("MNT")] Mnt, [XmlEnum("MOP")] Mop, [XmlEnum("MRU")] Mru, [XmlEnum("MUR")] Mur, [XmlEnum("MVR")] Mvr, [XmlEnum("MWK")] Mwk,
        [XmlEnum("MXN")] Mxn, [XmlEnum("MXV")] Mxv, [XmlEnum("MYR")] Myr, [XmlEnum("MZN")] Mzn, [XmlEnum("NAD")] Nad, [XmlEnum("NGN")] Ngn,
        [XmlEnum("NIO")] Nio, [XmlEnum("NOK")] Nok, [XmlEnum("NPR")] Npr, [XmlEnum("NZD")] Nzd, [XmlEnum("OMR")] Omr, [XmlEnum("PAB")] Pab,
        [XmlEnum("PEN")] Pen, [XmlEnum("PGK")] Pgk, [XmlEnum("PHP")] Php, [XmlEnum("PKR")] Pkr, [XmlEnum("PLN")] Pln, [XmlEnum("PYG")] Pyg,
        [XmlEnum("QAR")] Qar, [XmlEnum("RON")] Ron, [XmlEnum("RSD")] Rsd, [XmlEnum("RUB")] Rub, [XmlEnum("RWF")] Rwf, [XmlEnum("SAR")] Sar,
        [XmlEnum("SBD")] Sbd, [XmlEnum("SCR")] Scr, [XmlEnum("SDG")] Sdg, [XmlEnum("SEK")] Sek, [XmlEnum("SGD")] Sgd, [XmlEnum("SHP")] Shp,
        [XmlEnum("SLL")] Sll, [XmlEnum("SOS")] Sos, [XmlEnum("SRD")] Srd, [XmlEnum("SSP")] Ssp, [XmlEnum("STN")] Stn, [XmlEnum("SVC")] Svc,
        [XmlEnum("SYP")] Syp, [XmlEnum("SZL")] Szl, [XmlEnum("THB")] Thb, [XmlEnum("TJS")] Tjs, [XmlEnum("TMT")] Tmt, [XmlEnum("TND")] Tnd,
        [XmlEnum("TOP")] Top, [XmlEnum("TRY")] Try, [XmlEnum("TTD")] Ttd, [XmlEnum("TWD")] Twd, [XmlEnum("TZS")] Tzs, [XmlEnum("UAH")] Uah,
        [XmlEnum("UGX")] Ugx, [XmlEnum("USD")] Usd, [XmlEnum("USN")] Usn, [XmlEnum("UYI")] Uyi, [XmlEnum("UYU")] Uyu, [XmlEnum("UYW")] Uyw,
        [XmlEnum("UZS")] Uzs, [XmlEnum("VES")] Ves, [XmlEnum("VND")] Vnd, [XmlEnum("VUV")] Vuv, [XmlEnum("WST")] Wst, [XmlEnum("XAF")] Xaf,
        [XmlEnum("XAG")] Xag, [XmlEnum("XAU")] Xau, [XmlEnum("XBA")] Xba, [XmlEnum("XBB")] Xbb, [XmlEnum("XBC")] Xbc, [XmlEnum("XBD")] Xbd,
        [XmlEnum("XCD")] Xcd, [XmlEnum("XDR")] Xdr, [XmlEnum("XOF")] Xof, [XmlEnum("XPD")] Xpd, [XmlEnum("XPF")] Xpf, [XmlEnum("XPT")] Xpt,
        [XmlEnum("XSU")] Xsu, [XmlEnum("XUA")] Xua, [XmlEnum("XXX")] Xxx, [XmlEnum("YER")] Yer, [XmlEnum("ZAR")] Zar, [XmlEnum("ZMW")] Zmw,
        [XmlEnum("ZWL")] Zwl,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Kody krajów członkowskich Unii Europejskiej")]
    public enum TKodyKrajowUe {
        [XmlEnum("AT")] At,
        [XmlEnum("BE")] Be,
        [XmlEnum("BG")] Bg,
        [XmlEnum("CY")] Cy,
        [XmlEnum("CZ")] Cz,
        [XmlEnum("DK")] Dk,
        [XmlEnum("EE")] Ee,
        [XmlEnum("FI")] Fi,
        [XmlEnum("FR")] Fr,
        [XmlEnum("DE")] De,
        [XmlEnum("EL")] El,
        [XmlEnum("HR")] Hr,
        [XmlEnum("HU")] Hu,
        [XmlEnum("IE")] Ie,
        [XmlEnum("IT")] It,
        [XmlEnum("LV")] Lv,
        [XmlEnum("LT")] Lt,
        [XmlEnum("LU")] Lu,
        [XmlEnum("MT")] Mt,
        [XmlEnum("NL")] Nl,
        [XmlEnum("PL")] Pl,
        [XmlEnum("PT")] Pt,
        [XmlEnum("RO")] Ro,
        [XmlEnum("SK")] Sk,
        [XmlEnum("SI")] Si,
        [XmlEnum("ES")] Es,
        [XmlEnum("SE")] Se,
        [XmlEnum("XI")] Xi,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Stawka podatku")]
    public enum TStawkaPodatku {
        [XmlEnum("23")] Item23,
        [XmlEnum("22")] Item22,
        [XmlEnum("8")] Item8,
        [XmlEnum("7")] Item7,
        [XmlEnum("5")] Item5,
        [XmlEnum("4")] Item4,
        [XmlEnum("3")] Item3,
        [XmlEnum("0")] Item0,
        [XmlEnum("zw")] Zw,
        [XmlEnum("oo")] Oo,
        [XmlEnum("np")] Np,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Typ skutku korekty w ewidencji")]
    public enum TTypKorekty {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj faktury")]
    public enum TRodzajFaktury {
        [XmlEnum("VAT")] Vat,
        [XmlEnum("KOR")] Kor,
        [XmlEnum("ZAL")] Zal,
        [XmlEnum("ROZ")] Roz,
        [XmlEnum("UPR")] Upr,
        [XmlEnum("KOR_ZAL")] KorZal,
        [XmlEnum("KOR_ROZ")] KorRoz,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj ładunku")]
    public enum TLadunek {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7,
        [XmlEnum("8")] Item8,
        [XmlEnum("9")] Item9,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16,
        [XmlEnum("17")] Item17,
        [XmlEnum("18")] Item18,
        [XmlEnum("19")] Item19,
        [XmlEnum("20")] Item20,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rodzaj transportu")]
    public enum TRodzajTransportu {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("7")] Item7,
        [XmlEnum("8")] Item8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rola podmiotu trzeciego")]
    public enum TRolaPodmiotu3 {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7,
        [XmlEnum("8")] Item8,
        [XmlEnum("9")] Item9,
        [XmlEnum("10")] Item10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rola podmiotu upoważnionego")]
    public enum TRolaPodmiotuUpowaznionego {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Status podatnika")]
    public enum TStatusInfoPodatnika {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury")]
    public enum TOznaczenieProcedury {
        [XmlEnum("WSTO_EE")] WstoEe,
        [XmlEnum("IED")] Ied,
        [XmlEnum("TT_D")] TtD,
        [XmlEnum("I_42")] I42,
        [XmlEnum("I_63")] I63,
        [XmlEnum("B_SPV")] BSpv,
        [XmlEnum("B_SPV_DOSTAWA")] BSpvDostawa,
        [XmlEnum("B_MPV_PROWIZJA")] BMpvProwizja,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury dla zamówienia")]
    public enum TOznaczenieProceduryZ {
        [XmlEnum("WSTO_EE")] WstoEe,
        [XmlEnum("IED")] Ied,
        [XmlEnum("TT_D")] TtD,
        [XmlEnum("I_42")] I42,
        [XmlEnum("I_63")] I63,
        [XmlEnum("B_SPV")] BSpv,
        [XmlEnum("B_SPV_DOSTAWA")] BSpvDostawa,
        [XmlEnum("B_MPV_PROWIZJA")] BMpvProwizja,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Rachunek własny banku")]
    public enum TRachunekWlasnyBanku {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TNaglowekWariantFormularza {
        [XmlEnum("2")] Item2,
    }
}
