using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
	[System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
	public class TPodmiotDowolny : TPodmiotDowolnyBezAdresu, INotifyPropertyChanged
	{
		[XmlIgnore()]
		private TPodmiotDowolnyAdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

		[XmlElement("AdresZamieszkaniaSiedziby", Order=0)]
		[Required(AllowEmptyStrings=true)]
		public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby
		{
			get
			{
				return this._adresZamieszkaniaSiedziby;
			}
			set
			{
				if ((object.ReferenceEquals(this._adresZamieszkaniaSiedziby, value)))
				{
					return;
				}
				if (((this._adresZamieszkaniaSiedziby == null) 
							|| ((value == null) 
							|| !(this._adresZamieszkaniaSiedziby.Equals(value)))))
				{
					this._adresZamieszkaniaSiedziby = value;
					this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
				}
			}
		}
	}
}
