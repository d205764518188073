/*
 * Names the export targets, including None, and the contract for saving a document to a file as
 * one of them.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export
{
	public enum ExportType
	{
		None,
		HomeCenter,
		NikoHomeControl1,
		NikoHomeControl2
	}

	public interface INikoExporter
	{
		void SaveDocumentAs(string documentName, Document document, string fileName, ExportType exportType);
	}
}
