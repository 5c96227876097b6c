namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System;
    using System.Linq;
    using System.Collections.ObjectModel;

    #pragma warning disable

    /// <summary>
    /// Dane stopki faktury
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaStopka", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaStopka : INotifyPropertyChanged
    {
        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private Collection<FakturaStopkaInformacje> _informacje;

        [XmlIgnore]
        private Collection<FakturaStopkaRejestry> _rejestry;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.Description("Gets or sets a value uniquely identifying this entity.")]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.ComponentModel.Description("Pozostałe dane")]
        [System.Xml.Serialization.XmlElementAttribute("Informacje", Order=0)]
        public Collection<FakturaStopkaInformacje> Informacje
        {
            get
            {
                return this._informacje;
            }
            private set
            {
                if ((Object.ReferenceEquals(this._informacje, value) != true))
                {
                    if ((((this._informacje == null) 
                                && (value == null)) 
                                || ((this._informacje != null) 
                                && (value != null))))
                    {
                        if ((this._informacje.SequenceEqual(value) != true))
                        {
                            this._informacje = value;
                            this.OnPropertyChanged("Informacje");
                        }
                    }
                    else
                    {
                        this._informacje = value;
                        this.OnPropertyChanged("Informacje");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool InformacjeSpecified
        {
            get
            {
                return (this.Informacje.Count != 0);
            }
        }

        public FakturaStopka()
        {
            this._informacje = new System.Collections.ObjectModel.Collection<FakturaStopkaInformacje>();
            this._rejestry = new System.Collections.ObjectModel.Collection<FakturaStopkaRejestry>();
        }

        [System.ComponentModel.Description("Numery podmiotu lub grupy podmiotów w innych rejestrach i bazach danych")]
        [System.Xml.Serialization.XmlElementAttribute("Rejestry", Order=1)]
        public Collection<FakturaStopkaRejestry> Rejestry
        {
            get
            {
                return this._rejestry;
            }
            private set
            {
                if ((Object.ReferenceEquals(this._rejestry, value) != true))
                {
                    if ((((this._rejestry == null) 
                                && (value == null)) 
                                || ((this._rejestry != null) 
                                && (value != null))))
                    {
                        if ((this._rejestry.SequenceEqual(value) != true))
                        {
                            this._rejestry = value;
                            this.OnPropertyChanged("Rejestry");
                        }
                    }
                    else
                    {
                        this._rejestry = value;
                        this.OnPropertyChanged("Rejestry");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool RejestrySpecified
        {
            get
            {
                return (this.Rejestry.Count != 0);
            }
        }
    }
}
