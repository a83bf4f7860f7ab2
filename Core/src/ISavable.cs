/*
 * Declares the single save operation that HelpCategory, HelpScript and HelpTopic implement.
 */
namespace Core
{
	public interface ISavable
	{
		void SaveToDisk();
	}
}
