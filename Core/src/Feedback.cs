/*
 * Keeps a show flag as a bool, written to and read from XML as a "show" attribute with the text
 * True or False.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Core
{
	public class Feedback
	{
		private string _show = string.Empty;
		[XmlIgnore()]
		public bool ShowBool
		{
			get { return _showBool; }
			set { _showBool = value; }
		}

		private bool _showBool = false;
		[XmlAttribute("show")]
		public string Show
		{
			get 
			{ 
				return _showBool ? "True" : "False";
			}
			set 
			{
				ShowBool = bool.Parse(value);
			}
		}
	}
}
