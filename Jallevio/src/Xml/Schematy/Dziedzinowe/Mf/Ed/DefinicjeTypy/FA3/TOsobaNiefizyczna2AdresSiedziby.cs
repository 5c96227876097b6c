using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Xml.Schematy.Dziedzinowe.Mf.Ed.DefinicjeTypy.FA3
{
	[System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna2AdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1184.0")]
	public class TOsobaNiefizyczna2AdresSiedziby : TAdres1, INotifyPropertyChanged
	{
		[XmlIgnore()]
		private string _rodzajAdresu = "RAD";

		[XmlAttribute("rodzajAdresu")]
		[Required(AllowEmptyStrings=true)]
		public string RodzajAdresu
		{
			get
			{
				return this._rodzajAdresu;
			}
			set
			{
				if ((this._rodzajAdresu == value))
				{
					return;
				}
				if (((this._rodzajAdresu == null) 
							|| (((value == null) 
							|| !(this._rodzajAdresu.Equals(value))))))
				{
					this._rodzajAdresu = value;
					this.OnPropertyChanged("RodzajAdresu");
				}
			}
		}
	}
}
