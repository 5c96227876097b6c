// Code lists of the FA(3) schema that the generated classes in this folder use.
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pojedyncze pole wyboru")]
    public enum TWybor1 {
        [XmlEnum("1")] _1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TWybor1_2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podwójne pole wyboru")]
    public enum TWybor12 {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Słownik krajów")]
    public enum TKodKraju {
        [XmlEnum("AD")] AD, [XmlEnum("AE")] AE, [XmlEnum("AF")] AF, [XmlEnum("AG")] AG, [XmlEnum("AI")] AI, [XmlEnum("AL")] AL,
        [XmlEnum("AM")] AM, [XmlEnum("AO")] AO, [XmlEnum("AQ")] AQ, [XmlEnum("AR")] AR, [XmlEnum("AS")] AS, [XmlEnum("AT")] AT,
        [XmlEnum("AU")] AU, [XmlEnum("AW")] AW, [XmlEnum("AX")] AX, [XmlEnum("AZ")] AZ, [XmlEnum("BA")] BA, [XmlEnum("BB")] BB,
        [XmlEnum("BD")] BD, [XmlEnum("BE")] BE, [XmlEnum("BF")] BF, [XmlEnum("BG")] BG, [XmlEnum("BH")] BH, [XmlEnum("BI")] BI,
        [XmlEnum("BJ")] BJ, [XmlEnum("BL")] BL, [XmlEnum("BM")] BM, [XmlEnum("BN")] BN, [XmlEnum("BO")] BO, [XmlEnum("BQ")] BQ,
        [XmlEnum("BR")] BR, [XmlEnum("BS")] BS, [XmlEnum("BT")] BT, [XmlEnum("BV")] BV, [XmlEnum("BW")] BW, [XmlEnum("BY")] BY,
        [XmlEnum("BZ")] BZ, [XmlEnum("CA")] CA, [XmlEnum("CC")] CC, [XmlEnum("CD")] CD, [XmlEnum("CF")] CF, [XmlEnum("CG")] CG,
        [XmlEnum("CH")] CH, [XmlEnum("CI")] CI, [XmlEnum("CK")] CK, [XmlEnum("CL")] CL, [XmlEnum("CM")] CM, [XmlEnum("CN")] CN,
        [XmlEnum("CO")] CO, [XmlEnum("CR")] CR, [XmlEnum("CU")] CU, [XmlEnum("CV")] CV, [XmlEnum("CW")] CW, [XmlEnum("CX")] CX,
        [XmlEnum("CY")] CY, [XmlEnum("CZ")] CZ, [XmlEnum("DE")] DE, [XmlEnum("DJ")] DJ, [XmlEnum("DK")] DK, [XmlEnum("DM")] DM,
        [XmlEnum("DO")] DO, [XmlEnum("DZ")] DZ, [XmlEnum("EC")] EC, [XmlEnum("EE")] EE, [XmlEnum("EG")] EG, [XmlEnum("EH")] EH,
        [XmlEnum("ER")] ER, [XmlEnum("ES")] ES, [XmlEnum("ET")] ET, [XmlEnum("FI")] FI, [XmlEnum("FJ")] FJ, [XmlEnum("FK")] FK,
        [XmlEnum("FM")] FM, [XmlEnum("FO")] FO, [XmlEnum("FR")] FR, [XmlEnum("GA")] GA, [XmlEnum("GB")] GB, [XmlEnum("GD")] GD,
        [XmlEnum("GE")] GE, [XmlEnum("GF")] GF, [XmlEnum("GG")] GG, [XmlEnum("GH")] GH, [XmlEnum("GI")] GI, [XmlEnum("GL")] GL,
        [XmlEnum("GM")] GM, [XmlEnum("GN")] GN, [XmlEnum("GP")] GP, [XmlEnum("GQ")] GQ, [XmlEnum("GR")] GR, [XmlEnum("GS")] GS,
        [XmlEnum("GT")] GT, [XmlEnum("GU")] GU, [XmlEnum("GW")] GW, [XmlEnum("GY")] GY, [XmlEnum("HK")] HK, [XmlEnum("HM")] HM,
        [XmlEnum("HN")] HN, [XmlEnum("HR")] HR, [XmlEnum("HT")] HT, [XmlEnum("HU")] HU, [XmlEnum("ID")] ID, [XmlEnum("IE")] IE,
        [XmlEnum("IL")] IL, [XmlEnum("IM")] IM, [XmlEnum("IN")] IN, [XmlEnum("IO")] IO, [XmlEnum("IQ")] IQ, [XmlEnum("IR")] IR,
        [XmlEnum("IS")] IS, [XmlEnum("IT")] IT, [XmlEnum("JE")] JE, [XmlEnum("JM")] JM, [XmlEnum("JO")] JO, [XmlEnum("JP")] JP,
        [XmlEnum("KE")] KE, [XmlEnum("KG")] KG, [XmlEnum("KH")] KH, [XmlEnum("KI")] KI, [XmlEnum("KM")] KM, [XmlEnum("KN")] KN,
        [XmlEnum("KP")] KP, [XmlEnum("KR")] KR, [XmlEnum("KW")] KW, [XmlEnum("KY")] KY, [XmlEnum("KZ")] KZ, [XmlEnum("LA")] LA,
        [XmlEnum("LB")] LB, [XmlEnum("LC")] LC, [XmlEnum("LI")] LI, [XmlEnum("LK")] LK, [XmlEnum("LR")] LR, [XmlEnum("LS")] LS,
        [XmlEnum("LT")] LT, [XmlEnum("LU")] LU, [XmlEnum("LV")] LV, [XmlEnum("LY")] LY, [XmlEnum("MA")] MA, [XmlEnum("MC")] MC,
        [XmlEnum("MD")] MD, [XmlEnum("ME")] ME, [XmlEnum("MF")] MF, [XmlEnum("MG")] MG, [XmlEnum("MH")] MH, [XmlEnum("MK")] MK,
        [XmlEnum("ML")] ML, [XmlEnum("MM")] MM, [XmlEnum("MN")] MN, [XmlEnum("MO")] MO, [XmlEnum("MP")] MP, [XmlEnum("MQ")] MQ,
        [XmlEnum("MR")] MR, [XmlEnum("MS")] MS, [XmlEnum("MT")] MT, [XmlEnum("MU")] MU, [XmlEnum("MV")] MV, [XmlEnum("MW")] MW,
        [XmlEnum("MX")] MX, [XmlEnum("MY")] MY, [XmlEnum("MZ")] MZ, [XmlEnum("NA")] NA, [XmlEnum("NC")] NC, [XmlEnum("NE")] NE,
        [XmlEnum("NF")] NF, [XmlEnum("NG")] NG, [XmlEnum("NI")] NI, [XmlEnum("NL")] NL, [XmlEnum("NO")] NO, [XmlEnum("NP")] NP,
        [XmlEnum("NR")] NR, [XmlEnum("NU")] NU, [XmlEnum("NZ")] NZ, [XmlEnum("OM")] OM, [XmlEnum("PA")] PA, [XmlEnum("PE")] PE,
        [XmlEnum("PF")] PF, [XmlEnum("PG")] PG, [XmlEnum("PH")] PH, [XmlEnum("PK")] PK, [XmlEnum("PL")] PL, [XmlEnum("PM")] PM,
        [XmlEnum("PN")] PN, [XmlEnum("PR")] PR, [XmlEnum("PS")] PS, [XmlEnum("PT")] PT, [XmlEnum("PW")] PW, [XmlEnum("PY")] PY,
        [XmlEnum("QA")] QA, [XmlEnum("RE")] RE, [XmlEnum("RO")] RO, [XmlEnum("RS")] RS, [XmlEnum("RU")] RU, [XmlEnum("RW")] RW,
        [XmlEnum("SA")] SA, [XmlEnum("SB")] SB, [XmlEnum("SC")] SC, [XmlEnum("SD")] SD, [XmlEnum("SE")] SE, [XmlEnum("SG")] SG,
        [XmlEnum("SH")] SH, [XmlEnum("SI")] SI, [XmlEnum("SJ")] SJ, [XmlEnum("SK")] SK, [XmlEnum("SL")] SL, [XmlEnum("SM")] SM,
        [XmlEnum("SN")] SN, [XmlEnum("SO")] SO, [XmlEnum("SR")] SR, [XmlEnum("SS")] SS, [XmlEnum("ST")] ST, [XmlEnum("SV")] SV,
        [XmlEnum("SX")] SX, [XmlEnum("SY")] SY, [XmlEnum("SZ")] SZ, [XmlEnum("TC")] TC, [XmlEnum("TD")] TD, [XmlEnum("TF")] TF,
        [XmlEnum("TG")] TG, [XmlEnum("TH")] TH, [XmlEnum("TJ")] TJ, [XmlEnum("TK")] TK, [XmlEnum("TL")] TL, [XmlEnum("TM")] TM,
        [XmlEnum("TN")] TN, [XmlEnum("TO")] TO, [XmlEnum("TR")] TR, [XmlEnum("TT")] TT, [XmlEnum("TV")] TV, [XmlEnum("TW")] TW,
        [XmlEnum("TZ")] TZ, [XmlEnum("UA")] UA, [XmlEnum("UG")] UG, [XmlEnum("UM")] UM, [XmlEnum("US")] US, [XmlEnum("UY")] UY,
        [XmlEnum("UZ")] UZ, [XmlEnum("VA")] VA, [XmlEnum("VC")] VC, [XmlEnum("VE")] VE, [XmlEnum("VG")] VG, [XmlEnum("VI")] VI,
        [XmlEnum("VN")] VN, [XmlEnum("VU")] VU, [XmlEnum("WF")] WF, [XmlEnum("WS")] WS, [XmlEnum("YE")] YE, [XmlEnum("YT")] YT,
        [XmlEnum("ZA")] ZA, [XmlEnum("ZM")] ZM, [XmlEnum("ZW")] ZW, [XmlEnum("XK")] XK,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public enum TAdresZagranicznyKodKraju {
        [XmlEnum("AD")] AD, [XmlEnum("AE")] AE, [XmlEnum("AF")] AF, [XmlEnum("AG")] AG, [XmlEnum("AI")] AI, [XmlEnum("AL")] AL,
        [XmlEnum("AM")] AM, [XmlEnum("AO")] AO, [XmlEnum("AQ")] AQ, [XmlEnum("AR")] AR, [XmlEnum("AS")] AS, [XmlEnum("AT")] AT,
        [XmlEnum("AU")] AU, [XmlEnum("AW")] AW, [XmlEnum("AX")] AX, [XmlEnum("AZ")] AZ, [XmlEnum("BA")] BA, [XmlEnum("BB")] BB,
        [XmlEnum("BD")] BD, [XmlEnum("BE")] BE, [XmlEnum("BF")] BF, [XmlEnum("BG")] BG, [XmlEnum("BH")] BH, [XmlEnum("BI")] BI,
        [XmlEnum("BJ")] BJ, [XmlEnum("BL")] BL, [XmlEnum("BM")] BM, [XmlEnum("BN")] BN, [XmlEnum("BO")] BO, [XmlEnum("BQ")] BQ,
        [XmlEnum("BR")] BR, [XmlEnum("BS")] BS, [XmlEnum("BT")] BT, [XmlEnum("BV")] BV, [XmlEnum("BW")] BW, [XmlEnum("BY")] BY,
        [XmlEnum("BZ")] BZ, [XmlEnum("CA")] CA, [XmlEnum("CC")] CC, [XmlEnum("CD")] CD, [XmlEnum("CF")] CF, [XmlEnum("CG")] CG,
        [XmlEnum("CH")] CH, [XmlEnum("CI")] CI, [XmlEnum("CK")] CK, [XmlEnum("CL")] CL, [XmlEnum("CM")] CM, [XmlEnum("CN")] CN,
        [XmlEnum("CO")] CO, [XmlEnum("CR")] CR, [XmlEnum("CU")] CU, [XmlEnum("CV")] CV, [XmlEnum("CW")] CW, [XmlEnum("CX")] CX,
        [XmlEnum("CY")] CY, [XmlEnum("CZ")] CZ, [XmlEnum("DE")] DE, [XmlEnum("DJ")] DJ, [XmlEnum("DK")] DK, [XmlEnum("DM")] DM,
        [XmlEnum("DO")] DO, [XmlEnum("DZ")] DZ, [XmlEnum("EC")] EC, [XmlEnum("EE")] EE, [XmlEnum("EG")] EG, [XmlEnum("EH")] EH,
        [XmlEnum("ER")] ER, [XmlEnum("ES")] ES, [XmlEnum("ET")] ET, [XmlEnum("FI")] FI, [XmlEnum("FJ")] FJ, [XmlEnum("FK")] FK,
        [XmlEnum("FM")] FM, [XmlEnum("FO")] FO, [XmlEnum("FR")] FR, [XmlEnum("GA")] GA, [XmlEnum("GB")] GB, [XmlEnum("GD")] GD,
        [XmlEnum("GE")] GE, [XmlEnum("GF")] GF, [XmlEnum("GG")] GG, [XmlEnum("GH")] GH, [XmlEnum("GI")] GI, [XmlEnum("GL")] GL,
        [XmlEnum("GM")] GM, [XmlEnum("GN")] GN, [XmlEnum("GP")] GP, [XmlEnum("GQ")] GQ, [XmlEnum("GR")] GR, [XmlEnum("GS")] GS,
        [XmlEnum("GT")] GT, [XmlEnum("GU")] GU, [XmlEnum("GW")] GW, [XmlEnum("GY")] GY, [XmlEnum("HK")] HK, [XmlEnum("HM")] HM,
        [XmlEnum("HN")] HN, [XmlEnum("HR")] HR, [XmlEnum("HT")] HT, [XmlEnum("HU")] HU, [XmlEnum("ID")] ID, [XmlEnum("IE")] IE,
        [XmlEnum("IL")] IL, [XmlEnum("IM")] IM, [XmlEnum("IN")] IN, [XmlEnum("IO")] IO, [XmlEnum("IQ")] IQ, [XmlEnum("IR")] IR,
        [XmlEnum("IS")] IS, [XmlEnum("IT")] IT, [XmlEnum("JE")] JE, [XmlEnum("JM")] JM, [XmlEnum("JO")] JO, [XmlEnum("JP")] JP,
        [XmlEnum("KE")] KE, [XmlEnum("KG")] KG, [XmlEnum("KH")] KH, [XmlEnum("KI")] KI, [XmlEnum("KM")] KM, [XmlEnum("KN")] KN,
        [XmlEnum("KP")] KP, [XmlEnum("KR")] KR, [XmlEnum("KW")] KW, [XmlEnum("KY")] KY, [XmlEnum("KZ")] KZ, [XmlEnum("LA")] LA,
        [XmlEnum("LB")] LB, [XmlEnum("LC")] LC, [XmlEnum("LI")] LI, [XmlEnum("LK")] LK, [XmlEnum("LR")] LR, [XmlEnum("LS")] LS,
        [XmlEnum("LT")] LT, [XmlEnum("LU")] LU, [XmlEnum("LV")] LV, [XmlEnum("LY")] LY, [XmlEnum("MA")] MA, [XmlEnum("MC")] MC,
        [XmlEnum("MD")] MD, [XmlEnum("ME")] ME, [XmlEnum("MF")] MF, [XmlEnum("MG")] MG, [XmlEnum("MH")] MH, [XmlEnum("MK")] MK,
        [XmlEnum("ML")] ML, [XmlEnum("MM")] MM, [XmlEnum("MN")] MN, [XmlEnum("MO")] MO, [XmlEnum("MP")] MP, [XmlEnum("MQ")] MQ,
        [XmlEnum("MR")] MR, [XmlEnum("MS")] MS, [XmlEnum("MT")] MT, [XmlEnum("MU")] MU, [XmlEnum("MV")] MV, [XmlEnum("MW")] MW,
        [XmlEnum("MX")] MX, [XmlEnum("MY")] MY, [XmlEnum("MZ")] MZ, [XmlEnum("NA")] NA, [XmlEnum("NC")] NC, [XmlEnum("NE")] NE,
        [XmlEnum("NF")] NF, [XmlEnum("NG")] NG, [XmlEnum("NI")] NI, [XmlEnum("NL")] NL, [XmlEnum("NO")] NO, [XmlEnum("NP")] NP,
        [XmlEnum("NR")] NR, [XmlEnum("NU")] NU, [XmlEnum("NZ")] NZ, [XmlEnum("OM")] OM, [XmlEnum("PA")] PA, [XmlEnum("PE")] PE,
        [XmlEnum("PF")] PF, [XmlEnum("PG")] PG, [XmlEnum("PH")] PH, [XmlEnum("PK")] PK, [XmlEnum("PM")] PM, [XmlEnum("PN")] PN,
        [XmlEnum("PR")] PR, [XmlEnum("PS")] PS, [XmlEnum("PT")] PT, [XmlEnum("PW")] PW, [XmlEnum("PY")] PY, [XmlEnum("QA")] QA,
        [XmlEnum("RE")] RE, [XmlEnum("RO")] RO, [XmlEnum("RS")] RS, [XmlEnum("RU")] RU, [XmlEnum("RW")] RW, [XmlEnum("SA")] SA,
        [XmlEnum("SB")] SB, [XmlEnum("SC")] SC, [XmlEnum("SD")] SD, [XmlEnum("SE")] SE, [XmlEnum("SG")] SG, [XmlEnum("SH")] SH,
        [XmlEnum("SI")] SI, [XmlEnum("SJ")] SJ, [XmlEnum("SK")] SK, [XmlEnum("SL")] SL, [XmlEnum("SM")] SM, [XmlEnum("SN")] SN,
        [XmlEnum("SO")] SO, [XmlEnum("SR")] SR, [XmlEnum("SS")] SS, [XmlEnum("ST")] ST, [XmlEnum("SV")] SV, [XmlEnum("SX")] SX,
        [XmlEnum("SY")] SY, [XmlEnum("SZ")] SZ, [XmlEnum("TC")] TC, [XmlEnum("TD")] TD, [XmlEnum("TF")] TF, [XmlEnum("TG")] TG,
        [XmlEnum("TH")] TH, [XmlEnum("TJ")] TJ, [XmlEnum("TK")] TK, [XmlEnum("TL")] TL, [XmlEnum("TM")] TM, [XmlEnum("TN")] TN,
        [XmlEnum("TO")] TO, [XmlEnum("TR")] TR, [XmlEnum("TT")] TT, [XmlEnum("TV")] TV, [XmlEnum("TW")] TW, [XmlEnum("TZ")] TZ,
        [XmlEnum("UA")] UA, [XmlEnum("UG")] UG, [XmlEnum("UM")] UM, [XmlEnum("US")] US, [XmlEnum("UY")] UY, [XmlEnum("UZ")] UZ,
        [XmlEnum("VA")] VA, [XmlEnum("VC")] VC, [XmlEnum("VE")] VE, [XmlEnum("VG")] VG, [XmlEnum("VI")] VI, [XmlEnum("VN")] VN,
        [XmlEnum("VU")] VU, [XmlEnum("WF")] WF, [XmlEnum("WS")] WS, [XmlEnum("YE")] YE, [XmlEnum("YT")] YT, [XmlEnum("ZA")] ZA,
        [XmlEnum("ZM")] ZM, [XmlEnum("ZW")] ZW, [XmlEnum("XK")] XK,
    }
}
