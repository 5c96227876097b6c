namespace Jallevio.Application.KSeF.FA_3
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using System;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/06/25/13775/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot1DaneKontaktowe : System.ComponentModel.INotifyPropertyChanged
    {
        
        private long _id;

        private string _email;

        private string _telefon;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>Gets or sets a value uniquely identifying this entity.</summary>
        [System.ComponentModel.DescriptionAttribute("Gets or sets a value uniquely identifying this entity.")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id.Equals(value) != true))
                {
                    _id = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Email", Order=0)]
        [System.ComponentModel.Description(@"Adres e-mail podatnika")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(3)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(.)+@(.)+")]
        public string? Email
        {
            get
            {
                return _email;
            }
            set
            {
                if ((_email == value))
                {
                    return;
                }
                if ((((_email != null) 
                            && ((value != null) 
                            && _email.Equals(value)))
                            != true))
                {
                    _email = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Telefon", Order=1)]
        [System.ComponentModel.Description(@"Numer telefonu podatnika")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(16)]
        public string? Telefon
        {
            get
            {
                return _telefon;
            }
            set
            {
                if ((_telefon == value))
                {
                    return;
                }
                if ((((_telefon != null) 
                            && ((value != null) 
                            && _telefon.Equals(value)))
                            != true))
                {
                    _telefon = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
