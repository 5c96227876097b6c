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
    /// Dane kontaktowe podmiotu trzeciego
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1184.0")]
    [XmlType("FakturaPodmiot3DaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/", AnonymousType=true)]
    public partial class FakturaPodmiot3DaneKontaktowe : INotifyPropertyChanged
    {
        [XmlIgnore]
        private long _id;

        [XmlIgnore]
        private string _email;

        [XmlIgnore]
        private string _telefon;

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
        [System.ComponentModel.Description("Adres e-mail podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("Email", Order=0)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((((this._email == null) 
                            && (value == null)) 
                            || ((this._email != null) 
                            && (value != null))))
                {
                    if ((this._email != value))
                    {
                        this._email = value;
                        this.OnPropertyChanged("Email");
                    }
                }
                else
                {
                    this._email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        [System.ComponentModel.Description("Numer telefonu podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("Telefon", Order=1)]
        public string Telefon
        {
            get
            {
                return this._telefon;
            }
            set
            {
                if ((((this._telefon == null) 
                            && (value == null)) 
                            || ((this._telefon != null) 
                            && (value != null))))
                {
                    if ((this._telefon != value))
                    {
                        this._telefon = value;
                        this.OnPropertyChanged("Telefon");
                    }
                }
                else
                {
                    this._telefon = value;
                    this.OnPropertyChanged("Telefon");
                }
            }
        }
    }
}
