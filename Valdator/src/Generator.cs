/*
 * Holds small UI and layout helpers: a value cached until reset, a message service that turns
 * message keys and a button set into localized dialog labels and maps the clicked label back to a
 * result, and a renderer that lays circuit rows out in columns and pages before drawing one page
 * at a time. It also holds a JSON error payload, a position event argument and a length clamp.
 * KringRenderer's constructor does all layout up front, and DrawItems only reads the stored rows
 * for the requested page, so pages run from 0 to GetIndex() minus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

/// <summary>
/// Computes its value on the first GetValue call and returns the cached result after that; Reset
/// only clears the flag, so the next GetValue runs the factory again and overwrites the old value.
/// </summary>
public sealed class LazyValue<T>
{
	private Func<T> factory;

	private bool hasValue;

	private T value;

	public LazyValue(Func<T>? factory)
	{
		this.factory = factory;
	}

	public void Reset()
	{
		hasValue = false;
	}

	public T? GetValue()
	{
		if (!hasValue)
		{
			value = factory();
			hasValue = true;
		}
		return value;
	}
}
public sealed class MessageDialogService : IMessageBoxService
{
	private readonly ITextStore textStore;

	private readonly IDialogHost dialogHost;

	public MessageDialogService(ITextStore? textStore, IDialogHost? dialogHost)
	{
		this.textStore = textStore ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795012622));
		this.dialogHost = dialogHost ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795012729));
	}

	/// <summary>
	/// Maps the record onto the overload taking a choices array: the description is the message
	/// key, the tags are format arguments, the name is the title key, and the category and status
	/// give buttons and icon.
	/// </summary>
	public MessageResult ShowMessage(ItemRecord message)
	{
		return ShowMessage(message.GetDescription(), message.GetTags(), message.GetName(), message.GetCategory(), message.GetStatus());
	}

	public MessageResult ShowMessage(string message, string title, MessageButtons buttons, MessageIcon icon)
	{
		return ShowMessage(message, title, null, null, buttons, icon);
	}

	public Task<MessageResult> ShowMessageAsync(string message, string title, MessageButtons buttons, MessageIcon icon)
	{
		return ShowMessageAsync(message, title, null, null, buttons, icon);
	}

	/// <summary>
	/// Starts the asynchronous dialog without waiting for it, so this overload returns None
	/// whatever the user picks; only the async overloads report the chosen button.
	/// </summary>
	public MessageResult ShowMessage(string message, string title, string? detail, string? logInformation, MessageButtons buttons, MessageIcon icon)
	{
		ShowMessageAsync(message, title, detail, logInformation, buttons, icon);
		return MessageResult.None;
	}

	public async Task<MessageResult> ShowMessageAsync(string message, string title, string? detail, string? logInformation, MessageButtons buttons, MessageIcon icon)
	{
		string footer = textStore.GetString(message);
		string header = textStore.GetString(title);
		return await ShowDialogAsync(message, title, header, footer, buttons);
	}

	public MessageResult ShowMessage(string message, string[] choices, string title, MessageButtons buttons, MessageIcon icon)
	{
		ShowMessageAsync(message, choices, title, buttons, icon);
		return MessageResult.None;
	}

	public async Task<MessageResult> ShowMessageAsync(string message, string[] choices, string title, MessageButtons buttons, MessageIcon icon)
	{
		// The message text is formatted with the choices as arguments; the plain overload only
		// looks it up.
		string v = textStore.FormatTextArgs(message, choices);
		string v2 = textStore.GetString(title);
		return await ShowDialogAsync(message, title, v2, v, buttons);
	}

	/// <summary>
	/// The host returns the text of the label the user clicked, so labels are localized first and
	/// the result is found by comparing that text ordinally with each label. Example: for YesNo, if
	/// the host returns the second label, the result is No. With no buttons the result is Ok; text
	/// matching no label gives None; if two labels read the same, the first wins.
	/// </summary>
	private async Task<MessageResult> ShowDialogAsync(string message, string caption, string header, string footer, MessageButtons buttons)
	{
		IReadOnlyList<(MessageResult, string)> choices = GetButtonChoices(buttons);
		string[] labels = new string[choices.Count];
		for (int i = 0; i < choices.Count; i++)
		{
			labels[i] = textStore.GetString(choices[i].Item2);
		}
		string selected = await dialogHost.ShowMessageDialogAsync(message, caption, header, footer, labels);
		if (choices.Count == 0)
		{
			return MessageResult.Ok;
		}
		for (int i = 0; i < choices.Count; i++)
		{
			if (string.Equals(labels[i], selected, StringComparison.Ordinal))
			{
				return choices[i].Item1;
			}
		}
		return MessageResult.None;
	}

	/// <summary>
	/// Pairs each button set's results, in display order, with resource keys for their labels; an
	/// unknown value yields an empty list, which ShowDialogAsync turns into Ok.
	/// </summary>
	private static IReadOnlyList<(MessageResult, string)> GetButtonChoices(MessageButtons buttons)
	{
		(MessageResult, string)[] result;
		switch (buttons)
		{
		case MessageButtons.OK:
			result = new (MessageResult, string)[1]
			{
				(MessageResult.Ok, ResourceStrings.GetString(-1795012724))
			};
			break;
		case MessageButtons.OKCancel:
			result = new (MessageResult, string)[2]
			{
				(MessageResult.Ok, ResourceStrings.GetString(-1795012724)),
				(MessageResult.Cancel, ResourceStrings.GetString(-1795012712))
			};
			break;
		case MessageButtons.AbortRetryIgnore:
			result = new (MessageResult, string)[3]
			{
				(MessageResult.Abort, ResourceStrings.GetString(-1795012688)),
				(MessageResult.Retry, ResourceStrings.GetString(-1795013559)),
				(MessageResult.Ignore, ResourceStrings.GetString(-1795013534))
			};
			break;
		case MessageButtons.YesNoCancel:
			result = new (MessageResult, string)[3]
			{
				(MessageResult.Yes, ResourceStrings.GetString(-1795013510)),
				(MessageResult.No, ResourceStrings.GetString(-1795013611)),
				(MessageResult.Cancel, ResourceStrings.GetString(-1795012712))
			};
			break;
		case MessageButtons.YesNo:
			result = new (MessageResult, string)[2]
			{
				(MessageResult.Yes, ResourceStrings.GetString(-1795013510)),
				(MessageResult.No, ResourceStrings.GetString(-1795013611))
			};
			break;
		case MessageButtons.RetryCancel:
			result = new (MessageResult, string)[2]
			{
				(MessageResult.Retry, ResourceStrings.GetString(-1795013559)),
				(MessageResult.Cancel, ResourceStrings.GetString(-1795012712))
			};
			break;
		default:
			result = Array.Empty<(MessageResult, string)>();
			break;
		}
		return result;
	}
}
[AttributeUsage(AttributeTargets.Property)]
public sealed class ServiceTypeAttribute : Attribute
{
	private readonly Type serviceType;

	public ServiceTypeAttribute(Type serviceType)
	{
		this.serviceType = serviceType;
	}

	public Type GetServiceType()
	{
		return serviceType;
	}
}
internal sealed class KringRenderer
{
	private int index;

	private IRenderPalette palette;

	private List<LayoutSettings> items;

	/// <summary>
	/// Lays the document's circuits out on print pages, in diagram order or by letter as the
	/// document sorts its circuit list: a row per circuit holds its letter and name, at least 5 mm
	/// high or as high as the wrapped name; rows fill columns of at least 120 mm and columns fill
	/// pages. Area a is the printable area of a page, in millimetres; c measures the texts.
	/// </summary>
	public KringRenderer(Valdator.Math.Rectangle2D a, Valdator.Ixdevik.Model.Document b, IDrawingContext c)
	{
		palette = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>();
		items = new List<LayoutSettings>();
		// The circuits are copied into a new list so sorting leaves the document's own list alone;
		// with none, no rows are made and the page count stays 0.
		List<Valdator.Ixdevik.Model.Info.KringInfo> kringen = new Valdator.Ixdevik.Model.Info.DocumentInfo(b).KringenList.ToList();
		if (kringen.Count == 0)
		{
			return;
		}
		if (b.LijstKringenSorteerMethode == Valdator.Ixdevik.Model.LijstKringenSorteerMethode.Alfabetisch)
		{
			kringen.Sort((x, y) => Valdator.Ixdevik.Utilities.CompareKringLetter(x.Kring, y.Kring));
		}
		TextStyle labelStyle = CreateLabelStyle(c);
		TextStyle titleStyle = CreateTitleStyle(c);
		// The letter column takes the widest letter; as many columns as fit, spread over the width.
		float captionWidth = kringen.Max(k => c.MeasureText(k.Kring ?? string.Empty, titleStyle).Width) / 3.937008f + 4f;
		// Columns are at least 120 mm with 3 mm gaps: a 250 mm wide area gives (250 + 3) / 123 = 2
		// columns, each (250 - 3) / 2 = 123.5 mm wide, and an area narrower than 120 mm still gets
		// one column.
		int columns = System.Math.Max(1, (int)((a.Width + 3f) / (120f + 3f)));
		float columnWidth = (a.Width - 3f * (columns - 1)) / columns;
		int page = 0;
		int column = 0;
		float y = a.Top;
		foreach (Valdator.Ixdevik.Model.Info.KringInfo kring in kringen)
		{
			// Measured sizes are divided by 3.937008 to get millimetres, the same factor every
			// drawn position is multiplied by; the name wraps within the column less the letter
			// column and a 2 mm margin.
			float nameHeight = c.MeasureText(kring.NaamKring ?? string.Empty, labelStyle, new Valdator.Math.Size2D(3.937008f * (columnWidth - captionWidth - 2f), float.MaxValue), TextAlignment.TopLeft).Height;
			// Example: a name measuring 20 units is about 5.1 mm, plus 2.8 gives a 7.9 mm row; a
			// short name still gets 5 mm.
			float height = System.Math.Max(5f, nameHeight / 3.937008f + 2.8f);
			// A row that no longer fits starts the next column, or a new page after the last one.
			if (y + height > a.Bottom && y > a.Top)
			{
				// Moving on only when the column already holds a row keeps a row taller than the
				// whole area at the top of an empty column instead of leaving that column blank.
				y = a.Top;
				column = (column + 1) % columns;
				if (column == 0)
				{
					page++;
				}
			}
			// The row keeps its page in Decimals, left edge in Maximum, top in Step, column width
			// in Minimum, height in OffsetX, letter column width in OffsetY and name width in
			// Width; DrawItems reads the same slots back.
			LayoutSettings row = new LayoutSettings();
			row.SetCaption(kring.Kring);
			row.SetSuffix(kring.NaamKring);
			row.SetDecimals(page);
			row.SetMaximum(a.Left + column * (columnWidth + 3f));
			row.SetStep(y);
			row.SetMinimum(columnWidth);
			row.SetOffsetX(height);
			row.SetOffsetY(captionWidth);
			row.SetWidth(columnWidth - captionWidth);
			items.Add(row);
			y += height;
		}
		index = page + 1;
	}

	public int GetIndex()
	{
		return index;
	}

	public IEnumerable<LayoutSettings> GetItems()
	{
		return items;
	}

	/// <summary>
	/// Draws the rows stored for page a in layout order, each column top to bottom before the next;
	/// a page with no rows draws nothing.
	/// </summary>
	public void DrawItems(int a, IDrawingContext b)
	{
		int page = a;
		List<LayoutSettings>? list = items;
		if (list == null)
		{
			return;
		}
		bool v = false;
		IStyleProvider val = palette.LinePaint(Valdator.Drawing.Color.Black);
		Brush2 val2 = palette.SolidBrush(Valdator.Drawing.Color.FromArgb(255, 239, 241, 245));
		Brush2 val3 = palette.SolidBrush(Valdator.Drawing.Color.Black);
		TextStyle krReadStyle = CreateLabelStyle(b);
		TextStyle titleStyle = CreateTitleStyle(b);
		float? num = null;
		foreach (LayoutSettings item in Enumerable.Where(list, (LayoutSettings n) => n.GetDecimals() == page))
		{
			// A row whose top is not below the previous one starts a column; shading restarts on
			// there and alternates after it, so the first row of every column is shaded.
			bool v2 = !num.HasValue || num.Value > item.GetStep();
			num = item.GetStep();
			if (v2)
			{
				v = true;
			}
			else
			{
				v = !v;
			}
			if (v)
			{
				b.FillRectangle(val2, 3.937008f * item.GetMaximum(), 3.937008f * item.GetStep(), 3.937008f * item.GetMinimum(), 3.937008f * item.GetOffsetX());
			}
			// Only a column's first row gets a top rule; every row draws its bottom rule, which is
			// also the top of the row below.
			if (v2)
			{
				b.DrawLine(val, 3.937008f * item.GetMaximum(), 3.937008f * item.GetStep(), 3.937008f * (item.GetMaximum() + item.GetMinimum()), 3.937008f * item.GetStep());
			}
			b.DrawLine(val, 3.937008f * item.GetMaximum(), 3.937008f * (item.GetStep() + item.GetOffsetX()), 3.937008f * (item.GetMaximum() + item.GetMinimum()), 3.937008f * (item.GetStep() + item.GetOffsetX()));
			// The letter sits 2 mm in from the row's left and 1.1 mm down; the name starts 2 mm
			// past the letter column, 1.8 mm down, in the name width less 2 mm.
			TextSanitizer.AddText(b, item.GetCaption(), titleStyle, val3, new Valdator.Math.Rectangle2D(3.937008f * (item.GetMaximum() + 1f + 1f), 3.937008f * (item.GetStep() + 1.1f), 3.937008f * (item.GetOffsetY() - 2f), 3.937008f * item.GetOffsetX()), TextAlignment.TopLeft);
			TextSanitizer.AddText(b, item.GetSuffix(), krReadStyle, val3, new Valdator.Math.Rectangle2D(3.937008f * (item.GetMaximum() + item.GetOffsetY() + 1f + 1f), 3.937008f * (item.GetStep() + 1.8f), 3.937008f * (item.GetWidth() - 2f), 3.937008f * item.GetOffsetX()), TextAlignment.TopLeft);
		}
	}

	/// <summary>
	/// The name style has size 9 and the letter style size 12; styles are built per drawing
	/// context, so layout and drawing each create their own.
	/// </summary>
	private TextStyle CreateLabelStyle(IDrawingContext a)
	{
		return palette.SectorShape(a, true, 9f);
	}

	private TextStyle CreateTitleStyle(IDrawingContext a)
	{
		return palette.RingShape(a, true, 12f);
	}
}
public sealed class ProblemDetails
{
	private string type;

	private string title;

	private int status;

	private string detail;

	private string logInformation;

	private string traceId;

	[JsonPropertyName("type")]
	public string? Type
	{
		get
		{
			return type;
		}
		set
		{
			type = value;
		}
	}

	[JsonPropertyName("title")]
	public string? Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	[JsonPropertyName("status")]
	public int Status
	{
		get
		{
			return status;
		}
		set
		{
			status = value;
		}
	}

	[JsonPropertyName("detail")]
	public string? Detail
	{
		get
		{
			return detail;
		}
		set
		{
			detail = value;
		}
	}

	[JsonPropertyName("logInformation")]
	public string? LogInformation
	{
		get
		{
			return logInformation;
		}
		set
		{
			logInformation = value;
		}
	}

	[JsonPropertyName("traceId")]
	public string? TraceId
	{
		get
		{
			return traceId;
		}
		set
		{
			traceId = value;
		}
	}
}
public sealed class Vector2EventArgs : EventArgs
{
	private Valdator.Math.Vector2D position;

	public Valdator.Math.Vector2D GetPosition()
	{
		return position;
	}

	public void SetPosition(Valdator.Math.Vector2D a)
	{
		position = a;
	}
}
public static class LengthClamp
{
	/// <summary>
	/// Keeps a length at least 310 and, when space is known, at most half of it but never below
	/// 310. Example: length 500 with 800 available gives min(500, 400) = 400; with 400 available
	/// the cap is max(310, 200) = 310. Zero, negative or NaN available fails the positive test and
	/// leaves only the floor.
	/// </summary>
	public static double ClampLength(double length, double available)
	{
		double v = Math.Max(310.0, length);
		if (!(available > 0.0))
		{
			return v;
		}
		return Math.Min(v, Math.Max(310.0, available * 0.5));
	}
}
