/*
 * Defines a serializable node whose address, domotica function and count are saved as XML
 * attributes and protobuf members. Each setter passes the new value to SetPropertyAndRecord
 * together with a handler that can reassign the same property. A new instance starts 7 wide and 10
 * high.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;


[System.Serializable()] [ProtoContract] public class 
Monitor : Node, IAantal
, IDomotica
{
public Monitor()
{
Width = 7.0f;
Height = 10.0f;
}
	
#region Adres

string? m_adres;
[XmlAttribute, ProtoMember(32001), LocalizedCategory("Text.Model.Monitor"), TranslatedDisplayName("Text.Model.Adres")] 
public string? Adres {
	get { return m_adres; }
	set { this.SetPropertyAndRecord(this, ref m_adres, value, new ValueChangedHandler<Monitor, string?>((t, p) => t.Adres = p), ResourceStrings.GetString(-1794917179)); }
}

#endregion


#region DomoticaFunctie

DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

[System.ComponentModel.DefaultValue(DomoticaFunctie.Input ) ] 
[XmlAttribute, ProtoMember(32002), LocalizedCategory("Text.Model.Monitor"), TranslatedDisplayName("Text.Model.DomoticaFunctie")] 
public DomoticaFunctie DomoticaFunctie
{
	get { return m_domoticaFunctie; }
	set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, new ValueChangedHandler<Monitor, DomoticaFunctie>((t, p) => t.DomoticaFunctie = p), ResourceStrings.GetString(-1794917175)); }
}

#endregion

#region Aantal

int m_aantal = 1;

[System.ComponentModel.DefaultValue(1 ), XmlAttribute, System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))] 
[ProtoMember(32003), LocalizedCategory("Text.Model.Monitor"), TranslatedDisplayName("Text.Model.Aantal")] 
public int Aantal
{
	get { return m_aantal; }
	set 
	{
	// Values below 1 are ignored without error, so a count of 0 keeps the previous value and
	// Aantal stays at least 1.
	if (value < 1) return;
	this.SetPropertyAndRecord(this, ref m_aantal, value, new ValueChangedHandler<Monitor, int>((t, p) => t.Aantal = p), ResourceStrings.GetString(-1794916945));
	}
}

#endregion


/// <summary>
/// Rotation is not used here. At the default width of 7, sx = 3.5 + 0.5 = 4, and sy is fixed at
/// 3.5.
/// </summary>
public override Offset GetTextOffset(float? rotation)
{
var sx = (float)(Width / 2.0) + 0.5f;
var sy = 3.5f;

var x = sx;
var y = sy;

	return new Offset(x, y, sx, sy);
}



public override bool IsSameThing(Node? other)
{
	if(other is not Monitor monitor)
		return false;

	// Any Monitor whose address is null or empty matches. Otherwise, the two addresses must be
	// equal.
	return string.IsNullOrEmpty(monitor.m_adres) || m_adres == monitor.m_adres; 
	
}
	
}
