namespace Jallevio.Application.KSeF.FA_1
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
        /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaRejestry", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaStopkaRejestry : INotifyPropertyChanged
    {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private string _pelnaNazwa;
        
        [XmlIgnore()]
        private string _krs;
        
        [XmlIgnore()]
        private string _regon;
        
        [XmlIgnore()]
        private string _bdo;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [Description("Gets or sets a value uniquely identifying this entity.")]
        [Required(AllowEmptyStrings=true)]
        [XmlIgnore()]
        [Key]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (!this._id.Equals(value))
                {
                    this._id = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Pełna nazwa
        /// </summary>
        /// <remarks/>
        [Description("Pełna nazwa")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("PelnaNazwa", Order = 0)]
        public string PelnaNazwa
        {
            [return: MaybeNull]
            get
            {
                return this._pelnaNazwa;
            }
            [param: AllowNull]
            set
            {
                if (_pelnaNazwa == value)
                {
                    return;
                }

                if ((_pelnaNazwa != null) && (value != null) && _pelnaNazwa.Equals(value))
                {
                    return;
                }

                _pelnaNazwa = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Numer Krajowego Rejestru Sądowego
        /// </summary>
        /// <remarks/>
        [Description("Numer Krajowego Rejestru Sądowego")]
        [RegularExpression("\\d{10}")]
        [XmlElement("KRS", Order = 1)]
        public string Krs
        {
            [return: MaybeNull]
            get
            {
                return this._krs;
            }
            [param: AllowNull]
            set
            {
                if (_krs == value)
                {
                    return;
                }

                if ((_krs != null) && (value != null) && _krs.Equals(value))
                {
                    return;
                }

                _krs = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// REGON
        /// </summary>
        /// <remarks/>
        [Description("REGON")]
        [RegularExpression("(\\d{14})|(\\d{9})")]
        [XmlElement("REGON", Order = 2)]
        public string Regon
        {
            [return: MaybeNull]
            get
            {
                return this._regon;
            }
            [param: AllowNull]
            set
            {
                if (_regon == value)
                {
                    return;
                }

                if ((_regon != null) && (value != null) && _regon.Equals(value))
                {
                    return;
                }

                _regon = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Numer w Bazie Danych o Odpadach
        /// </summary>
        /// <remarks/>
        [Description("Numer w Bazie Danych o Odpadach")]
        [MinLength(1)]
        [MaxLength(9)]
        [XmlElement("BDO", Order = 3)]
        public string Bdo
        {
            [return: MaybeNull]
            get
            {
                return this._bdo;
            }
            [param: AllowNull]
            set
            {
                if (_bdo == value)
                {
                    return;
                }

                if ((_bdo != null) && (value != null) && _bdo.Equals(value))
                {
                    return;
                }

                _bdo = value;
                OnPropertyChanged();
            }
        }
    }
}
