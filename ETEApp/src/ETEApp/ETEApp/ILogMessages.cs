/*
 * Declares a single operation that logs a string message.
 */
namespace MIRAREN
{
	public interface ILogMessages
	{
		void LogMessage (string message);
	}
}
