/*
 * Base for adapters that handle one Designable subtype through an ordered list of condition/action
 * rules. Subclasses register rules with AddRule. ApplyDesignable runs the action of the first rule
 * whose condition holds and skips the rest; if no rule matches, nothing happens.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik.Model;

public abstract class RuleDispatcher<T> : IDesignableAdapterFactory where T : Designable
{
    /// <summary>
    /// Rules are checked in the order they were added, so earlier rules take precedence.
    /// </summary>
    private readonly List<Tuple<Predicate<T>, ValueCallback<T>>> _rules = new List<Tuple<Predicate<T>, ValueCallback<T>>>();

    protected RuleDispatcher()
    {
    }

    protected void AddRule(Predicate<T> condition, ValueCallback<T> action)
    {
        _rules.Add(Tuple.Create(condition, action));
    }

    public Type GetDesignableType()
    {
        return typeof(T);
    }

    /// <summary>
    /// Null input throws ArgumentNullException, and an object that is not a T throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void ApplyDesignable(Designable designable)
    {
        if (designable == null)
        {
            throw new ArgumentNullException(nameof(designable));
        }

        if (designable is T typed)
        {
            foreach (var rule in _rules)
            {
                if (rule.Item1.Invoke(typed))
                {
                    rule.Item2.Invoke(typed);
                    // Returning here means at most one action runs per call.
                    return;
                }
            }
        }
        else
        {
            throw new ArgumentOutOfRangeException($"Type {designable.GetType()} cannot be handled, expected {GetDesignableType()}.");
        }
    }
}
