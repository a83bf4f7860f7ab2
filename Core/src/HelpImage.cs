using System.Xml.Serialization;

namespace Core
{
	/// <summary>
	/// An image help item. It holds a content file exactly as a script does, so it takes all of
	/// HelpScript and only writes its own root element.
	/// </summary>
	[XmlRoot("helpImage")]
	public class HelpImage : HelpScript
	{
	}
}
