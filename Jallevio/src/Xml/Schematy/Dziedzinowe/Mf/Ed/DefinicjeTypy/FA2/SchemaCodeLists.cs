// Code lists of the FA(2) schema that the generated classes in this folder use.
namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA2
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pojedyncze pole wyboru")]
    public enum TWybor1 {
        [XmlEnum("1")] Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TWybor1_2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podwójne pole wyboru")]
    public enum TWybor12 {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Słownik krajów")]
    public enum TKodKraju {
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
        [XmlEnum("PF")] Pf, [XmlEnum("PG")] Pg, [XmlEnum("PH")] Ph, [XmlEnum("PK")] Pk, [XmlEnum("PL")] Pl, [XmlEnum("PM")] Pm,
        [XmlEnum("PN")] Pn, [XmlEnum("PR")] Pr, [XmlEnum("PS")] Ps, [XmlEnum("PT")] Pt, [XmlEnum("PW")] Pw, [XmlEnum("PY")] Py,
        [XmlEnum("QA")] Qa, [XmlEnum("RE")] Re, [XmlEnum("RO")] Ro, [XmlEnum("RS")] Rs, [XmlEnum("RU")] Ru, [XmlEnum("RW")] Rw,
        [XmlEnum("SA")] Sa, [XmlEnum("SB")] Sb, [XmlEnum("SC")] Sc, [XmlEnum("SD")] Sd, [XmlEnum("SE")] Se, [XmlEnum("SG")] Sg,
        [XmlEnum("SH")] Sh, [XmlEnum("SI")] Si, [XmlEnum("SJ")] Sj, [XmlEnum("SK")] Sk, [XmlEnum("SL")] Sl, [XmlEnum("SM")] Sm,
        [XmlEnum("SN")] Sn, [XmlEnum("SO")] So, [XmlEnum("SR")] Sr, [XmlEnum("SS")] Ss, [XmlEnum("ST")] St, [XmlEnum("SV")] Sv,
        [XmlEnum("SX")] Sx, [XmlEnum("SY")] Sy, [XmlEnum("SZ")] Sz, [XmlEnum("TC")] Tc, [XmlEnum("TD")] Td, [XmlEnum("TF")] Tf,
        [XmlEnum("TG")] Tg, [XmlEnum("TH")] Th, [XmlEnum("TJ")] Tj, [XmlEnum("TK")] Tk, [XmlEnum("TL")] Tl, [XmlEnum("TM")] Tm,
        [XmlEnum("TN")] Tn, [XmlEnum("TO")] To, [XmlEnum("TR")] Tr, [XmlEnum("TT")] Tt, [XmlEnum("TV")] Tv, [XmlEnum("TW")] Tw,
        [XmlEnum("TZ")] Tz, [XmlEnum("UA")] Ua, [XmlEnum("UG")] Ug, [XmlEnum("UM")] Um, [XmlEnum("US")] Us, [XmlEnum("UY")] Uy,
        [XmlEnum("UZ")] Uz, [XmlEnum("VA")] Va, [XmlEnum("VC")] Vc, [XmlEnum("VE")] Ve, [XmlEnum("VG")] Vg, [XmlEnum("VI")] Vi,
        [XmlEnum("VN")] Vn, [XmlEnum("VU")] Vu, [XmlEnum("WF")] Wf, [XmlEnum("WS")] Ws, [XmlEnum("YE")] Ye, [XmlEnum("YT")] Yt,
        [XmlEnum("ZA")] Za, [XmlEnum("ZM")] Zm, [XmlEnum("ZW")] Zw, [XmlEnum("XK")] Xk,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public enum TAdresZagranicznyKodKraju {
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
