namespace Jallevio.Application.KSeF.FA_1
{
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
        /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopka", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaStopka : INotifyPropertyChanged
    {
        
        [XmlIgnore()]
        private long _id;
        
        [XmlIgnore()]
        private Collection<FakturaStopkaInformacje> _informacje;

        [XmlIgnore()]
        private Collection<FakturaStopkaRejestry> _rejestry;
        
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
        /// Pozostałe informacje
        /// </summary>
        /// <remarks/>
        [Description("Pozostałe informacje")]
        [XmlElement("Informacje", Order = 0)]
        public Collection<FakturaStopkaInformacje> Informacje
        {
            get
            {
                return this._informacje;
            }
            private set
            {
                if (_informacje == value)
                {
                    return;
                }

                if ((_informacje != null)
                    && (value != null)
                    && System.Linq.Enumerable.SequenceEqual(_informacje, value))
                {
                    return;
                }

                _informacje = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Determines whether the Informacje property should be serialized during XML serialization.
        /// This property is used by the XmlSerializer to conditionally include or exclude
        /// the Informacje field based on whether it contains any elements. If the
        /// collection has no elements, the property will not be serialized, preventing the creation
        /// of an empty XML node.
        /// </summary>
        /// <returns>
        /// True if the Informacje collection contains one or more elements; otherwise, false.
        /// </returns>
        [XmlIgnore()]
        [NotMapped()]
        public bool InformacjeSpecified
        {
            get
            {
                return Informacje.Count != 0;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FakturaStopka"/> class.
        /// </summary>
                public FakturaStopka()
        {
            _informacje = new Collection<FakturaStopkaInformacje>();
            _rejestry = new Collection<FakturaStopkaRejestry>();
        }

        /// <summary>
        /// Numery podmiotu lub grupy podmiotów w innych rejestrach i bazach danych
        /// </summary>
        /// <remarks/>
        [Description("Numery podmiotu lub grupy podmiotów w innych rejestrach i bazach danych")]
        [XmlElement("Rejestry", Order = 1)]
        public Collection<FakturaStopkaRejestry> Rejestry
        {
            get
            {
                return this._rejestry;
            }
            private set
            {
                if (_rejestry == value)
                {
                    return;
                }

                if ((_rejestry != null)
                    && (value != null)
                    && System.Linq.Enumerable.SequenceEqual(_rejestry, value))
                {
                    return;
                }

                _rejestry = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Determines whether the Rejestry property should be serialized during XML serialization.
        /// This property is used by the XmlSerializer to conditionally include or exclude
        /// the Rejestry field based on whether it contains any elements. If the
        /// collection has no elements, the property will not be serialized, preventing the creation
        /// of an empty XML node.
        /// </summary>
        /// <returns>
        /// True if the Rejestry collection contains one or more elements; otherwise, false.
        /// </returns>
        [XmlIgnore()]
        [NotMapped()]
        public bool RejestrySpecified
        {
            get
            {
                return Rejestry.Count != 0;
            }
        }
    }
}
