/*
 * Holds the content and print settings of one page: its elements and nodes, the print scale,
 * symbol and label sizes, and values derived from them such as the content bounding box and the
 * node-to-world scale. Each settable property except Id goes through the global undo engine and
 * raises PropertyChanged only when SetPropertyAndRecord returns true, so edits can be undone and
 * bound views refresh. Walls put into Muren are moved into GrondplanElementen. GrondplanElementen
 * and GrondplanNodes make up the content read by IterateDesignablesOnPage, IsEmpty and
 * ContentBoundingBoxWorld. AfterDeserialized lets each element finish its own setup after loading,
 * logging failures instead of throwing.
 */
using Valdator.Math;
using Valdator.UndoRedo;
using log4net;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

public class GrondplanPage : INotifyPropertyChanged
{
	public const float c_defaultPrintSchaalSymbolenHoogte = 2.8f;
	public const float c_defaultKringLetterTekstGrootte = 1.6f;
	public const float c_minKringLetterTekstGrootte = 0.5f;
	public const float c_maxtKringLetterTekstGrootte = 3f;
	public const int c_defaultPrintSchaalTeller = 1;
	public const int c_defaultPrintSchaalNoemer = 50;

	#region Fields

	private Guid m_id = Guid.NewGuid();
	private string? m_titel;
	private string? m_type;
	private bool m_symbolenNummeren = true;
	private bool m_symbolenBeletteren = true;
	private bool m_kaderCompact = false;
	private int m_printSchaalTeller = 1;
	private int m_printSchaalNoemer = 50;
	private AutomatischManueel m_printSchaalMode = AutomatischManueel.Automatisch;
	private float m_printSchaalSymbolenHoogte = c_defaultPrintSchaalSymbolenHoogte; // 1:35 -> 2.8mm = 98mm in PrintScale schaal
	private float m_kringLetterTekstGrootte = c_defaultKringLetterTekstGrootte;

