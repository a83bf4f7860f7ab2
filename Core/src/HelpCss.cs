using System.Xml.Serialization;

namespace Core
{
	/// <summary>
	/// A style sheet help item. It holds a content file exactly as a script does, so it takes all
	/// of HelpScript and only writes its own root element.
	/// </summary>
	[XmlRoot("helpCss")]
	public class HelpCss : HelpScript
	{
	}
}
