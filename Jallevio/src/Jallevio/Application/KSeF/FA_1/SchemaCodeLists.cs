// Code lists of the FA(1) schema that the generated classes in this folder use.
namespace Jallevio.Application.KSeF.FA_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Typ skutku korekty w ewidencji")]
    public enum TTypKorekty {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Rola podmiotu upoważnionego")]
    public enum TRolaPodmiotuUpowaznionego {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Status podatnika")]
    public enum TStatusInfoPodatnika {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Rachunek własny banku")]
    public enum TRachunekWlasnyBanku {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TNaglowekWariantFormularza {
        [XmlEnum("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Typy form płatności")]
    public enum TFormaPlatnosci {
        [XmlEnum("1")] [System.ComponentModel.Description("Gotówka")] Item1,
        [XmlEnum("2")] [System.ComponentModel.Description("Karta")] Item2,
        [XmlEnum("3")] [System.ComponentModel.Description("Bon")] Item3,
        [XmlEnum("4")] [System.ComponentModel.Description("Czek")] Item4,
        [XmlEnum("5")] [System.ComponentModel.Description("Kredyt")] Item5,
        [XmlEnum("6")] [System.ComponentModel.Description("Przelew")] Item6,
        [XmlEnum("7")] [System.ComponentModel.Description("Mobilna")] Item7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DescriptionAttribute("Symbol wzoru formularza")]
    public enum TKodFormularza {
        [XmlEnum("FA")] Fa,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TProceduraFa {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TProceduraZamowienie {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TAdresZagranicznyKodKraju_2 {
        [XmlEnum("AD")] Ad, [XmlEnum("AE")] Ae, [XmlEnum("AF")] Af, [XmlEnum("AG")] Ag, [XmlEnum("AI")] Ai, [XmlEnum("AL")] Al,
        [XmlEnum("AM")] Am, [XmlEnum("AO")] Ao, [XmlEnum("AQ")] Aq, [XmlEnum("AR")] Ar, [XmlEnum("AS")] As, [XmlEnum("AT")] At,
        [XmlEnum("AU")] Au, [XmlEnum("AW")] Aw, [XmlEnum("AX")] Ax, [XmlEnum("AZ")] Az, [XmlEnum("BA")] Ba, [XmlEnum("BB")] Bb,
        [XmlEnum("BD")] Bd, [XmlEnum("BE")] Be, [XmlEnum("BF")] Bf, [XmlEnum("BG")] Bg, [XmlEnum("BH")] Bh, [XmlEnum("BI")] Bi,
        [XmlEnum("BJ")] Bj, [XmlEnum("BL")] Bl, [XmlEnum("BM")] Bm, [XmlEnum("BN")] Bn, [XmlEnum("BO")] Bo, [XmlEnum("BQ")] Bq,
        [XmlEnum("BR")] Br, [XmlEnum("BS")] Bs, [XmlEnum("BT")] Bt, [XmlEnum("BV")] Bv, [XmlEnum("BW")] Bw, [XmlEnum("BY")] By,
        [XmlEnum("BZ")] Bz, [XmlEnum("CA")] Ca, [XmlEnum("CC")] Cc, [XmlEnum("CD")] Cd, [XmlEnum("CF")] Cf, [XmlEnum("CG")] Cg,
        [XmlEnum("CH")] Ch, [XmlEnum("CI")] Ci, [XmlEnum("CK")] Ck, [XmlEnum("CL")] Cl, [XmlEnum("CM")] Cm, [XmlEnum("CN")] Cn,
        [XmlEnum("CO")] Co, [XmlEnum("CR")] Cr, [XmlEnum("CU")] Cu, [XmlEnum("CV")] Cv, [XmlEnum("CW")] Cw, [XmlEnum("CX")] Cx,
        [XmlEnum("CY")] Cy, [XmlEnum("CZ")] Cz, [XmlEnum("DE")] De, [XmlEnum("DJ")] Dj, [XmlEnum("DK")] Dk, [XmlEnum("DM")] Dm,
        [XmlEnum("DO")] Do, [XmlEnum("DZ")] Dz, [XmlEnum("EC")] Ec, [XmlEnum("EE")] Ee, [XmlEnum("EG")] Eg, [XmlEnum("EH")] Eh,
        [XmlEnum("ER")] Er, [XmlEnum("ES")] Es, [XmlEnum("ET")] Et, [XmlEnum("FI")] Fi, [XmlEnum("FJ")] Fj, [XmlEnum("FK")] Fk,
        [XmlEnum("FM")] Fm, [XmlEnum("FO")] Fo, [XmlEnum("FR")] Fr, [XmlEnum("GA")] Ga, [XmlEnum("GB")] Gb, [XmlEnum("GD")] Gd,
        [XmlEnum("GE")] Ge, [XmlEnum("GF")] Gf, [XmlEnum("GG")] Gg, [XmlEnum("GH")] Gh, [XmlEnum("GI")] Gi, [XmlEnum("GL")] Gl,
        [XmlEnum("GM")] Gm, [XmlEnum("GN")] Gn, [XmlEnum("GP")] Gp, [XmlEnum("GQ")] Gq, [XmlEnum("GR")] Gr, [XmlEnum("GS")] Gs,
        [XmlEnum("GT")] Gt, [XmlEnum("GU")] Gu, [XmlEnum("GW")] Gw, [XmlEnum("GY")] Gy, [XmlEnum("HK")] Hk, [XmlEnum("HM")] Hm,
        [XmlEnum("HN")] Hn, [XmlEnum("HR")] Hr, [XmlEnum("HT")] Ht, [XmlEnum("HU")] Hu, [XmlEnum("ID")] Id, [XmlEnum("IE")] Ie,
        [XmlEnum("IL")] Il, [XmlEnum("IM")] Im, [XmlEnum("IN")] In, [XmlEnum("IO")] Io, [XmlEnum("IQ")] Iq, [XmlEnum("IR")] Ir,
        [XmlEnum("IS")] Is, [XmlEnum("IT")] It, [XmlEnum("JE")] Je, [XmlEnum("JM")] Jm, [XmlEnum("JO")] Jo, [XmlEnum("JP")] Jp,
        [XmlEnum("KE")] Ke, [XmlEnum("KG")] Kg, [XmlEnum("KH")] Kh, [XmlEnum("KI")] Ki, [XmlEnum("KM")] Km, [XmlEnum("KN")] Kn,
        [XmlEnum("KP")] Kp, [XmlEnum("KR")] Kr, [XmlEnum("KW")] Kw, [XmlEnum("KY")] Ky, [XmlEnum("KZ")] Kz, [XmlEnum("LA")] La,
        [XmlEnum("LB")] Lb, [XmlEnum("LC")] Lc, [XmlEnum("LI")] Li, [XmlEnum("LK")] Lk, [XmlEnum("LR")] Lr, [XmlEnum("LS")] Ls,
        [XmlEnum("LT")] Lt, [XmlEnum("LU")] Lu, [XmlEnum("LV")] Lv, [XmlEnum("LY")] Ly, [XmlEnum("MA")] Ma, [XmlEnum("MC")] Mc,
        [XmlEnum("MD")] Md, [XmlEnum("ME")] Me, [XmlEnum("MF")] Mf, [XmlEnum("MG")] Mg, [XmlEnum("MH")] Mh, [XmlEnum("MK")] Mk,
        [XmlEnum("ML")] Ml, [XmlEnum("MM")] Mm, [XmlEnum("MN")] Mn, [XmlEnum("MO")] Mo, [XmlEnum("MP")] Mp, [XmlEnum("MQ")] Mq,
        [XmlEnum("MR")] Mr, [XmlEnum("MS")] Ms, [XmlEnum("MT")] Mt, [XmlEnum("MU")] Mu, [XmlEnum("MV")] Mv, [XmlEnum("MW")] Mw,
        [XmlEnum("MX")] Mx, [XmlEnum("MY")] My, [XmlEnum("MZ")] Mz, [XmlEnum("NA")] Na, [XmlEnum("NC")] Nc, [XmlEnum("NE")] Ne,
        [XmlEnum("NF")] Nf, [XmlEnum("NG")] Ng, [XmlEnum("NI")] Ni, [XmlEnum("NL")] Nl, [XmlEnum("NO")] No, [XmlEnum("NP")] Np,
        [XmlEnum("NR")] Nr, [XmlEnum("NU")] Nu, [XmlEnum("NZ")] Nz, [XmlEnum("OM")] Om, [XmlEnum("PA")] Pa, [XmlEnum("PE")] Pe,
        [XmlEnum("PF")] Pf, [XmlEnum("PG")] Pg, [XmlEnum("PH")] Ph, [XmlEnum("PK")] Pk, [XmlEnum("PM")] Pm, [XmlEnum("PN")] Pn,
        [XmlEnum("PR")] Pr, [XmlEnum("PS")] Ps, [XmlEnum("PT")] Pt, [XmlEnum("PW")] Pw, [XmlEnum("PY")] Py, [XmlEnum("QA")] Qa,
        [XmlEnum("RE")] Re, [XmlEnum("RO")] Ro, [XmlEnum("RS")] Rs, [XmlEnum("RU")] Ru, [XmlEnum("RW")] Rw, [XmlEnum("SA")] Sa,
        [XmlEnum("SB")] Sb, [XmlEnum("SC")] Sc, [XmlEnum("SD")] Sd, [XmlEnum("SE")] Se, [XmlEnum("SG")] Sg, [XmlEnum("SH")] Sh,
        [XmlEnum("SI")] Si, [XmlEnum("SJ")] Sj, [XmlEnum("SK")] Sk, [XmlEnum("SL")] Sl, [XmlEnum("SM")] Sm, [XmlEnum("SN")] Sn,
        [XmlEnum("SO")] So, [XmlEnum("SR")] Sr, [XmlEnum("SS")] Ss, [XmlEnum("ST")] St, [XmlEnum("SV")] Sv, [XmlEnum("SX")] Sx,
        [XmlEnum("SY")] Sy, [XmlEnum("SZ")] Sz, [XmlEnum("TC")] Tc, [XmlEnum("TD")] Td, [XmlEnum("TF")] Tf, [XmlEnum("TG")] Tg,
        [XmlEnum("TH")] Th, [XmlEnum("TJ")] Tj, [XmlEnum("TK")] Tk, [XmlEnum("TL")] Tl, [XmlEnum("TM")] Tm, [XmlEnum("TN")] Tn,
        [XmlEnum("TO")] To, [XmlEnum("TR")] Tr, [XmlEnum("TT")] Tt, [XmlEnum("TV")] Tv, [XmlEnum("TW")] Tw, [XmlEnum("TZ")] Tz,
        [XmlEnum("UA")] Ua, [XmlEnum("UG")] Ug, [XmlEnum("UM")] Um, [XmlEnum("US")] Us, [XmlEnum("UY")] Uy, [XmlEnum("UZ")] Uz,
        [XmlEnum("VA")] Va, [XmlEnum("VC")] Vc, [XmlEnum("VE")] Ve, [XmlEnum("VG")] Vg, [XmlEnum("VI")] Vi, [XmlEnum("VN")] Vn,
        [XmlEnum("VU")] Vu, [XmlEnum("WF")] Wf, [XmlEnum("WS")] Ws, [XmlEnum("YE")] Ye, [XmlEnum("YT")] Yt, [XmlEnum("ZA")] Za,
        [XmlEnum("ZM")] Zm, [XmlEnum("ZW")] Zw, [XmlEnum("XK")] Xk,
    }
}
