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
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaInformacje", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaStopkaInformacje : INotifyPropertyChanged
    {
        
        [XmlIgnore()]
        private long _id;

        [XmlIgnore()]
        private string _stopkaFaktury;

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
        /// Stopka faktury
        /// </summary>
        /// <remarks/>
        [Description("Stopka faktury")]
        [MinLength(1)]
        [MaxLength(3500)]
        [XmlElement("StopkaFaktury", Order = 0)]
        public string StopkaFaktury
        {
            [return: MaybeNull]
            get
            {
                return this._stopkaFaktury;
            }
            [param: AllowNull]
            set
            {
                if (_stopkaFaktury == value)
                {
                    return;
                }

                if ((_stopkaFaktury != null) && (value != null) && _stopkaFaktury.Equals(value))
                {
                    return;
                }

                _stopkaFaktury = value;
                OnPropertyChanged();
            }
        }
    }
}
