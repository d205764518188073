/*
 * Builds a bill of materials from a tree of drawing nodes. AddLinesForRootNode walks a root and
 * its descendants, and the private AddLines(Node, …) turns each node into a description string, a
 * count or length, and an optional symbol node. The smaller AddLines overloads funnel into one
 * that merges lines with equal keys in _TrackedDictionary, adding to Number and Length. Symbol
 * templates are cloned once per key into the static _CopiedNodes cache and stripped by
 * ResetProperties. Subclasses supply the concrete line type and a way to create a fresh factory,
 * which the CombiNode branch uses to describe a nested node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using Monitor = Valdator.Ixdevik.Model.Monitor;

namespace Valdator.Ixdevik.BOM
{
	/// <summary>
	/// Factory to create a <see cref="BomLine"/>. (Factory design pattern).
	/// </summary>
	public abstract class AbstractBomFactory<TBomLine, TImplementingType> where TBomLine : BomLineDescriptor where TImplementingType:AbstractBomFactory<TBomLine, TImplementingType>
	{
		/// <summary>
		/// Store for every localized string the factory emits. It is handed on to nested factories
		/// created for CombiNode cells.
		/// </summary>
		private IResourceStore _ResourceStore;

		/// <summary>
		/// Must return a new, empty factory of the concrete type sharing the given store. The
		/// CombiNode branch uses it to describe one child node in isolation, without touching this
		/// instance's lines.
		/// </summary>
		protected abstract TImplementingType CreateNewBomFactory(IResourceStore resourceStore);
		/// <summary>
		/// Called once per distinct key, the first time that key is seen. cacheKey is the
		/// dictionary key, description is the visible text and node is the symbol template, which
		/// is null when symbols are off.
		/// </summary>
		protected abstract TBomLine CreateBomLine(string cacheKey, string description, Node node);
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="resourceStore">Resource store.</param>
		public AbstractBomFactory(IResourceStore resourceStore)
		{
			// Fails fast, because every description lookup and nested factory depends on the
			// store.
			if (resourceStore == null)
			{
				throw new ArgumentNullException("resourceStore");
			}
			_ResourceStore = resourceStore;
		}

		/// <summary>
		/// Maps each line key to its accumulated line. A second node with the same key adds to the
		/// existing line instead of creating a new one, so the keys are unique per factory
		/// instance.
		/// </summary>
		private Dictionary<string, TBomLine> _TrackedDictionary = new Dictionary<string, TBomLine>();
		/// <summary>
		/// Static, so it is shared by every instance of the same closed generic type, including
		/// nested factories. A symbol cloned for a key by one factory is reused by later factories
		/// that meet the same key.
		/// </summary>
		private static Dictionary<string, Node> _CopiedNodes = new Dictionary<string, Node>();

		/// <summary>
		/// Bom lines.
		/// </summary>
		public List<TBomLine> Lines { get { return _TrackedDictionary.Values.ToList(); } }

		/// <summary>
		/// Adds lines for root <see cref="Node"/> and all the underlying nodes.
		/// </summary>
		/// <param name="rootNode"><see cref="Node"/>.</param>
		/// <param name="ignoreToonOpBom">Ignore Boolean if node may appear in BOM.</param>
		protected void AddLinesForRootNode(Node rootNode, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			// A null root adds nothing and raises no error.
			if (rootNode == null)
			{
				return;
			}

			// Each yielded node is handled on its own. A parent and its children therefore each
			// produce their own line when they qualify.
			foreach (Node node in rootNode.IterateDownInclusive)
			{
				AddLines(node, ignoreToonOpBom, includeSymbols, extendedInfo);
			}
		}

		private void AddLines(Node node, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			// Nodes whose ToonOpBom is Nee are skipped unless the caller overrides it. The
			// CombiNode branch passes true so its nested child is always described.
			if (node == null || (node.ToonOpBom == JaNee.Nee && !ignoreToonOpBom))
			{
				return;
			}

			// Default quantity is one. Nodes implementing IAantal supply their own count; for
			// example, Aantal 3 adds 3 to the line's Number.
			int count = 1;
			if (node is IAantal)
			{
				count = ((IAantal)node).Aantal;
			}
			// With symbols on, the node itself is passed down as the template for its line's
			// symbol. With symbols off, null means no symbol is cloned or cached.
			Node node2 = ((!includeSymbols) ? null : node);
			// Temporarily suspend the UndoEngine. When a symbol is created for adding it to the BOM we don't need an undo / redo either. 
			Globals.UndoEngine.SuspendRecord();
			// Symbol used for the extra Verklikkerlamp and Signalisatielamp lines of Drukknop and
			// Schakelaar. It is built while undo recording is suspended so its construction leaves
			// no undo entry.
			Node node3 = ((!includeSymbols) ? null : new Lichtpunt
			{
				Type = LichtpuntType.Signalisatielamp
			});
			// Resume the UndoEngine.
			Globals.UndoEngine.ResumeRecord();

			// The if/else chain stops at the first matching type. If one of these types derives
			// from another listed earlier, the later branch is never reached, so keep the order in
			// mind when adding types. Unmatched node types add nothing.
			if (node is Aansluitklem)
			{
				AddLines(ResourceManager("Aansluitklem"), count, node2);
			}
			else if (node is Aansluitpunt)
			{
				AddLines(ResourceManager("Aansluitpunt"), count, node2);
			}
			else if (node is Aarding)
			{
				AddLines(ResourceManager("Aarding"), count, node2);
			}
			else if (node is Aardingsstrip)
			{
				AddLines(ResourceManager("Aardingsstrip"), count, node2);
			}
			else if (node is Aftakkast)
			{
				AddLines(ResourceManager("Aftakkast"), count, node2);
			}
			else if (node is AutomatischeSchakelaar)
			{
				// Builds a description from several optional parts, each prefixed by ", ". The
				// line key can differ from the text, see below.
				AutomatischeSchakelaar automatischeSchakelaar = (AutomatischeSchakelaar)node;
				StringBuilder stringBuilder = new StringBuilder();
				// Resource text is the fallback. When the enum's TypeConverter can produce
				// strings, the converted Type name replaces it.
				string text = ResourceManager("Automatischeschakelaar");
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(AutomatischeSchakelaarType));
				if (converter.CanConvertTo(typeof(string)))
				{
					text = converter.ConvertToString(automatischeSchakelaar.Type);
				}
				// Only an Automaat with a leak current gets the MCB or Aardlekautomaat wording.
				// Every other case starts with the type text. Example: VerliesStroomsterkte 30
				// with no VerliesstroomschakelaarType appends ", Δ30mA" after the chosen word.
				if (automatischeSchakelaar.Type == AutomatischeSchakelaarType.Automaat)
				{
					if (automatischeSchakelaar.VerliesStroomsterkte > 0)
					{
						if (automatischeSchakelaar.NominaleStroomsterkte > 0 && automatischeSchakelaar.MaximumstroomBeveiliging == JaNee.Ja)
						{
							stringBuilder.Append(ResourceManager("MCB"));
						}
						else
						{
							stringBuilder.Append(ResourceManager("Aardlekautomaat"));
						}
						if (!string.IsNullOrEmpty(automatischeSchakelaar.VerliesstroomschakelaarType))
						{
							stringBuilder.Append(", ");
							stringBuilder.Append(automatischeSchakelaar.VerliesstroomschakelaarType);
						}
						stringBuilder.Append(", ");
						stringBuilder.Append('Δ');
						stringBuilder.Append(automatischeSchakelaar.VerliesStroomsterkte);
						stringBuilder.Append("mA");
					}
					else
					{
						stringBuilder.Append(text);
					}
				}
				else
				{
					stringBuilder.Append(text);
				}
				if (!string.IsNullOrEmpty(automatischeSchakelaar.Kortsluitstroom))
				{
					stringBuilder.Append(", ");
					stringBuilder.Append(automatischeSchakelaar.Kortsluitstroom);
				}
				// Pole count is cast to int. For example, a value that casts to 2 appends ", 2P".
				if (automatischeSchakelaar.AantalPolen != 0)
				{
					stringBuilder.Append(", ");
					stringBuilder.Append((int)automatischeSchakelaar.AantalPolen);
					stringBuilder.Append('P');
				}
				// Rating part, for example curve "C", MaximumstroomBeveiliging Ja and rating 16,
				// gives ", C M16" followed by StroomsterkteEenheid. Without a curve the space is
				// omitted as well.
				if (automatischeSchakelaar.NominaleStroomsterkte > 0)
				{
					stringBuilder.Append(", ");
					if (!string.IsNullOrEmpty(automatischeSchakelaar.Uitschakelcurve))
					{
						stringBuilder.Append(automatischeSchakelaar.Uitschakelcurve);
						stringBuilder.Append(' ');
					}
					if (automatischeSchakelaar.MaximumstroomBeveiliging == JaNee.Ja)
					{
						stringBuilder.Append('M');
					}
					stringBuilder.Append(automatischeSchakelaar.NominaleStroomsterkte);
					stringBuilder.Append(automatischeSchakelaar.StroomsterkteEenheid);
				}
				if (automatischeSchakelaar.Selectief == JaNee.Ja)
				{
					stringBuilder.Append(", ");
					stringBuilder.Append(ResourceManager("Selectief"));
				}
				if (automatischeSchakelaar.NormaalGesloten == JaNee.Ja)
				{
					stringBuilder.Append(", ");
					stringBuilder.Append(ResourceManager("Normaalgesloten"));
				}
				// text2 is only the dictionary key. The visible description passed below is always
				// the builder's text.
				string text2 = stringBuilder.ToString();
				// Appending the type's full name keys Drukknop switches apart. They get their own
				// line even when their text equals that of another switch.
				if (automatischeSchakelaar.Type == AutomatischeSchakelaarType.Drukknop)
				{
					text2 += typeof(AutomatischeSchakelaar).FullName;
				}
				AddLines(text2, stringBuilder.ToString(), count, node2);
			}
			else if (node is Batterij)
			{
				StringBuilder stringBuilder2 = new StringBuilder();
				stringBuilder2.Append(ResourceManager("Batterij"));
				AddLines(stringBuilder2.ToString(), count, node2);
			}
			else if (node is Beveiliging)
			{
				// Resource key is built from the enum member name returned by ToString. Each Type
				// value therefore needs its own resource entry with the "BOM" prefix.
				string key = "Beveiliging" + ((Beveiliging)node).Type.ToString();
				AddLines(ResourceManager(key), count, node2);
			}
			else if (node is Beveiligingscontact)
			{
				string key2 = "Beschermingscontact" + ((Beveiligingscontact)node).Type.ToString();
				AddLines(ResourceManager(key2), count, node2);
			}
			else if (node is Bewegingsdetector)
			{
				Bewegingsdetector bewegingsdetector = (Bewegingsdetector)node;
				StringBuilder stringBuilder3 = new StringBuilder();
				stringBuilder3.Append(ResourceManager("Bewegingsdetector"));
				// Collects the detection kinds separately so separators appear only between
				// present kinds. For example, Infrarood and Radar give "Infrarood, Radar" as
				// resources, with no leading comma.
				StringBuilder stringBuilder4 = new StringBuilder();
				if (bewegingsdetector.Infrarood == JaNee.Ja)
				{
					if (stringBuilder4.Length > 0)
					{
						stringBuilder4.Append(", ");
					}
					stringBuilder4.Append(ResourceManager("Infrarood"));
				}
				if (bewegingsdetector.Ultrasoon == JaNee.Ja)
				{
					if (stringBuilder4.Length > 0)
					{
						stringBuilder4.Append(", ");
					}
					stringBuilder4.Append(ResourceManager("Ultrasoon"));
				}
				if (bewegingsdetector.Radar == JaNee.Ja)
				{
					if (stringBuilder4.Length > 0)
					{
						stringBuilder4.Append(", ");
					}
					stringBuilder4.Append(ResourceManager("Radar"));
				}
				// The kinds list is appended only if at least one kind is set. The Type part below
				// is always appended.
				if (stringBuilder4.Length > 0)
				{
					stringBuilder3.Append(", ");
					stringBuilder3.Append(stringBuilder4);
				}
				stringBuilder3.Append(", ");
				stringBuilder3.Append(ResourceManager(bewegingsdetector.Type.ToString()));
				AddLines(stringBuilder3.ToString(), count, node2);
			}
			else if (node is BewegingsdetectorActief)
			{
				AddLines(ResourceManager("Actief"), count, node2);
			}
			else if (node is Boiler)
			{
				Boiler boiler = (Boiler)node;
				StringBuilder stringBuilder5 = new StringBuilder();
				stringBuilder5.Append(ResourceManager("CV_Boiler"));
				if (boiler.Accumulatie == JaNee.Ja)
				{
					stringBuilder5.Append(", ");
					stringBuilder5.Append(ResourceManager("Accumulatie"));
				}
				AddLines(stringBuilder5.ToString(), count, node2);
			}
			else if (node is Branddetector)
			{
				string key3 = "Branddetector" + ((Branddetector)node).Type.ToString();
				AddLines(ResourceManager(key3), count, node2);
			}
			else if (node is Camera)
			{
				Camera camera = (Camera)node;
				string text3 = "Camera" + camera.Type.ToString();
				StringBuilder stringBuilder6 = new StringBuilder();
				stringBuilder6.Append(ResourceManager(text3));
				if (camera.Discreet == JaNee.Ja)
				{
					stringBuilder6.Append(", ");
					stringBuilder6.Append(ResourceManager("Discreet"));
				}
				if (camera.Beweegbaar == JaNee.Ja)
				{
					stringBuilder6.Append(", ");
					stringBuilder6.Append(ResourceManager("Beweegbaar"));
				}
				if (camera.Beweegdetectie == JaNee.Ja)
				{
					stringBuilder6.Append(", ");
					stringBuilder6.Append(ResourceManager("Bewegingsdetectie"));
				}
				AddLines(stringBuilder6.ToString(), count, node2);
			}
			else if (node is CombiNode)
			{
				CombiNode combiNode = (CombiNode)node;
				DomoticaSturing domoticaSturing = null;
				Node node4 = null;
				// A line is added only for exactly two cells where the first holds a
				// DomoticaSturing and the second a non-null node. Any other shape adds nothing.
				if (combiNode != null && combiNode.Cells.Count == 2 && (domoticaSturing = combiNode.Cells[0]?.Node as DomoticaSturing) != null && (node4 = combiNode.Cells[1]?.Node) != null)
				{
					StringBuilder stringBuilder7 = new StringBuilder();
					stringBuilder7.Append(ResourceManager("DomoticaSturing"));
					// The parenthesized feature list is written only when at least one of the four
					// flags is Ja, so an empty "()" never appears.
					if (new JaNee[4] { domoticaSturing.Draadloos, domoticaSturing.Drukknop, domoticaSturing.Geprogrammeerd, domoticaSturing.Detectie }.Any((JaNee jn) => jn == JaNee.Ja))
					{
						StringBuilder stringBuilder8 = new StringBuilder(128);
						stringBuilder8.Append(" (");
						if (domoticaSturing.Draadloos == JaNee.Ja)
						{
							stringBuilder8.Append(ResourceManager("Draadloos"));
						}
						if (domoticaSturing.Drukknop == JaNee.Ja)
						{
							// The builder already holds " (", so a length above 2 means a feature
							// was written and a separator is needed. For example, Drukknop and
							// Detectie give " (X, Y)".
							if (stringBuilder8.Length > 2)
							{
								stringBuilder8.Append(", ");
							}
							stringBuilder8.Append(ResourceManager("DomoticaSturingDrukknop"));
						}
						if (domoticaSturing.Geprogrammeerd == JaNee.Ja)
						{
							if (stringBuilder8.Length > 2)
							{
								stringBuilder8.Append(", ");
							}
							stringBuilder8.Append(ResourceManager("Geprogrammeerd"));
						}
						if (domoticaSturing.Detectie == JaNee.Ja)
						{
							if (stringBuilder8.Length > 2)
							{
								stringBuilder8.Append(", ");
							}
							stringBuilder8.Append(ResourceManager("Detectie"));
						}
						stringBuilder8.Append(')');
						stringBuilder7.Append(stringBuilder8.ToString());
					}
					// A fresh factory describes the second cell's subtree with ToonOpBom ignored,
					// no symbols and extended info. Only the first of its lines is appended on a
					// new line; any further lines are discarded.
					AbstractBomFactory<TBomLine, TImplementingType> newBomFactory = CreateNewBomFactory(_ResourceStore);
					newBomFactory.AddLinesForRootNode(node4, ignoreToonOpBom: true, includeSymbols: false, extendedInfo: true);
					if (newBomFactory.Lines?.Count > 0)
					{
						stringBuilder7.Append(Environment.NewLine);
						stringBuilder7.Append(newBomFactory.Lines[0].Description);
					}
					// With symbols on, the CombiNode itself, cloned without children, becomes the
					// template instead of node2.
					AddLines(stringBuilder7.ToString(), count, includeSymbols ? combiNode.Clone(includeChildren: false) : null);
				}
			}
			else if (node is Contactdoos)
			{
				Contactdoos contactdoos = (Contactdoos)node;
				StringBuilder stringBuilder9 = new StringBuilder();
				stringBuilder9.Append(ResourceManager("Contactdoos"));
				if (contactdoos.HalfWaterdicht == JaNee.Ja)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("HalfWaterdicht"));
				}
				// Any non-zero IngebouwdeSchakelaar adds the switch text, keyed by the enum member
				// name after "Schakelaar".
				if (contactdoos.IngebouwdeSchakelaar != 0)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("IngebouwdeSchakelaar"));
					stringBuilder9.Append(" (");
					string key4 = "Schakelaar" + contactdoos.IngebouwdeSchakelaar.ToString();
					stringBuilder9.Append(ResourceManager(key4));
				}
				if (contactdoos.IngebouwdeTransformator == JaNee.Ja)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("Veiligheidstransformator"));
				}
				if (contactdoos.Kinderbescherming == JaNee.Ja)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("Kinderbescherming"));
				}
				if (contactdoos.InBord == JaNee.Ja)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("InBord"));
				}
				// With phases, the phase count and resource are followed by "+Nul" and/or "+Aarde"
				// parts as flagged. With zero phases and Beschermingsgeleider Nee, the socket is
				// described as Informatiepunt instead.
				if (contactdoos.AantalFasen != 0)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append((int)contactdoos.AantalFasen);
					stringBuilder9.Append(ResourceManager("fase"));
					if (contactdoos.Nulgeleider == JaNee.Ja)
					{
						stringBuilder9.Append('+');
						stringBuilder9.Append(ResourceManager("Nul"));
					}
					if (contactdoos.Beschermingsgeleider == JaNee.Ja)
					{
						stringBuilder9.Append('+');
						stringBuilder9.Append(ResourceManager("Aarde"));
					}
				}
				else if (contactdoos.Beschermingsgeleider == JaNee.Nee)
				{
					stringBuilder9.Append(", ");
					stringBuilder9.Append(ResourceManager("Informatiepunt"));
				}
				// Quantity comes from the socket's Aantal cast to int, floored at 1, rather than
				// from count. For example, a value casting to 0 still adds 1.
				int amount = System.Math.Max(1, (int)contactdoos.Aantal);
				AddLines(stringBuilder9.ToString(), amount, node2);
			}
			else if (node is ContactdoosCommunicatie)
			{
				AddLines(ResourceManager("Contact_communicatiepunt"), count, node2);
			}
			else if (node is CustomNode)
			{
				CustomNode customNode = (CustomNode)node;
				// Custom nodes appear only when they carry a non-empty BomOmschrijving, which is
				// used verbatim as key and text.
				if (customNode != null && !string.IsNullOrEmpty(customNode.BomOmschrijving))
				{
					AddLines(customNode.BomOmschrijving, count, node2);
				}
			}
			else if (node is Deurslot)
			{
				AddLines(ResourceManager("Deurslot"), count, node2);
			}
			else if (node is DomoticaModule)
			{
				DomoticaModule domoticaModule = (DomoticaModule)node;
				StringBuilder stringBuilder10 = new StringBuilder();
				// If either symbol is Geen, the generic resource is used. Otherwise the text is
				// the input symbol and output symbol joined by '/', each looked up by enum name.
				if (domoticaModule.SymboolUitgangen == DomoticaModuleSymbool.Geen || domoticaModule.SymboolIngang == DomoticaModuleSymbool.Geen)
				{
					stringBuilder10.Append(ResourceManager("DomoticaModuleWithoutBinarO"));
				}
				else
				{
					stringBuilder10.Append(ResourceManager("DomoticaModule"));
					stringBuilder10.Append(' ');
					stringBuilder10.Append(ResourceManager("DomoticaModuleSymbool" + domoticaModule.SymboolIngang));
					stringBuilder10.Append('/');
					stringBuilder10.Append(ResourceManager("DomoticaModuleSymbool" + domoticaModule.SymboolUitgangen));
				}
				if (!string.IsNullOrWhiteSpace(domoticaModule.NaamModule))
				{
					stringBuilder10.Append(", ");
					stringBuilder10.Append(domoticaModule.NaamModule);
				}
				AddLines(stringBuilder10.ToString(), count, node2);
			}
			else if (node is Drukknop)
			{
				Drukknop drukknop = (Drukknop)node;
				StringBuilder stringBuilder11 = new StringBuilder();
				if (drukknop.Rolluikdrukknop == JaNee.Ja)
				{
					stringBuilder11.Append(ResourceManager("Rolluikdrukknop"));
				}
				else
				{
					stringBuilder11.Append(ResourceManager("Drukknop"));
				}
				// Button count is formatted through GetSafeFormat with the key "AantalKnoppen"
				// directly, without the "BOM" prefix that ResourceManager adds.
				if (drukknop.AantalKnoppen > 1)
				{
					stringBuilder11.Append(", ");
					string arg = _ResourceStore.GetSafeFormat("AantalKnoppen", drukknop.AantalKnoppen);
					stringBuilder11.Append(arg);
				}
				if (drukknop.HalfWaterdicht == JaNee.Ja)
				{
					stringBuilder11.Append(", ");
					stringBuilder11.Append(ResourceManager("HalfWaterdicht"));
				}
				if (drukknop.Dimmer == JaNee.Ja)
				{
					stringBuilder11.Append(", ");
					stringBuilder11.Append(ResourceManager("Dimmer"));
				}
				if (drukknop.Afgeschermd == JaNee.Ja)
				{
					stringBuilder11.Append(", ");
					stringBuilder11.Append(ResourceManager("Afgeschermd"));
				}
				AddLines(stringBuilder11.ToString(), count, node2);
				// Indicator lamps form a separate line, one per button per counted node. For
				// example, count 2 with 3 buttons adds 6 Verklikkerlamp, using the shared lamp
				// symbol.
				if (drukknop.Verklikkerlamp == JaNee.Ja)
				{
					AddLines(ResourceManager("Verklikkerlamp"), count * drukknop.AantalKnoppen, node3);
				}
			}
			else if (node is Geluidsbron)
			{
				Geluidsbron geluidsbron = (Geluidsbron)node;
				StringBuilder stringBuilder12 = new StringBuilder();
				string key5 = "GeluidsbronType" + geluidsbron.Type.ToString();
				stringBuilder12.Append(ResourceManager(key5));
				if (geluidsbron.Autonoom == JaNee.Ja)
				{
					stringBuilder12.Append(", ");
					stringBuilder12.Append(ResourceManager("Autonoom"));
				}
				AddLines(stringBuilder12.ToString(), count, node2);
			}
			else if (node is Intercom)
			{
				AddLines(ResourceManager("IngebouwdIntercom"), count, node2);
			}
			else if (node is Ketel)
			{
				Ketel ketel = (Ketel)node;
				string key6 = "CV_Ketel" + ketel.Type.ToString();
				StringBuilder stringBuilder13 = new StringBuilder();
				stringBuilder13.Append(ResourceManager(key6));
				// Energiebron and WarmteFunctie are appended only when non-zero, each keyed by its
				// enum member name.
				if (ketel.Energiebron != 0)
				{
					stringBuilder13.Append(", ");
					key6 = "Energiebron" + ketel.Energiebron.ToString();
					stringBuilder13.Append(ResourceManager(key6));
				}
				if (ketel.WarmteFunctie != 0)
				{
					stringBuilder13.Append(", ");
					key6 = "WarmteFunctie" + ketel.WarmteFunctie.ToString();
					stringBuilder13.Append(ResourceManager(key6));
				}
				AddLines(stringBuilder13.ToString(), count, node2);
			}
			else if (node is Kiezer)
			{
				AddLines(ResourceManager("Kiezer"), count, node2);
			}
			else if (node is Leiding)
			{
				Leiding leiding = (Leiding)node;
				// Cables without characteristics text are left out of the BOM entirely.
				string text4 = leiding.BuildLeidingCharacteristicsText();
				if (!string.IsNullOrWhiteSpace(text4))
				{
					StringBuilder stringBuilder14 = new StringBuilder();
					stringBuilder14.Append(ResourceManager("Leiding"));
					stringBuilder14.Append(", ");
					stringBuilder14.Append(text4);
					// Placement details are added only when extendedInfo is set and at least one
					// of them applies. flag inserts ", " between Inbuis and the placement text.
					if (extendedInfo && (leiding.InBuis == JaNee.Ja || leiding.Plaatsing != 0))
					{
						stringBuilder14.Append(" (");
						bool flag = false;
						if (leiding.InBuis == JaNee.Ja)
						{
							stringBuilder14.Append(ResourceManager("Inbuis"));
							flag = true;
						}
						if (leiding.Plaatsing != 0)
						{
							if (flag)
							{
								stringBuilder14.Append(", ");
							}
							string key7 = "LeidingPlaatsing" + leiding.Plaatsing.ToString();
							stringBuilder14.Append(ResourceManager(key7));
							flag = true;
						}
						stringBuilder14.Append(')');
					}
					// Cables are measured in length, not count. This overload leaves Number
					// unchanged and adds the total length; for example, LengteSchema 12.5 plus
					// LengteExtraMateriaallijst 2 adds 14.5.
					decimal length = leiding.LengteSchema + leiding.LengteExtraMateriaallijst;
					AddLines(stringBuilder14.ToString(), length, node2);
				}
			}
			else if (node is Lichtpunt)
			{
				Lichtpunt lichtpunt = (Lichtpunt)node;
				StringBuilder stringBuilder15 = new StringBuilder();
				// The emergency-lighting wording replaces the normal type text only for
				// NietGespecifieerd or TL points with a non-zero NoodverlivhtingType.
				if (lichtpunt.NoodverlivhtingType != 0 && (lichtpunt.Type == LichtpuntType.NietGespecifieerd || lichtpunt.Type == LichtpuntType.TL))
				{
					stringBuilder15.Append(ResourceManager("Noodverlichting" + lichtpunt.NoodverlivhtingType.ToString()));
				}
				else
				{
					stringBuilder15.Append(ResourceManager("Lichtpunt" + lichtpunt.Type.ToString()));
				}
				if (lichtpunt.Type == LichtpuntType.TL)
				{
					// Tube count picks the singular resource for exactly one and the plural
					// otherwise. For example, 2 gives ", 2 " followed by the Buislampen text.
					int num = (int)lichtpunt.AantalBuislampen;
					if (num > 0)
					{
						stringBuilder15.Append(", ");
						stringBuilder15.Append(num);
						stringBuilder15.Append(' ');
						if (num == 1)
						{
							stringBuilder15.Append(ResourceManager("Buislamp"));
						}
						else
						{
							stringBuilder15.Append(ResourceManager("Buislampen"));
						}
					}
				}
				if (lichtpunt.HalfWaterdicht == JaNee.Ja)
				{
					stringBuilder15.Append(", ");
					stringBuilder15.Append(ResourceManager("HalfWaterdicht"));
				}
				if (lichtpunt.Wandverlichting == JaNee.Ja)
				{
					stringBuilder15.Append(", ");
					stringBuilder15.Append(ResourceManager("Wandverlichting"));
				}
				if (lichtpunt.IngebouwdeSchakelaar == JaNee.Ja)
				{
					stringBuilder15.Append(", ");
					stringBuilder15.Append(ResourceManager("IngebouwdeSchakelaar"));
				}
				if (lichtpunt.IngebouwdeSensor != 0)
				{
					stringBuilder15.Append(", ");
					stringBuilder15.Append(ResourceManager("IngebouwdeSensor"));
				}
				AddLines(stringBuilder15.ToString(), count, node2);
			}
			else if (node is Luidspreker)
			{
				StringBuilder stringBuilder16 = new StringBuilder();
				stringBuilder16.Append(ResourceManager("Luidspreker"));
				AddLines(stringBuilder16.ToString(), count, node2);
			}
			else if (node is Microfoon)
			{
				StringBuilder stringBuilder17 = new StringBuilder();
				stringBuilder17.Append(ResourceManager("Microfoon"));
				if (((Microfoon)node).Selectief == JaNee.Ja)
				{
					stringBuilder17.Append(", ");
					stringBuilder17.Append(ResourceManager("Selectief"));
				}
				AddLines(stringBuilder17.ToString(), count, node2);
			}
			else if (node is Monitor)
			{
				StringBuilder stringBuilder18 = new StringBuilder();
				stringBuilder18.Append(ResourceManager("Monitor"));
				AddLines(stringBuilder18.ToString(), count, node2);
			}
			else if (node is Motor)
			{
				StringBuilder stringBuilder19 = new StringBuilder();
				stringBuilder19.Append(ResourceManager("Motor"));
				AddLines(stringBuilder19.ToString(), count, node2);
			}
			else if (node is Nota)
			{
				Nota nota = (Nota)node;
				// Notes with blank text add nothing. Otherwise the text itself is the key and
				// description.
				if (!string.IsNullOrWhiteSpace(nota.Tekst))
				{
					AddLines(nota.Tekst, count, node2);
				}
			}
			else if (node is Omvormer)
			{
				Omvormer omvormer = (Omvormer)node;
				StringBuilder stringBuilder20 = new StringBuilder();
				stringBuilder20.Append(ResourceManager("Omvormer"));
				// Symbols are shown only when both input and output are non-zero. Otherwise only
				// the Omvormer text is used.
				if (omvormer.SymboolUitgang != 0 && omvormer.SymboolIngang != 0)
				{
					stringBuilder20.Append(' ');
					stringBuilder20.Append(ResourceManager("DomoticaModuleSymbool" + omvormer.SymboolIngang));
					stringBuilder20.Append('/');
					stringBuilder20.Append(ResourceManager("DomoticaModuleSymbool" + omvormer.SymboolUitgang));
				}
				AddLines(stringBuilder20.ToString(), count, node2);
			}
			else if (node is Overspanningsbeveiliging)
			{
				Overspanningsbeveiliging overspanningsbeveiliging = (Overspanningsbeveiliging)node;
				StringBuilder stringBuilder21 = new StringBuilder();
				stringBuilder21.Append(ResourceManager("Overspanningsbeveiliging"));
				stringBuilder21.Append(", ");
				string key8 = "OverspanningsbeveiligingType" + overspanningsbeveiliging.Type.ToString();
				stringBuilder21.Append(ResourceManager(key8));
				AddLines(stringBuilder21.ToString(), count, node2);
			}
			else if (node is Pomp)
			{
				StringBuilder stringBuilder22 = new StringBuilder();
				stringBuilder22.Append(ResourceManager("CV_Circulatiepomp"));
				AddLines(stringBuilder22.ToString(), count, node2);
			}
			else if (node is Relais)
			{
				string key9 = "RelaisType" + ((Relais)node).Type.ToString();
				AddLines(ResourceManager(key9), count, node2);
			}
			else if (node is Schakelaar)
			{
				Schakelaar schakelaar = (Schakelaar)node;
				StringBuilder stringBuilder23 = new StringBuilder();
				string key10 = "SchakelaarType" + schakelaar.Type.ToString();
				stringBuilder23.Append(ResourceManager(key10));
				if (schakelaar.AantalPolen != 0)
				{
					string key11 = "Schakelaar" + schakelaar.AantalPolen.ToString();
					stringBuilder23.Append(", ");
					stringBuilder23.Append(ResourceManager(key11));
				}
				// For DubbeleWissel, the feature flags and the lamp lines are all skipped.
				if (schakelaar.Type != SchakelaarType.DubbeleWissel)
				{
					if (schakelaar.HalfWaterdicht == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("HalfWaterdicht"));
					}
					if (schakelaar.InBord == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("InBord"));
					}
					if (schakelaar.Dimmer == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("Dimmer"));
					}
					if (schakelaar.Trekschakelaar == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("Trekschakelaar"));
					}
					if (schakelaar.Rolluikschakelaar == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("Rolluikschakelaar"));
					}
					if (schakelaar.VertraagdeOpening == JaNee.Ja)
					{
						stringBuilder23.Append(", ");
						stringBuilder23.Append(ResourceManager("VertraagdeOpening"));
					}
					// Lamp lines are added before the switch's own line and share the lamp symbol
					// node3. The template's lamp flags are cleared in ResetProperties.
					if (schakelaar.Verklikkerlamp == JaNee.Ja)
					{
						AddLines(ResourceManager("Verklikkerlamp"), count, node3);
					}
					if (schakelaar.Signalisatielamp == JaNee.Ja)
					{
						AddLines(ResourceManager("Signalisatielamp"), count, node3);
					}
				}
				AddLines(stringBuilder23.ToString(), count, node2);
			}
			else if (node is Slot)
			{
				string key12 = "Slot" + ((Slot)node).Type.ToString();
				AddLines(ResourceManager(key12), count, node2);
			}
			else if (node is Smeltveiligheid)
			{
				Smeltveiligheid smeltveiligheid = (Smeltveiligheid)node;
				StringBuilder stringBuilder24 = new StringBuilder();
				stringBuilder24.Append(ResourceManager("Smeltveiligheid"));
				if (!string.IsNullOrEmpty(smeltveiligheid.Type))
				{
					stringBuilder24.Append(", ");
					stringBuilder24.Append(smeltveiligheid.Type);
				}
				if (smeltveiligheid.NominaleStroomsterkte > 0)
				{
					stringBuilder24.Append(", ");
					stringBuilder24.Append(smeltveiligheid.NominaleStroomsterkte);
					stringBuilder24.Append(smeltveiligheid.StroomsterkteEenheid);
				}
				// Fuse quantity is the pole count cast to int, floored at 1, instead of count. For
				// example, a value casting to 3 adds 3.
				int amount2 = System.Math.Max(1, (int)smeltveiligheid.AantalPolen);
				AddLines(stringBuilder24.ToString(), amount2, node2);
			}
			else if (node is Stekker)
			{
				StringBuilder stringBuilder25 = new StringBuilder();
				string text5 = ResourceManager("Stekker");
				stringBuilder25.Append(text5);
				AddLines(stringBuilder25.ToString(), count, node2);
			}
			else if (node is Toestel)
			{
				string key13 = "ToestelType" + ((Toestel)node).Type.ToString();
				// LaadpuntAuto2 uses the "Oplaadstation" key instead of the enum-derived one.
				if (((Toestel)node).Type == ToestelType.LaadpuntAuto2)
				{
					key13 = "Oplaadstation";
				}
				AddLines(ResourceManager(key13), count, node2);
			}
			else if (node is ToestelKlein)
			{
				StringBuilder stringBuilder26 = new StringBuilder();
				stringBuilder26.Append(ResourceManager("Apparaatje"));
				if (!string.IsNullOrEmpty(((ToestelKlein)node).Tekst))
				{
					stringBuilder26.Append(" \"");
					stringBuilder26.Append(((ToestelKlein)node).Tekst);
					stringBuilder26.Append('"');
				}
				AddLines(stringBuilder26.ToString(), count, node2);
			}
			else if (node is Touchscreen)
			{
				StringBuilder stringBuilder27 = new StringBuilder();
				stringBuilder27.Append(ResourceManager("Touchscreen"));
				AddLines(stringBuilder27.ToString(), count, node2);
			}
			else if (node is Teller)
			{
				StringBuilder stringBuilder28 = new StringBuilder();
				stringBuilder28.Append(ResourceManager("Teller"));
				if (!string.IsNullOrWhiteSpace(((Teller)node).Tekst))
				{
					stringBuilder28.Append(", ");
					stringBuilder28.Append(((Teller)node).Tekst);
				}
				AddLines(stringBuilder28.ToString(), count, node2);
			}
			else if (node is Transformator)
			{
				Transformator transformator = (Transformator)node;
				StringBuilder stringBuilder29 = new StringBuilder();
				// A non-zero Veiligheidstransformator takes precedence. Otherwise
				// Beschermingstransformator Ja selects the combined wording, and the remaining
				// case falls back to Isolatietransformator.
				if (transformator.Veiligheidstransformator != 0)
				{
					string key14 = "VeiligheidstransformatorType" + transformator.Veiligheidstransformator.ToString();
					stringBuilder29.Append(ResourceManager(key14));
					if (transformator.Beschermingstransformator == JaNee.Ja)
					{
						stringBuilder29.Append(", ");
						stringBuilder29.Append(ResourceManager("Beschermingstransformator"));
					}
				}
				else if (transformator.Beschermingstransformator == JaNee.Ja)
				{
					stringBuilder29.Append(ResourceManager("BeschermingsEnVeiligheidstransformator"));
				}
				else
				{
					stringBuilder29.Append(ResourceManager("Isolatietransformator"));
				}
				if (transformator.Kortsluitvast == JaNee.Ja)
				{
					stringBuilder29.Append(", ");
					stringBuilder29.Append(ResourceManager("KortsluitvasteTransformator"));
				}
				AddLines(stringBuilder29.ToString(), count, node2);
			}
			else if (node is Trillingsdetector)
			{
				Trillingsdetector trillingsdetector = (Trillingsdetector)node;
				StringBuilder stringBuilder30 = new StringBuilder();
				string key15 = "Trillingsdetector" + trillingsdetector.Type.ToString();
				stringBuilder30.Append(ResourceManager(key15));
				if (trillingsdetector.Actief == JaNee.Ja)
				{
					stringBuilder30.Append(", ");
					stringBuilder30.Append(ResourceManager("Actief"));
				}
				AddLines(stringBuilder30.ToString(), count, node2);
			}
			else if (node is Ventiel)
			{
				StringBuilder stringBuilder31 = new StringBuilder();
				stringBuilder31.Append(ResourceManager("Ventiel"));
				AddLines(stringBuilder31.ToString(), count, node2);
			}
			else if (node is Verdeelbord)
			{
				StringBuilder stringBuilder32 = new StringBuilder();
				stringBuilder32.Append(ResourceManager("Verdeelbord"));
				AddLines(stringBuilder32.ToString(), count, node2);
			}
			else if (node is VerdeelbordGrondplan)
			{
				StringBuilder stringBuilder33 = new StringBuilder();
				stringBuilder33.Append(ResourceManager("Verdeelbord"));
				AddLines(stringBuilder33.ToString(), count, node2);
			}
			else if (node is Verwarmingstoestel)
			{
				Verwarmingstoestel verwarmingstoestel = (Verwarmingstoestel)node;
				StringBuilder stringBuilder34 = new StringBuilder();
				stringBuilder34.Append(ResourceManager("Verwarmingstoestel"));
				if (verwarmingstoestel.Accumulatie == JaNee.Ja)
				{
					stringBuilder34.Append(", ");
					stringBuilder34.Append(ResourceManager("Accumulatie"));
				}
				if (verwarmingstoestel.Ventilator == JaNee.Ja)
				{
					stringBuilder34.Append(", ");
					stringBuilder34.Append(ResourceManager("Ventilator"));
				}
				AddLines(stringBuilder34.ToString(), count, node2);
			}
			else if (node is Voorschakelapparaat)
			{
				StringBuilder stringBuilder35 = new StringBuilder();
				stringBuilder35.Append(ResourceManager("Voorschakelapparaat"));
				AddLines(stringBuilder35.ToString(), count, node2);
			}
			else if (node is Zonnepaneel)
			{
				StringBuilder stringBuilder36 = new StringBuilder();
				stringBuilder36.Append(ResourceManager("Zonnepaneel"));
				AddLines(stringBuilder36.ToString(), count, node2);
			}
		}

		/// <summary>
		/// Adds a bom line with a cubic length.
		/// </summary>
		/// <param name="value">Value of <see cref="BomLine"/>.</param>
		/// <param name="length">The cubic length of the items.</param>
		/// <param name="node"><see cref="Node"/>.</param>
		private void AddLines(string value, decimal length, Node node)
		{
			// Uses the description as both key and text and passes the length on. This is the
			// route for Leiding lengths.
			AddLines(value, value, length, node);
		}

		/// <summary>
		/// Adds a bom line with a cubic length.
		/// </summary>
		/// <param name="value">Value of <see cref="BomLine"/>.</param>
		/// <param name="secondvalue">The additional value of the <see cref="BomLine"/>.</param>
		/// <param name="length">The cubic length of the items.</param>
		/// <param name="node"><see cref="Node"/>.</param>
		private void AddLines(string value, string secondvalue, decimal length, Node node)
		{
			// A count of zero means only Length grows, so length-based lines keep Number at
			// whatever counted additions gave.
			AddLines(value, secondvalue, 0, length, node);
		}

		/// <summary>
		/// Adds a bom line.
		/// </summary>
		/// <param name="value">Value of <see cref="BomLine"/>.</param>
		/// <param name="count">The amount of items.</param>
		/// <param name="node"><see cref="Node"/>.</param>
		private void AddLines(string value, int count, Node node)
		{
			// Key and text are the same, so equal descriptions merge into one line.
			AddLines(value, value, count, node);
		}

		/// <summary>
		/// Adds a bom line.
		/// </summary>
		/// <param name="value">Value of <see cref="BomLine"/>.</param>
		/// <param name="secondvalue">The additional value of the <see cref="BomLine"/>.</param>
		/// <param name="count">The amount of items.</param>
		/// <param name="node"><see cref="Node"/>.</param>
		private void AddLines(string value, string secondvalue, int count, Node node)
		{
			// Every counted addition also adds 0.1 to Length. For example, two separate single
			// nodes with the same text give Number 2 and Length 0.2.
			AddLines(value, secondvalue, count, 0.1m, node);
		}

		private void AddLines(string value, string secondvalue, int count, decimal length, Node node)
		{
			// Blank descriptions are dropped, whatever the key, count or node.
			if (string.IsNullOrWhiteSpace(secondvalue))
			{
				return;
			}
			// The first occurrence of a key creates the line. Later ones skip creation and reuse
			// value2 from the lookup.
			if (!_TrackedDictionary.TryGetValue(value, out var value2))
			{
				Node node2 = null;
				// If the key already has a cached template, TryGetValue fills node2 with it and no
				// new clone is made. A null node leaves node2 null, so the line gets no symbol.
				if (node != null && !_CopiedNodes.TryGetValue(value, out node2))
				{
					// Cloning and resetting happen with undo recording suspended, so building the
					// template leaves no undo entry. ResumeRecord must follow, or recording stays
					// off.
					Globals.UndoEngine.SuspendRecord();

					// The template is the XML clone without child trees, with an empty Id, and
					// with its per-node properties reset. The node passed in is not modified by
					// these steps.
					node2 = XmlCloner.CloneViaXml(node);
					node2.ClearChildTrees();
					node2.Id = Guid.Empty;
					ResetProperties(node2);

					Globals.UndoEngine.ResumeRecord();
					// Add cannot meet a duplicate here, because it is reached only after
					// TryGetValue failed for the same key.
					_CopiedNodes.Add(value, node2);
				}
				value2 = (CreateBomLine(value, secondvalue, node2));
				_TrackedDictionary.Add(value, value2);
			}
			// TBomLine is constrained to a class, so these updates change the object stored in the
			// dictionary.
			TBomLine val = (value2);
			val.Number += count;
			val = (value2);
			val.Length += length;
		}

		/// <summary>
		/// Clears properties on the cloned template only, so the symbol carries no text, address,
		/// phase, quantity, placement or colours from the node it was copied from. Lamp flags are
		/// cleared because those lamps get separate lines.
		/// </summary>
		private void ResetProperties(Node node)
		{
			// These are separate if statements, not else-if, so a node matching several types has
			// each matching reset applied.
			if (node is IDomotica)
			{
				((IDomotica)node).Adres = null;
			}

			if (node is Aansluitklem)
			{
				((Aansluitklem)node).Tekst = null;
			}

			if (node is Aansluitpunt)
			{
				((Aansluitpunt)node).Tekst = null;
			}

			if (node is Aarding)
			{
				((Aarding)node).Tekst = null;
			}

			if (node is AutomatischeSchakelaar)
			{
				((AutomatischeSchakelaar)node).Fase = null;
			}

			if (node is Contactdoos)
			{
				// Quantity is set back to Een so the template shows a single socket; the BOM count
				// is held on the line instead.
				Contactdoos contactdoos = (Contactdoos)node;
				contactdoos.Aantal = Aantal.Een;
				contactdoos.Tekst = null;
			}

			if (node is ContactdoosCommunicatie)
			{
				((ContactdoosCommunicatie)node).Tekst = null;
			}

			if (node is Drukknop)
			{
				((Drukknop)node).Verklikkerlamp = JaNee.Nee;
			}

			if (node is Overspanningsbeveiliging)
			{
				((Overspanningsbeveiliging)node).Tekst = null;
			}

			if (node is Schakelaar)
			{
				Schakelaar schakelaar = (Schakelaar)node;
				schakelaar.Signalisatielamp = JaNee.Nee;
				schakelaar.Verklikkerlamp = JaNee.Nee;
			}

			if (node is Smeltveiligheid)
			{
				((Smeltveiligheid)node).Fase = null;
			}

			if (node is Transformator)
			{
				((Transformator)node).Tekst = null;
			}

			// Placement, Inbuis and conductor colours are reset, so one Leiding template serves
			// every cable with the same key.
			if (node is Leiding)
			{
				Leiding leiding = (Leiding)node;
				leiding.Plaatsing = LeidingPlaatsing.NietGespecifieerd;
				leiding.InBuis = JaNee.Nee;
				leiding.GeleiderKleuren.Clear();
			}
		}

		/// <summary>
		/// Returns a string from the resource store with key "BOM" and given suffix.
		/// </summary>
		/// <param name="suffix">Suffix. When left empty, only "BOM" from resource will be returned.</param>
		/// <returns>String from resource store.</returns>
		private string ResourceManager(string suffix)
		{
			// Every key used through this helper gets the "BOM" prefix. For example, "Aarding" is
			// looked up as "BOMAarding" through GetSafe.
			suffix = "BOM" + suffix;
			return _ResourceStore.GetSafe(suffix);
		}
	}
}
