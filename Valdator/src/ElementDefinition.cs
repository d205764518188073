/*
 * Holds a code, a description, a placement, two ports and an attribute store with value-style
 * equality: Equals, GetHashCode and the == and != operators all work from these six fields plus
 * GetRuntimeType, so separate instances with equal fields compare equal and hash alike. Clone goes
 * through the protected copy constructor, and ToString builds its text through AppendFields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

public sealed class ElementDefinition : IEquatable<ElementDefinition>
{
	private string code;

	private string description;

	private IRemoteSessionInfo placement;

	private IFingerprintInfo firstPort;

	private IFingerprintInfo secondPort;

	private ITextStore attributes;

	/// <summary>
	/// Copies each field reference, so the clone shares the placement, port and attribute objects
	/// with the original rather than duplicating them.
	/// </summary>
	protected ElementDefinition(ElementDefinition original)
	{
		code = original.code;
		description = original.description;
		placement = original.placement;
		firstPort = original.firstPort;
		secondPort = original.secondPort;
		attributes = original.attributes;
	}

	public ElementDefinition()
	{
	}

	protected Type GetRuntimeType()
	{
		return typeof(ElementDefinition);
	}

	public string GetCode()
	{
		return code;
	}

	public void SetCode(string value)
	{
		code = value;
	}

	public string GetDescription()
	{
		return description;
	}

	public void SetDescription(string value)
	{
		description = value;
	}

	public IRemoteSessionInfo GetPlacement()
	{
		return placement;
	}

	public void SetPlacement(IRemoteSessionInfo value)
	{
		placement = value;
	}

	public IFingerprintInfo GetFirstPort()
	{
		return firstPort;
	}

	public void SetFirstPort(IFingerprintInfo value)
	{
		firstPort = value;
	}

	public IFingerprintInfo GetSecondPort()
	{
		return secondPort;
	}

	public void SetSecondPort(IFingerprintInfo value)
	{
		secondPort = value;
	}

	public ITextStore GetAttributes()
	{
		return attributes;
	}

	public void SetAttributes(ITextStore value)
	{
		attributes = value;
	}

	public override string ToString()
	{
		// The opening text comes from the resource store; AppendFields always returns true, so a
		// space always precedes the closing brace.
		StringBuilder stringBuilder = new StringBuilder(ResourceStrings.GetString(-1794914330));
		stringBuilder.Append(ResourceStrings.GetString(-1794984481));
		if (AppendFields(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	protected bool AppendFields(StringBuilder stringBuilder)
	{
		// Throws InsufficientExecutionStackException when little stack remains, which stops
		// runaway recursion if a field's ToString leads back into this method.
		RuntimeHelpers.EnsureSufficientExecutionStack();
		stringBuilder.Append(ResourceStrings.GetString(-1794914430));
		// A null field appends nothing, leaving just its label in the output.
		stringBuilder.Append(GetCode());
		stringBuilder.Append(ResourceStrings.GetString(-1794914394));
		stringBuilder.Append(GetDescription());
		stringBuilder.Append(ResourceStrings.GetString(-1794915258));
		stringBuilder.Append(GetPlacement());
		stringBuilder.Append(ResourceStrings.GetString(-1794915240));
		stringBuilder.Append(GetFirstPort());
		stringBuilder.Append(ResourceStrings.GetString(-1794915203));
		stringBuilder.Append(GetSecondPort());
		stringBuilder.Append(ResourceStrings.GetString(-1794915311));
		stringBuilder.Append(GetAttributes());
		return true;
	}

	public static bool operator !=(ElementDefinition left, ElementDefinition right)
	{
		return !(left == right);
	}

	public static bool operator ==(ElementDefinition left, ElementDefinition right)
	{
		// Reference-equal operands, including two nulls, are equal; a null left side with a
		// non-null right side is unequal; otherwise Equals decides.
		if (!((object)left == right))
		{
			if ((object)left != null)
			{
				return left.Equals(right);
			}
			return false;
		}
		return true;
	}

	public override int GetHashCode()
	{
		// Starts from the hash of GetRuntimeType and, for each field in declaration order,
		// multiplies the running value by a fixed constant and adds that field's hash, with null
		// fields adding zero.
		return (((((EqualityComparer<Type>.Default.GetHashCode(GetRuntimeType()) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(code)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(description)) * -1521134295 + EqualityComparer<IRemoteSessionInfo>.Default.GetHashCode(placement)) * -1521134295 + EqualityComparer<IFingerprintInfo>.Default.GetHashCode(firstPort)) * -1521134295 + EqualityComparer<IFingerprintInfo>.Default.GetHashCode(secondPort)) * -1521134295 + EqualityComparer<ITextStore>.Default.GetHashCode(attributes);
	}

	public override bool Equals(object obj)
	{
		// Any object that is not an ElementDefinition becomes null through the as cast and so
		// compares unequal.
		return Equals(obj as ElementDefinition);
	}

	public bool Equals(ElementDefinition obj)
	{
		if ((object)this == obj)
		{
			return true;
		}
		if ((object)obj != null && GetRuntimeType() == obj.GetRuntimeType() && EqualityComparer<string>.Default.Equals(code, obj.code) && EqualityComparer<string>.Default.Equals(description, obj.description) && EqualityComparer<IRemoteSessionInfo>.Default.Equals(placement, obj.placement) && EqualityComparer<IFingerprintInfo>.Default.Equals(firstPort, obj.firstPort) && EqualityComparer<IFingerprintInfo>.Default.Equals(secondPort, obj.secondPort))
		{
			return EqualityComparer<ITextStore>.Default.Equals(attributes, obj.attributes);
		}
		return false;
	}

	public ElementDefinition Clone()
	{
		return new ElementDefinition(this);
	}
}
