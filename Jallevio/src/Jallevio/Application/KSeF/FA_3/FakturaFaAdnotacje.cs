namespace Jallevio.Application.KSeF.FA_3;

/// <summary>
/// <para xml:lang="pl">Adnotacje</para>
/// </summary>
[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacje", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[System.ComponentModel.DesignerCategory("code")]
public class FakturaFaAdnotacje : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p16;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p17;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p18;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p18A;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaAdnotacjeZwolnienie _zwolnienie;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaAdnotacjeNoweSrodkiTransportu _noweSrodkiTransportu;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p23;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaAdnotacjePMarzy _pMarzy;

    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Key]
    public long Id
    {
        get
        {
            return _id;
        }
        set
        {
            if (!_id.Equals(value))
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("W przypadku dostawy towarów lub świadczenia usług, w odniesieniu do" +
    " których obowiązek podatkowy powstaje zgodnie z art. 19a ust. 5 pkt 1 lub art." +
    " 21 ust. 1 ustawy - wyrazy \"metoda kasowa\"; należy podać wartość \"1\", w przeciwnym" +
    " przypadku - wartość \"2\"")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("P_16", Order=0)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P16
    {
        get
        {
            return _p16;
        }
        set
        {
            if (!_p16.Equals(value))
            {
                _p16 = value;
                OnPropertyChanged(nameof(P16));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("W przypadku faktur, o których mowa w art. 106d ust. 1 ustawy - wyraz" +
    " \"samofakturowanie\"; należy podać wartość \"1\", w przeciwnym" +
    " przypadku - wartość \"2\"")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("P_17", Order=1)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P17
    {
        get
        {
            return _p17;
        }
        set
        {
            if (!_p17.Equals(value))
            {
                _p17 = value;
                OnPropertyChanged(nameof(P17));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("W przypadku dostawy towarów lub wykonania usługi, dla których obowiąza" +
    "nym do rozliczenia podatku od wartości dodanej lub podatku o podobnym charakte" +
    "rze jest nabywca towaru lub usługi - wyrazy" +
    " \"odwrotne obciążenie\"; należy podać wartość \"1\"" +
    ", w przeciwnym" +
    " przypadku - wartość \"2\"")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("P_18", Order=2)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P18
    {
        get
        {
            return _p18;
        }
        set
        {
            if (!_p18.Equals(value))
            {
                _p18 = value;
                OnPropertyChanged(nameof(P18));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("W przypadku faktur, w których kwota należności ogółem przekracza kwotę " +
    "15 000 zł lub jej równowartość wyrażoną w walucie obcej, obejmujących dokonaną" +
    " na rzecz podatnika dostawę towarów lub świadczenie usług, o których mowa w zał" +
    "ączniku nr 15 do ustawy - wyrazy" +
    " \"mechanizm podzielonej płatności\", przy czym do przeliczania na zł" +
    "ote kwot wyrażonych w walucie obcej stosuje się zasady przeliczania kwot stosow" +
    "ane w celu określenia podstawy opodatkowania; należy podać wartość \"1\", w przeciwnym przypadku - wa" +
    "rtość \"2\"")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("P_18A", Order=3)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P18A
    {
        get
        {
            return _p18A;
        }
        set
        {
            if (!_p18A.Equals(value))
            {
                _p18A = value;
                OnPropertyChanged(nameof(P18A));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("Zwolnienie", Order=4)]
    public FakturaFaAdnotacjeZwolnienie Zwolnienie
    {
        get
        {
            return _zwolnienie;
        }
        set
        {
            if (ReferenceEquals(_zwolnienie, value))
            {
                return;
            }

            if ((_zwolnienie is null || value is null || !_zwolnienie.Equals(value)))
            {
                _zwolnienie = value;
                OnPropertyChanged(nameof(Zwolnienie));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("NoweSrodkiTransportu", Order=5)]
    public FakturaFaAdnotacjeNoweSrodkiTransportu NoweSrodkiTransportu
    {
        get
        {
            return _noweSrodkiTransportu;
        }
        set
        {
            if (ReferenceEquals(_noweSrodkiTransportu, value))
            {
                return;
            }

            if ((_noweSrodkiTransportu is null || value is null || !_noweSrodkiTransportu.Equals(value)))
            {
                _noweSrodkiTransportu = value;
                OnPropertyChanged(nameof(NoweSrodkiTransportu));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("W przypadku faktur wystawianych w procedurze uproszczonej przez drug" +
    "iego w kolejności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c o" +
    "raz ust. 2 ustawy, zawierającej adnotację, o której mowa w art. 136 ust. 1 pkt" +
    " 1 ustawy i stwierdzenie, o którym mowa w art. 136 ust. 1 pkt 2 ustawy, należy podać wartość \"1\"" +
    ", w przeciwnym" +
    " przypadku - wartość \"2\"")]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("P_23", Order=6)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P23
    {
        get
        {
            return _p23;
        }
        set
        {
            if (!_p23.Equals(value))
            {
                _p23 = value;
                OnPropertyChanged(nameof(P23));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.Xml.Serialization.XmlElementAttribute("PMarzy", Order=7)]
    public FakturaFaAdnotacjePMarzy PMarzy
    {
        get
        {
            return _pMarzy;
        }
        set
        {
            if (ReferenceEquals(_pMarzy, value))
            {
                return;
            }

            if ((_pMarzy is null || value is null || !_pMarzy.Equals(value)))
            {
                _pMarzy = value;
                OnPropertyChanged(nameof(PMarzy));
            }
        }
    }
}
