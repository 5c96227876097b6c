using System;
using System.Xml.Serialization;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType("TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlAttribute("rodzajAdresu")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value))
                {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true))))
                {
                    _rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }

        [XmlIgnore]
        private string _rodzajAdresu = "RAD";
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType("TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings = true)]
        [XmlAttribute("rodzajAdresu")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value))
                {
                    return;
                }
                if (((_rodzajAdresu == null) 
                            || ((value == null) 
                            || (_rodzajAdresu.Equals(value) != true))))
                {
                    _rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }

        [XmlIgnore]
        private string _rodzajAdresu = "RAD";
    }
}
