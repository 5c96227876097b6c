namespace Jallevio.Application.KSeF.FA_2;

[System.Serializable]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
public class FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu : object, System.ComponentModel.INotifyPropertyChanged {
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private long _id;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.DateTime _p22A;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private ulong _pNrWierszaNst;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Bmk;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Bmd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Bk;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Bnr;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Brp;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22B;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22B1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22B2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22B3;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22B4;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22Bt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22C;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22C1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22D;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p22D1;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
        this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
    public long Id {
        get {
            return this._id;
        }
        set {
            if ((this._id.Equals(value) != true)) {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22A", Order=0, DataType="date")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01", ConvertValueInInvariantCulture=true)]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
    [System.ComponentModel.DescriptionAttribute("Data dopuszczenia nowego środka transportu do użytku")]
    public System.DateTime P22A {
        get {
            return this._p22A;
        }
        set {
            if ((this._p22A.Equals(value) != true)) {
                this._p22A = value;
                this.OnPropertyChanged("P22A");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_NrWierszaNST", Order=1)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
    [System.ComponentModel.DescriptionAttribute("Numer wiersza faktury, w którym wykazano dostawę nowego środka transportu")]
    public ulong PNrWierszaNst {
        get {
            return this._pNrWierszaNst;
        }
        set {
            if ((this._pNrWierszaNst.Equals(value) != true)) {
                this._pNrWierszaNst = value;
                this.OnPropertyChanged("PNrWierszaNst");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BMK", Order=2)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Marka nowego środka transportu")]
    public string? P22Bmk {
        get {
            return this._p22Bmk;
        }
        set {
            if ((object.ReferenceEquals(this._p22Bmk, value) != true)) {
                if (((this._p22Bmk == null) 
                            || ((value == null) 
                            || (this._p22Bmk.Equals(value) != true)))) {
                    this._p22Bmk = value;
                    this.OnPropertyChanged("P22Bmk");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BMD", Order=3)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Model nowego środka transportu")]
    public string? P22Bmd {
        get {
            return this._p22Bmd;
        }
        set {
            if ((object.ReferenceEquals(this._p22Bmd, value) != true)) {
                if (((this._p22Bmd == null) 
                            || ((value == null) 
                            || (this._p22Bmd.Equals(value) != true)))) {
                    this._p22Bmd = value;
                    this.OnPropertyChanged("P22Bmd");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BK", Order=4)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Kolor nowego środka transportu")]
    public string? P22Bk {
        get {
            return this._p22Bk;
        }
        set {
            if ((object.ReferenceEquals(this._p22Bk, value) != true)) {
                if (((this._p22Bk == null) 
                            || ((value == null) 
                            || (this._p22Bk.Equals(value) != true)))) {
                    this._p22Bk = value;
                    this.OnPropertyChanged("P22Bk");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BNR", Order=5)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Numer rejestracyjny nowego środka transportu")]
    public string? P22Bnr {
        get {
            return this._p22Bnr;
        }
        set {
            if ((object.ReferenceEquals(this._p22Bnr, value) != true)) {
                if (((this._p22Bnr == null) 
                            || ((value == null) 
                            || (this._p22Bnr.Equals(value) != true)))) {
                    this._p22Bnr = value;
                    this.OnPropertyChanged("P22Bnr");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BRP", Order=6)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Rok produkcji nowego środka transportu")]
    public string? P22Brp {
        get {
            return this._p22Brp;
        }
        set {
            if ((object.ReferenceEquals(this._p22Brp, value) != true)) {
                if (((this._p22Brp == null) 
                            || ((value == null) 
                            || (this._p22Brp.Equals(value) != true)))) {
                    this._p22Brp = value;
                    this.OnPropertyChanged("P22Brp");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22B", Order=7)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - należy podać przebieg pojazdu")]
    public string? P22B {
        get {
            return this._p22B;
        }
        set {
            if ((object.ReferenceEquals(this._p22B, value) != true)) {
                if (((this._p22B == null) 
                            || ((value == null) 
                            || (this._p22B.Equals(value) != true)))) {
                    this._p22B = value;
                    this.OnPropertyChanged("P22B");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22B1", Order=8)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - można podać numer VIN")]
    public string? P22B1 {
        get {
            return this._p22B1;
        }
        set {
            if ((object.ReferenceEquals(this._p22B1, value) != true)) {
                if (((this._p22B1 == null) 
                            || ((value == null) 
                            || (this._p22B1.Equals(value) != true)))) {
                    this._p22B1 = value;
                    this.OnPropertyChanged("P22B1");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22B2", Order=9)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - można podać numer nadwozia")]
    public string? P22B2 {
        get {
            return this._p22B2;
        }
        set {
            if ((object.ReferenceEquals(this._p22B2, value) != true)) {
                if (((this._p22B2 == null) 
                            || ((value == null) 
                            || (this._p22B2.Equals(value) != true)))) {
                    this._p22B2 = value;
                    this.OnPropertyChanged("P22B2");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22B3", Order=10)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - można podać numer podwozia")]
    public string? P22B3 {
        get {
            return this._p22B3;
        }
        set {
            if ((object.ReferenceEquals(this._p22B3, value) != true)) {
                if (((this._p22B3 == null) 
                            || ((value == null) 
                            || (this._p22B3.Equals(value) != true)))) {
                    this._p22B3 = value;
                    this.OnPropertyChanged("P22B3");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22B4", Order=11)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - można podać numer ramy")]
    public string? P22B4 {
        get {
            return this._p22B4;
        }
        set {
            if ((object.ReferenceEquals(this._p22B4, value) != true)) {
                if (((this._p22B4 == null) 
                            || ((value == null) 
                            || (this._p22B4.Equals(value) != true)))) {
                    this._p22B4 = value;
                    this.OnPropertyChanged("P22B4");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22BT", Order=12)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy pojazdów lądowych, o których mowa w art. 2 pkt 10 lit. a ustawy - można podać typ nowego środka transportu")]
    public string? P22Bt {
        get {
            return this._p22Bt;
        }
        set {
            if ((object.ReferenceEquals(this._p22Bt, value) != true)) {
                if (((this._p22Bt == null) 
                            || ((value == null) 
                            || (this._p22Bt.Equals(value) != true)))) {
                    this._p22Bt = value;
                    this.OnPropertyChanged("P22Bt");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22C", Order=13)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy jednostek pływających, o których mowa w art. 2 pkt 10 lit. b ustawy, należy podać liczbę godzin roboczych używania nowego środka transportu")]
    public string? P22C {
        get {
            return this._p22C;
        }
        set {
            if ((object.ReferenceEquals(this._p22C, value) != true)) {
                if (((this._p22C == null) 
                            || ((value == null) 
                            || (this._p22C.Equals(value) != true)))) {
                    this._p22C = value;
                    this.OnPropertyChanged("P22C");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22C1", Order=14)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy jednostek pływających, o których mowa w art. 2 pkt 10 lit. b ustawy, można podać numer kadłuba nowego środka transportu")]
    public string? P22C1 {
        get {
            return this._p22C1;
        }
        set {
            if ((object.ReferenceEquals(this._p22C1, value) != true)) {
                if (((this._p22C1 == null) 
                            || ((value == null) 
                            || (this._p22C1.Equals(value) != true)))) {
                    this._p22C1 = value;
                    this.OnPropertyChanged("P22C1");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22D", Order=15)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy statków powietrznych, o których mowa w art. 2 pkt 10 lit. c ustawy, należy podać liczbę godzin roboczych używania nowego środka transportu")]
    public string? P22D {
        get {
            return this._p22D;
        }
        set {
            if ((object.ReferenceEquals(this._p22D, value) != true)) {
                if (((this._p22D == null) 
                            || ((value == null) 
                            || (this._p22D.Equals(value) != true)))) {
                    this._p22D = value;
                    this.OnPropertyChanged("P22D");
                }
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_22D1", Order=16)]
    [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
    [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
    [System.ComponentModel.DescriptionAttribute("Jeśli dostawa dotyczy statków powietrznych, o których mowa w art. 2 pkt 10 lit. c ustawy, można podać numer fabryczny nowego środka transportu")]
    public string? P22D1 {
        get {
            return this._p22D1;
        }
        set {
            if ((object.ReferenceEquals(this._p22D1, value) != true)) {
                if (((this._p22D1 == null) 
                            || ((value == null) 
                            || (this._p22D1.Equals(value) != true)))) {
                    this._p22D1 = value;
                    this.OnPropertyChanged("P22D1");
                }
            }
        }
    }
}
