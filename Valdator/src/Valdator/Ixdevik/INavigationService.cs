/*
 * Shows and selects a node by its Guid, in the Grondplan or Eendraadschema view.
 */
using System;

namespace Valdator.Ixdevik
{
    internal interface INavigationService
    {
        void ShowAndSelectGrondplanNode(Guid nodeId);
        void ShowAndSelectEendraadschemaNode(Guid nodeId);
    }
}
