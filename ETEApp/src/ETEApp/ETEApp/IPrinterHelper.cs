/*
 * Declares a single operation that opens the printer settings.
 */
namespace MIRAREN
{
	public interface IPrinterHelper
	{
	    void LaunchPrintSettings();
	}
}
