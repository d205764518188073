/*
 * A diagram node for a solar panel that holds a count and a symbol style; the style sets the
 * node's size and where its label goes. Both setters record their change through the undo helpers,
 * and both values are saved as XML attributes and as protobuf members 56001 and 56002, whose
 * numbers must stay fixed for stored data to load.
 */
namespace Valdator.Ixdevik.Model
{
	using System;

	using Valdator.Globalization;

	using ProtoBuf;

	[Serializable]
	[ProtoContract]
	public class Zonnepaneel : Node, IAantal
	{
		private ZonnepaneelSymbool m_symbool;
		private int m_aantal = 1;

		public Zonnepaneel()
		{
			this.Width = 18.0F;
			this.Height = 18.0F;
		}

		[GlobalCategory("Text.Model.Zonnepaneel")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
		[ProtoMember(56001)]
		public int Aantal
		{
			get
			{
				return this.m_aantal;
			}
			set
			{
				// Values below 1 are dropped without error, so setting 0 or -3 keeps the previous
				// count and records no undo step.
				if (value < 1)
				{
					return;
				}
				
				this.SetPropertyAndRecord(this, ref this.m_aantal, value, (a, b) => a.Aantal = b, ResourceStringLoader.GetString(12663623));
			}
		}
		
		[GlobalCategory("Text.Model.Zonnepaneel")]
		[GlobalDisplayName("Text.Model.Symbool")]
		[System.ComponentModel.DefaultValue(ZonnepaneelSymbool.Ixdevik)]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoMember(56002)]
		public ZonnepaneelSymbool Symbool
		{
			get
			{
				return this.m_symbool;
			}
			set
			{
				// Resizing and the change notice follow only when the undo engine reports a real
				// change, so assigning the current symbol again does nothing.
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_symbool, value, (a, b) => a.Symbool = b))
				{
					this.UpdateSize();
					this.OnPropertyChanged("Symbool");
				}
			}
		}
		
		private void UpdateSize()
		{
			// Ixdevik is drawn at 18x18 and every other style at 12x12; the constructor matches
			// the Ixdevik size because that is the default enum value.
			switch (this.m_symbool)
			{
				case ZonnepaneelSymbool.Ixdevik:
					this.Width = 18.0F;
					this.Height = 18.0F;
					break;
				
				default:
					this.Width = 12.0F;
					this.Height = 12.0F;
					break;
			}
		}
		
		/// <summary>
		/// Two panels count as the same thing when their symbols match; their counts are not
		/// compared.
		/// </summary>
		public override bool IsSameThing(Node other)
		{
			var zonnepaneel = other as Zonnepaneel;
			if (zonnepaneel == null)
			{
				return false;
			}
			
			return this.m_symbool == zonnepaneel.m_symbool;
		}
		
		public override Offset GetTextOffset(float? rotation)
		{
			float left; float right; float bottom;
			float top;
			
			switch (this.m_symbool)
			{
				// Gestandaardiseerd gets a tighter, symmetric label margin: 6.5 on each side and
				// 3.5 above and below.
				case ZonnepaneelSymbool.Gestandaardiseerd:
					left = right = 6.5F;
					top = bottom = 3.5F;
					break;
				
				// Ixdevik leaves less room below (2.5) than above (9.5), so the label sits close
				// under the symbol.
				default:
					left = right = 9.5F;
					top = 9.5F;
					bottom = 2.5F;
					break;
			}
			
			return new Offset(left, top, right, bottom);
		}
	}
}
