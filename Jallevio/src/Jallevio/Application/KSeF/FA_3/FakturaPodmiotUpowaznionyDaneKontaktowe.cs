namespace Jallevio.Application.KSeF.FA_3
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    #pragma warning disable

    /// <summary>
    /// Dane kontaktowe podmiotu upoważnionego
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaPodmiotUpowaznionyDaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaPodmiotUpowaznionyDaneKontaktowe : INotifyPropertyChanged
    {
        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string _emailPu;

        [XmlIgnore]
        private string _telefonPu;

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

        [System.ComponentModel.DataAnnotations.RegularExpression("(.)+@(.)+")]
        [System.ComponentModel.DataAnnotations.MinLength(3)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.ComponentModel.Description("Adres e-mail podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("EmailPU", Order=0)]
        public string EmailPu
        {
            get
            {
                return this._emailPu;
            }
            set
            {
                if ((((this._emailPu == null) 
                            && (value == null)) 
                            || ((this._emailPu != null) 
                            && (value != null))))
                {
                    if ((this._emailPu != value))
                    {
                        this._emailPu = value;
                        this.OnPropertyChanged("EmailPu");
                    }
                }
                else
                {
                    this._emailPu = value;
                    this.OnPropertyChanged("EmailPu");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        [System.ComponentModel.Description("Numer telefonu podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("TelefonPU", Order=1)]
        public string TelefonPu
        {
            get
            {
                return this._telefonPu;
            }
            set
            {
                if ((((this._telefonPu == null) 
                            && (value == null)) 
                            || ((this._telefonPu != null) 
                            && (value != null))))
                {
                    if ((this._telefonPu != value))
                    {
                        this._telefonPu = value;
                        this.OnPropertyChanged("TelefonPu");
                    }
                }
                else
                {
                    this._telefonPu = value;
                    this.OnPropertyChanged("TelefonPu");
                }
            }
        }
    }
}
