namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyPelny1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.Description("Pełny zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Poczta w adresie polskim")]
    public class TPodmiotDowolnyPelny1 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private long _id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order = 0)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna
        {
            get
            {
                return this._osobaFizyczna;
            }
            set
            {
                if (((object)this._osobaFizyczna == (object)value))
                {
                    return;
                }
                if (((this._osobaFizyczna == null) || (value == null) || (this._osobaFizyczna.Equals(value) != true)))
                {
                    this._osobaFizyczna = value;
                    this.OnPropertyChanged("OsobaFizyczna");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order = 1)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna
        {
            get
            {
                return this._osobaNiefizyczna;
            }
            set
            {
                if (((object)this._osobaNiefizyczna == (object)value))
                {
                    return;
                }
                if (((this._osobaNiefizyczna == null) || (value == null) || (this._osobaNiefizyczna.Equals(value) != true)))
                {
                    this._osobaNiefizyczna = value;
                    this.OnPropertyChanged("OsobaNiefizyczna");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order = 2)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby
        {
            get
            {
                return this._adresZamieszkaniaSiedziby;
            }
            set
            {
                if (((object)this._adresZamieszkaniaSiedziby == (object)value))
                {
                    return;
                }
                if (((this._adresZamieszkaniaSiedziby == null) || (value == null) || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))
                {
                    this._adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value uniquely identifying this entity.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.Key()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
