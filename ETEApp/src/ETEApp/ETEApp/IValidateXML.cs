using System.IO;
namespace MIRAREN
{		
	public interface IValidateXML{		
		/// <summary>
		/// Validates the XMLfile depending on the XSD file.
		/// </summary>
		/// <returns>The xml.</returns>
		/// <param name="XSDFileStream">XSD file stream.</param>
		/// <param name="XMLFilePath">XML file stream.</param>
		string ValidateXml(Stream XSDFileStream,Stream XMLFilePath);
	}
}
