namespace Jallevio.Application.KSeF.FA_3;

/// <summary>
/// <para xml:lang="pl">Informacja, że dostawa dotyczy nowych środków transportu oraz wykaz nowych środków transportu</para>
/// </summary>
[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacjeNoweSrodkiTransportu", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
[System.ComponentModel.DesignerCategory("code")]
public class FakturaFaAdnotacjeNoweSrodkiTransportu : System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _p22;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 _p425;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> _nowySrodekTransportu;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 _p22N;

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
    [System.ComponentModel.Description("Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlElementAttribute("P_22", typeof(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1), Order=0)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 P22Value
    {
        get
        {
            return this._p22;
        }
        set
        {
            if (!_p22.Equals(value))
            {
                _p22 = value;
                OnPropertyChanged(nameof(P22Value));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P22ValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? P22
    {
        get
        {
            if (P22ValueSpecified)
            {
                return P22Value;
            }

            return default;
        }
        set
        {
            if (!P22Value.Equals(value.GetValueOrDefault()) || !P22ValueSpecified.Equals(value.HasValue))
            {
                P22Value = value.GetValueOrDefault();
                P22ValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(P22));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.Description("Jeśli występuje obowiązek, o którym mowa w art. 42 ust. 5 ustawy, należ" +
    "y podać wartość \"1\", w przeciwnym p" +
    "rzypadku - wartość \"2\"")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlElementAttribute("P_42_5", typeof(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12), Order=1)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12 P425Value
    {
        get
        {
            return this._p425;
        }
        set
        {
            if (!_p425.Equals(value))
            {
                _p425 = value;
                OnPropertyChanged(nameof(P425Value));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P425ValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor12? P425
    {
        get
        {
            if (P425ValueSpecified)
            {
                return P425Value;
            }

            return default;
        }
        set
        {
            if (!P425Value.Equals(value.GetValueOrDefault()) || !P425ValueSpecified.Equals(value.HasValue))
            {
                P425Value = value.GetValueOrDefault();
                P425ValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(P425));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NowySrodekTransportu", Order=2)]
    public System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> NowySrodekTransportu
    {
        get
        {
            return _nowySrodekTransportu;
        }
        private set
        {
            if (ReferenceEquals(_nowySrodekTransportu, value))
            {
                return;
            }

            if ((_nowySrodekTransportu is null || value is null || !System.Linq.Enumerable.SequenceEqual(_nowySrodekTransportu, value)))
            {
                _nowySrodekTransportu = value;
                OnPropertyChanged(nameof(NowySrodekTransportu));
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether the <see cref="NowySrodekTransportu"/> collection should be serialized to XML.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public bool NowySrodekTransportuSpecified
    {
        get
        {
            return NowySrodekTransportu.Count > 0;
        }
    }
    
    public FakturaFaAdnotacjeNoweSrodkiTransportu()
    {
        _nowySrodekTransportu = new System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu>();
    }

    /// <remarks/>
    [System.ComponentModel.Description("Znacznik braku wewnątrzwspólnotowej dostawy nowych środków transportu")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Xml.Serialization.XmlElementAttribute("P_22N", typeof(Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1), Order=3)]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1 P22NValue
    {
        get
        {
            return this._p22N;
        }
        set
        {
            if (!_p22N.Equals(value))
            {
                _p22N = value;
                OnPropertyChanged(nameof(P22NValue));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P22NValueSpecified { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnore()]
    public Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3.TWybor1? P22N
    {
        get
        {
            if (P22NValueSpecified)
            {
                return P22NValue;
            }

            return default;
        }
        set
        {
            if (!P22NValue.Equals(value.GetValueOrDefault()) || !P22NValueSpecified.Equals(value.HasValue))
            {
                P22NValue = value.GetValueOrDefault();
                P22NValueSpecified = value.HasValue;
                OnPropertyChanged(nameof(P22N));
            }
        }
    }
}
