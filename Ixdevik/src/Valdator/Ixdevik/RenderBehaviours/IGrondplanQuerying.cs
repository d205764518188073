using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.RenderBehaviours;

/// <summary>
/// Two read-only sequences over the current page: the selected Designables, and the
/// GrondplanElements excluding the current one.
/// </summary>
public interface IGrondplanQuerying
{
    IEnumerable<Designable> IterateAllSelectedDesignablesOnCurrentPage { get; }
    
    IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageExcludingCurrent { get; }
}
