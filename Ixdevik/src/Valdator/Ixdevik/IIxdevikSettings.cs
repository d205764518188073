/*
 * Read-only settings: backend API URL, dirty indication text and an SVG byte limit.
 */
namespace Valdator.Ixdevik;

public interface IIxdevikSettings
{
	string BackendAPIURL { get; }

	string DirtyIndication { get; }

	long MaxVectorPrintSvgBytes { get; }
}
