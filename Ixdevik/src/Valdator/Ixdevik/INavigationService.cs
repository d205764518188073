/*
 * Brings a node into view and selects it by Guid, in either of two views.
 */
using System;

namespace Valdator.Ixdevik;

public interface INavigationService
{
	void ShowAndSelectGrondplanNode(Guid nodeId);

	void ShowAndSelectEendraadschemaNode(Guid nodeId);
}