	/// <summary>
	/// Logger named after the declaring type, used to report elements that fail in
	/// AfterDeserialized.
	/// </summary>
	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType!);

	private ObservableCollection<Muur> m_muren;

	private ObservableCollection<GrondplanElement> m_grondplanElementen;

	private ObservableCollection<GrondplanNode> m_grondplanNodes;

	#endregion

	#region Constructor

	public GrondplanPage()
	{
		// Muren is built without the undo engine, unlike the other two collections.
		m_muren = new ObservableCollection<Muur>();
		m_grondplanElementen = new ObservableCollection<GrondplanElement>(UndoEngine);
		m_grondplanNodes = new ObservableCollection<GrondplanNode>(UndoEngine);

		// Any change reported by Muren moves its walls into GrondplanElementen. A change in either
		// of the other collections is passed on as a change of that collection's own property.
		m_muren.PropertyChanged += CollectionMuren_PropertyChanged;
		m_grondplanElementen.PropertyChanged += CollectionGrondplanElementen_PropertyChanged;
		m_grondplanNodes.PropertyChanged += (a, b) => NotifyPropertyChanged(nameof(GrondplanNodes));
	}
	#endregion

	#region Properties

	/// <summary>
	/// Read from Globals on every access, so all undo records go to whatever engine is global at
	/// the time of the change.
	/// </summary>
	protected IUndoEngine UndoEngine => Globals.UndoEngine;

	[Browsable(false), XmlAttribute]
	public Guid Id
	{
		get { return m_id; }
		// Set directly, with no undo record and no change notification.
		set { m_id = value; }
	}

	[Browsable(false), XmlAttribute]
	public string? Titel
	{
		get { return m_titel; }
		set
		{
			// The lambda sets the value through the public setter, so a value the engine reapplies
			// passes through the same setter logic.
			if (UndoEngine.SetPropertyAndRecord(this, ref m_titel, value, (a, b) => a.Titel = b))
				NotifyPropertyChanged(nameof(Titel));
		}
	}

	[Browsable(false)]
	[XmlAttribute]
	public string? Type
	{
		get { return m_type; }
		set
		{
			if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
				NotifyPropertyChanged(nameof(Type));
		}
	}

	[Browsable(false)]
	public ObservableCollection<Muur> Muren
	{
		get { return m_muren; }
	}

	[Browsable(false), XmlAttribute, DefaultValue(true)]
	public bool SymbolenNummeren
	{
		get { return m_symbolenNummeren; }
		set
		{
			if (UndoEngine.SetPropertyAndRecord(this, ref m_symbolenNummeren, value, (a, b) => a.SymbolenNummeren = b))
				NotifyPropertyChanged(nameof(SymbolenNummeren));
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(true)]
	public bool SymbolenBeletteren
	{
		get { return m_symbolenBeletteren; }
		set
		{
			if (UndoEngine.SetPropertyAndRecord(this, ref m_symbolenBeletteren, value, (a, b) => a.SymbolenBeletteren = b))
				NotifyPropertyChanged(nameof(SymbolenBeletteren));
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(false)]
	public bool KaderCompact
	{
		get { return m_kaderCompact; }
		set
		{
			if (UndoEngine.SetPropertyAndRecord(this, ref m_kaderCompact, value, (a, b) => a.KaderCompact = b))
				NotifyPropertyChanged(nameof(KaderCompact));
		}
	}

	[Browsable(false)]
	public float PrintSchaal
	{
		// Derived as numerator over denominator, for example 1 and 50 give 0.02. The setters keep
		// the denominator at least 1, so there is no division by zero through them.
		get { return (float)m_printSchaalTeller / (float)m_printSchaalNoemer; }
	}

	[Browsable(false), XmlAttribute, DefaultValue(c_defaultPrintSchaalTeller)]
	public int PrintSchaalTeller
	{
		get { return m_printSchaalTeller; }
		set
		{
			// Clamped to 1..10 before recording, so a value of 0 becomes 1 and 25 becomes 10.
			int newValue = System.Math.Max(value, 1);
			newValue = System.Math.Min(newValue, 10);
			if (UndoEngine.SetPropertyAndRecord(this, ref m_printSchaalTeller, newValue, (a, b) => a.PrintSchaalTeller = b))
			{
				NotifyPropertyChanged(nameof(PrintSchaalTeller));
				// PrintSchaal is derived from this value, so it is announced as changed too.
				NotifyPropertyChanged(nameof(PrintSchaal));
			}
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(c_defaultPrintSchaalNoemer)]
	public int PrintSchaalNoemer
	{
		get { return m_printSchaalNoemer; }
		set
		{
			// Clamped to 1..1000, which keeps PrintSchaal finite and no smaller than 1/1000.
			int newValue = System.Math.Max(value, 1);
			newValue = System.Math.Min(newValue, 1000);
			if (UndoEngine.SetPropertyAndRecord(this, ref m_printSchaalNoemer, newValue, (a, b) => a.PrintSchaalNoemer = b))
			{
				NotifyPropertyChanged(nameof(PrintSchaalNoemer));
				NotifyPropertyChanged(nameof(PrintSchaal));
			}
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(AutomatischManueel.Automatisch)]
	public AutomatischManueel PrintSchaalMode
	{
		get { return m_printSchaalMode; }
		set
		{
			if (UndoEngine.SetPropertyAndRecord(this, ref m_printSchaalMode, value, (a, b) => a.PrintSchaalMode = b))
			{
				NotifyPropertyChanged(nameof(PrintSchaalMode));
				NotifyPropertyChanged(nameof(PrintSchaal));
			}
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(c_defaultPrintSchaalSymbolenHoogte)]
	public float PrintSchaalSymbolenHoogte
	{
		get { return m_printSchaalSymbolenHoogte; }
		set
		{
			// Lower bound of 1 with no upper bound, so 0.5 is stored as 1.
			var newValue = System.Math.Max(value, 1f);
			if (UndoEngine.SetPropertyAndRecord(this, ref m_printSchaalSymbolenHoogte, newValue, (a, b) => a.PrintSchaalSymbolenHoogte = b))
			{
				NotifyPropertyChanged(nameof(PrintSchaalSymbolenHoogte));
			}
		}
	}

	[Browsable(false), XmlAttribute, DefaultValue(c_defaultKringLetterTekstGrootte)]
	public float KringLetterTekstGrootte
	{
		get { return m_kringLetterTekstGrootte; }
		set
		{
			// Clamped between the min and max constants, so 0.2 becomes 0.5 and 4 becomes 3.
			var newValue = System.Math.Max(value, c_minKringLetterTekstGrootte);
			newValue = System.Math.Min(newValue, c_maxtKringLetterTekstGrootte);
			if (UndoEngine.SetPropertyAndRecord(this, ref m_kringLetterTekstGrootte, newValue, (a, b) => a.KringLetterTekstGrootte = b))
				NotifyPropertyChanged(nameof(KringLetterTekstGrootte));
		}
	}

	/// <summary>
	/// XmlSerializer can only write and read the concrete element types listed here inside this
	/// array. A new element type needs its own XmlArrayItem entry.
	/// </summary>
	[XmlArray]
	[XmlArrayItem(typeof(Boog))]
	[XmlArrayItem(typeof(Deur))]
	[XmlArrayItem(typeof(Draaitrap))]
	[XmlArrayItem(typeof(Dwg))]
	[XmlArrayItem(typeof(Figuur))]
	[XmlArrayItem(typeof(Garagepoort))]
	[XmlArrayItem(typeof(Lijn))]
	[XmlArrayItem(typeof(Maat))]
	[XmlArrayItem(typeof(Muur))]
	[XmlArrayItem(typeof(Pdf))]
	[XmlArrayItem(typeof(Raam))]
	[XmlArrayItem(typeof(Rechthoek))]
	[XmlArrayItem(typeof(SvgElement))]
	[XmlArrayItem(typeof(Trap))]
	[XmlArrayItem(typeof(Vlak))]
	[Browsable(false)]
	public ObservableCollection<GrondplanElement> GrondplanElementen
	{
		get { return m_grondplanElementen; }
	}

	[Browsable(false)]
	public ObservableCollection<GrondplanNode> GrondplanNodes
	{
		get { return m_grondplanNodes; }
	}

	[Browsable(false)]
	public IEnumerable<Designable> IterateDesignablesOnPage
	{
		get
		{
			// Yields all elements first and then all nodes, lazily, so each enumeration reflects
			// the collections as they are at that moment.
			foreach (GrondplanElement element in m_grondplanElementen)
			{
				yield return element;
			}

			foreach (GrondplanNode node in m_grondplanNodes)
			{
				yield return node;
			}
		}
	}

	[Browsable(false)]
	public bool IsEmpty => m_grondplanElementen.Count == 0 && m_grondplanNodes.Count == 0;

	[Browsable(false)]
	public Rectangle2D ContentBoundingBoxWorld
	{
		get
		{
			// Stays null when the page has no content, so callers must handle a null box for an
			// empty page.
			Rectangle2D result = null;
			foreach (Designable designable in IterateDesignablesOnPage)
			{
				// Only elements add a render margin. Nodes get a margin of 0. The merged box grows
				// to cover every padded box in turn.
				GrondplanElement element = designable as GrondplanElement;
				Rectangle2D boundingBox = AddMarginToRectangle(designable.BoundingBoxWorld, element == null ? 0 : element.BoundingBoxRenderMargin); // Deze zou je wel in de caller kunnen doen, maar liever hier.
				if (result == null)
				{
					result = boundingBox;
				}
				else
				{
					result = Utilities.MergeRectangles(result, boundingBox);
				}
			}
			return result;
		}
	}
	#endregion

	#region Methods

	public float CalculateScaleNodeToWorld()
	{
		// The value 35 equals the manual formula at the defaults: 2.8 / ((1/50) * 4) = 2.8 / 0.08
		// = 35.
		if (PrintSchaalMode == AutomatischManueel.Automatisch)
			return 35f; // Bij 1:35, 2.8mm = 98mm in worldKoords   = zelfde als 1:50
		// Manual mode example: height 2.8 at 1:100 gives 2.8 / (0.01 * 4) = 70, so nodes are drawn
		// twice as large in world units as at 1:50.
		return this.PrintSchaalSymbolenHoogte / (this.PrintSchaal * 4);
	}

	public void AfterDeserialized()
	{
		foreach (GrondplanElement element in m_grondplanElementen)
		{
			AfterDeserializedFor(element);
		}
	}

	public void AfterDeserializedFor(GrondplanElement element)
	{
		// A failure in one element is logged and skipped, so the remaining elements still get
		// their AfterDeserialized call.
		try
		{
			element.AfterDeserialized();
		}
		catch (Exception x) //GDI+ errors
		{
			log.Warn($"AfterDeserialized {element.GetType().Name} {x.GetType().Name}: {x.Message}");
		}
	}

	private Rectangle2D AddMarginToRectangle(Rectangle2D rect, float margin)
	{
		// Takes min and max of both corners first, so a rectangle whose P1 and P2 are swapped
		// still grows outward. Example: P1 (10,5), P2 (0,20) and margin 2 give (-2,3) to (12,22).
		return new Rectangle2D(new Vector2D(System.Math.Min(rect.P1.X, rect.P2.X) - margin, System.Math.Min(rect.P1.Y, rect.P2.Y) - margin), new Vector2D(System.Math.Max(rect.P1.X, rect.P2.X) + margin, System.Math.Max(rect.P1.Y, rect.P2.Y) + margin));
	}

	#endregion

	#region INotifyPropertyChanged implementation

	private void CollectionMuren_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Walls already in GrondplanElementen are not added twice. Muren is then emptied, so it
		// never keeps walls of its own.
		foreach (var item in m_muren)
		{
			if (!m_grondplanElementen.Contains(item))
				m_grondplanElementen.Add(item);
		}
		m_muren.Clear();
	}

	private void CollectionGrondplanElementen_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		NotifyPropertyChanged(nameof(GrondplanElementen));
	}

	public event PropertyChangedEventHandler? PropertyChanged;

	private void NotifyPropertyChanged(string propertyName)
	{
		// No event is raised when there are no subscribers.
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
	#endregion
}
