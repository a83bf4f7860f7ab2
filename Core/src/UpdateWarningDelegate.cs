/*
 * Defines the callback shape for passing on a warning message; Utils holds one such handler.
 */
namespace Core
{
	public delegate void UpdateWarningDelegate(string message);
}
