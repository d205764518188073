/*
 * Models a domotica control node with four yes/no options, each drawn as an icon. Its width is
 * derived from how many options are set to Ja. Each setter goes through UndoEngine.TrySetValue,
 * and only when that call reports success does it redraw the node's area and raise the change
 * notification.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
	public class DomoticaSturing : Node
	{
		private JaNee m_drukknop;
		private JaNee m_draadloos;
		private JaNee m_geprogrammeerd;
		private JaNee m_detectie;

		public DomoticaSturing() : base()
		{
			Width = 5;
			Height = 3;
		}

		[XmlAttribute]
		[ProtoBuf.ProtoMember(21001)] [LocalizedCategory("Text.Model.DomoticaSturing")] [TranslatedDisplayName("Text.Model.DomoticaSturingDrukknop")]
        public JaNee Drukknop
        {
        	get { return m_drukknop; }
			set { 
				// The redraw and the notification are skipped when TrySetValue returns false,
				// which is the same path taken by every other option setter here.
				if (UndoEngine.TrySetValue(this, ref m_drukknop, value, (t, p) => t.Drukknop = p)) {
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Drukknop));
				}
			}
		}

		[XmlAttribute]
		[ProtoBuf.ProtoMember(21002)] [LocalizedCategory("Text.Model.DomoticaSturing")] [TranslatedDisplayName("Text.Model.DomoticaSturingDraadloos")]
        public JaNee Draadloos
        {
        	get { return m_draadloos; }
			set { 
				if (UndoEngine.TrySetValue(this, ref m_draadloos, value, (t, p) => t.Draadloos = p)) {
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Draadloos));
				}
			}
		}

		[XmlAttribute]
		[ProtoBuf.ProtoMember(21003)] [LocalizedCategory("Text.Model.DomoticaSturing")] [TranslatedDisplayName("Text.Model.DomoticaSturingGeprogrammeerd")]
        public JaNee Geprogrammeerd
        {
        	get { return m_geprogrammeerd; }
			set { 
				if (UndoEngine.TrySetValue(this, ref m_geprogrammeerd, value, (t, p) => t.Geprogrammeerd = p)) {
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Geprogrammeerd));
				}
			}
		}

		[XmlAttribute]
		[ProtoBuf.ProtoMember(21004)] [LocalizedCategory("Text.Model.DomoticaSturing")] [TranslatedDisplayName("Text.Model.DomoticaSturingDetectie")]
        public JaNee Detectie
        {
        	get { return m_detectie; }
			set { 
				if (UndoEngine.TrySetValue(this, ref m_detectie, value, (t, p) => t.Detectie = p)) {
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Detectie));
				}
			}
		}

		[Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[XmlIgnore]
        public override float Width
        {
        	// The width is 2.5 per icon, with a minimum of two icons' worth. For example, three
        	// options set gives 7.5, while zero or one option gives 5. The setter passes the value
        	// to the base, but this getter never reads it back.
        	get { return System.Math.Max(Definitions.WIDTH_ICON * 2, CountIcons() * Definitions.WIDTH_ICON); }
        	set
        	{
				base.Width = value;
			}
        }

        public int CountIcons()
		{
			// Counts how many of the four option fields are Ja, giving a result from 0 to 4.
			return new[] { m_detectie, m_draadloos, m_drukknop, m_geprogrammeerd }.Count(p => p == JaNee.Ja);
		}

        public static class Definitions
		{
			public const float WIDTH_ICON = 2.5f;
		}
    }
}
