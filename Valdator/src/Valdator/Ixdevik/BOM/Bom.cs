/*
 * Builds a bill of materials by walking a tree of drawing nodes and turning each node into a
 * localized description line with a count or a length. The constructors choose the root nodes and
 * flags; AddLinesForRootNodes and AddLinesForRootNode walk each subtree; AddLinesForNode picks the
 * first matching node type and composes a description from that node's properties. AddLine merges
 * entries that share a cache key by adding up their Number and Length. When symbols are requested,
 * it also keeps a stripped XML clone of the node and a lazily rendered image in two static caches
 * keyed the same way. Those caches are shared by every Bom instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using Valdator.Globalization;
using Valdator.Resources;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using PointF = System.Drawing.PointF;

namespace Valdator.Ixdevik.BOM
{
	internal class Bom
	{
		#region Private fields

		/// <summary>
		/// Separator placed between successive attributes in a description, e.g. "Boiler -
		/// Accumulatie".
		/// </summary>
		private const string c_propSep = " - ";
		/// <summary>
		/// Joins conductor abbreviations after the phase count with no spaces, e.g.
		/// "3&lt;Fase&gt;+&lt;N&gt;+&lt;PE&gt;".
		/// </summary>
		private const string c_propSepPlus = "+";
		/// <summary>
		/// Joins alternative features inside one attribute, e.g. the detection techniques of a
		/// motion detector.
		/// </summary>
		private const string c_propSepPlusSpc = " + ";
		/// <summary>
		/// Lines keyed by cache key, which is the description except for push-button breakers.
		/// Nodes whose descriptions match collapse into one line with summed totals.
		/// </summary>
		private readonly Dictionary<string, BomLine> m_lines = new Dictionary<string, BomLine>();
		private readonly ResourceStore m_resourceStore;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of class BoM
		/// </summary>
		/// <param name="resourceStore">Globalization resource store</param>
		/// <param name="document">Document for which to create a Bill of Materials</param>
		/// <exception cref="ArgumentNullException">If resourceStore is <c>null</c></exception>
		public Bom(ResourceStore resourceStore, Document document)
		{
			// Even with a null document, a resource store is required, so the check comes before
			// the early return below.
			if (resourceStore == null)
				throw new ArgumentNullException(@"resourceStore");

			m_resourceStore = resourceStore;

			// A null document or null RootNodes yields an empty BOM rather than an exception.
			if (document?.RootNodes == null)
				return;

			// Both root sequences feed the same m_lines dictionary, so identical items from either
			// one merge into a single line. Document-wide BOMs honour ToonOpBom and leave out
			// extended cable details.
			AddLinesForRootNodes(document.IterateEendraadschemaRootNodes, ignoreToonOpBom: false, includeSymbols: document.SymbolenInMateriaallijst, extendedInfo: false);
			AddLinesForRootNodes(document.IterateLooseRootNodes, ignoreToonOpBom: false, includeSymbols: document.SymbolenInMateriaallijst, extendedInfo: false);
		}

		/// <summary>
		/// Constructor of class BoM for a specific node
		/// </summary>
		/// <param name="resourceStore">Globalization resource store</param>
		/// <param name="node">Node for which to create a Bill of Materials</param>
		/// <param name="ignoreToonOpBom">Make BOM if ToonOpBom is false (and instead of Toon = Nooit, ignore the Toon property)</param>
		/// <exception cref="ArgumentNullException">If resourceStore is <c>null</c></exception>
		public Bom(ResourceStore resourceStore, Node node, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			if (resourceStore == null)
				throw new ArgumentNullException(@"resourceStore");

			m_resourceStore = resourceStore;

			// A null node gives an empty BOM; callers such as the domotica branch then see zero
			// Lines.
			if (node == null)
				return;

			AddLinesForRootNode(node, ignoreToonOpBom, includeSymbols, extendedInfo);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// List of lines of the bill of materials of this BoM
		/// </summary>
		public List<BomLine> Lines
		{
			// Each call builds a new list from the dictionary values. Changing the list does not
			// affect the BOM, but the BomLine objects inside it are shared.
			get { return m_lines.Values.ToList(); }
		}

		#endregion

		#region Functions Bom

		private void AddLinesForRootNodes(IEnumerable<Node> rootNodes, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			// A null sequence is treated as empty.
			if (rootNodes == null)
				return;

			foreach (Node rootNode in rootNodes)
				AddLinesForRootNode(rootNode, ignoreToonOpBom, includeSymbols, extendedInfo);
		}

		private void AddLinesForRootNode(Node rootNode, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			if (rootNode == null)
				return;

			// IterateDownInclusive visits the root as well as its descendants, so each node in the
			// subtree gets its own chance to add lines.
			foreach (Node node in rootNode.IterateDownInclusive)
				AddLinesForNode(node, ignoreToonOpBom, includeSymbols, extendedInfo);
		}

		/// <summary>
		/// Static, so every Bom instance shares it. A node copy stored for a cache key is reused by
		/// later instances, even when a different node produced that key.
		/// </summary>
		private static Dictionary<string, Node> s_nodeCache = new Dictionary<string, Node>();
		/// <summary>
		/// Rendered symbol images keyed by the same cache key as s_nodeCache, filled lazily the
		/// first time a line's drawing callback runs.
		/// </summary>
		private static Dictionary<string, Image> s_nodeImageCache = new Dictionary<string, Image>();

		/// <summary>
		/// Maps one node to zero or more lines through an else-if chain on its type. Only the first
		/// matching branch runs, and a node matching no branch adds nothing.
		/// </summary>
		private void AddLinesForNode(Node node, bool ignoreToonOpBom, bool includeSymbols, bool extendedInfo)
		{
			if (node == null)
				return;

			// Nodes flagged not to appear are skipped unless the caller forces inclusion, as the
			// nested domotica keypad BOM does.
			if (node.ToonOpBom == ToonOpBom.Nee && !ignoreToonOpBom)
				return;

			// The default count is one per node. Nodes implementing IAantal supply their own
			// count; Contactdoos and Smeltveiligheid compute theirs separately below.
			int quantity = 1;

			if (node is IAantal)
				quantity = ((IAantal)node).Aantal;

			// A null symbol node tells AddLine to skip cloning and to create no drawing callback.
			var includeSymbolNode = includeSymbols ? node : null;

			Globals.UndoEngine.SuspendRecord();
			// A signalling-lamp node used as the symbol for the extra lamp lines of push buttons
			// and switches. It is created inside the same Suspend/ResumeRecord bracket that
			// AddLine uses around cloning.
			var includeSymbolLichtpunt = !includeSymbols ? null : new Lichtpunt() { Type = LichtpuntType.Signalisatielamp };
			Globals.UndoEngine.ResumeRecord();
			
			if (node is Aansluitklem)
				AddLine_Number(GetResource(@"Aansluitklem"), quantity, includeSymbolNode);

			else if (node is Aansluitpunt)
				AddLine_Number(GetResource(@"Aansluitpunt"), quantity, includeSymbolNode);

			else if (node is Aarding)
				AddLine_Number(GetResource(@"Aarding"), quantity, includeSymbolNode);

			else if (node is Aardingsstrip)
				AddLine_Number(GetResource(@"Aardingsstrip"), quantity, includeSymbolNode);

			else if (node is Aftakkast)
				AddLine_Number(GetResource(@"Aftakkast"), quantity, includeSymbolNode);

			else if (node is AutomatischeSchakelaar)
			{
				// Builds a breaker description. A residual-current device reads like
				// "<Differentieelautomaat> - Δ30mA - <Kortsluitstroom> - <poles>P - C M40A -
				// <Selectief>", where each part after the first appears only when its property is
				// set.
				StringBuilder sb = new StringBuilder();

				String automaat = GetResource(@"Automaat");

				// The fallback text is the generic Automaat resource; if the enum's converter can
				// render a string, the converter's text for the actual Type replaces it.
				var converter = TypeDescriptor.GetConverter(typeof(AutomatischeSchakelaarType));

				if (converter.CanConvertTo(typeof(String)))
					automaat = converter.ConvertToString(((AutomatischeSchakelaar)node).Type);

				if (((AutomatischeSchakelaar)node).Type == AutomatischeSchakelaarType.Automaat)
				{
					// A plain breaker with a residual-current rating of zero or less is described
					// by the type text alone.
					if (((AutomatischeSchakelaar)node).VerliesStroomsterkte > 0)
					{
						// With a nominal current and maximum-current protection as well, the
						// device is named as a combined differential breaker; otherwise it is
						// named as a residual-current switch only.
						if (((AutomatischeSchakelaar)node).NominaleStroomsterkte > 0 && ((AutomatischeSchakelaar)node).MaximumstroomBeveiliging == JaNee.Ja)
						{
							sb.Append(GetResource(@"Differentieelautomaat"));
						}
						else
						{
							sb.Append(GetResource(@"Verliesstroomschakelaar"));
						}

						if (!String.IsNullOrEmpty(((AutomatischeSchakelaar)node).VerliesstroomschakelaarType))
						{
							sb.Append(c_propSep);
							sb.Append((((AutomatischeSchakelaar)node).VerliesstroomschakelaarType));
						}

						sb.Append(c_propSep);
						// Residual current is written as Δ followed by the number and mA, e.g.
						// VerliesStroomsterkte 30 gives "Δ30mA".
						sb.Append("Δ");
						sb.Append(((AutomatischeSchakelaar)node).VerliesStroomsterkte);
						sb.Append("mA");
					}
					else
					{
						sb.Append(automaat);
					}
				}
				else
				{
					sb.Append(automaat);
				}

				if (!String.IsNullOrEmpty(((AutomatischeSchakelaar)node).Kortsluitstroom))
				{
					sb.Append(c_propSep);
					sb.Append(((AutomatischeSchakelaar)node).Kortsluitstroom);
				}

				if (((AutomatischeSchakelaar)node).AantalPolen != AantalPolen.Nvt)
				{
					sb.Append(c_propSep);
					// The pole enum is written as its integer value followed by "P".
					sb.Append((int)((AutomatischeSchakelaar)node).AantalPolen);
					sb.Append("P");
				}

				if (((AutomatischeSchakelaar)node).NominaleStroomsterkte > 0)
				{
					sb.Append(c_propSep);

					// When a curve letter is present, a space separates it from the current. With
					// curve "C", maximum protection set, 40 and unit "A", the text is "C M40A".
					if (!String.IsNullOrEmpty(((AutomatischeSchakelaar)node).Uitschakelcurve))
					{
						sb.Append(((AutomatischeSchakelaar)node).Uitschakelcurve);
						sb.Append(" ");
					}

					if (((AutomatischeSchakelaar)node).MaximumstroomBeveiliging == JaNee.Ja)
					{
						sb.Append("M");
					}

					sb.Append(((AutomatischeSchakelaar)node).NominaleStroomsterkte);
					sb.Append(((AutomatischeSchakelaar)node).StroomsterkteEenheid);
				}

				if (((AutomatischeSchakelaar)node).Selectief == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Selectief"));
				}

				if (((AutomatischeSchakelaar)node).NormaalGesloten == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"NormaalGesloten.Short"));
				}

				// Push-button breakers get the type's full name appended to their key only. They
				// then form their own line and cached symbol even when their visible text equals
				// that of another breaker line.
				String cacheKey = sb.ToString();
				if (((AutomatischeSchakelaar)node).Type == AutomatischeSchakelaarType.Drukknop)
					cacheKey += typeof(AutomatischeSchakelaar).FullName;

				AddLine_Number(cacheKey, sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Batterij)
			{
				StringBuilder sb = new StringBuilder();

				sb.Append(GetResource(@"Batterij"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Beveiliging)
			{
				string resourceKey = "BeveiligingType.BOM." + ((Beveiliging)node).Type;
				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is Beveiligingscontact)
			{
				string resourceKey = "BeveiligingscontactType." + ((Beveiligingscontact)node).Type;
				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is Bewegingsdetector)
			{
				StringBuilder sb1 = new StringBuilder(128);
				sb1.Append(GetResource(@"Bewegingsdetector"));

				// Collects the detection techniques separately, so the outer separator is added
				// only when at least one technique is set. Several techniques are joined with " +
				// ".
				StringBuilder sb2 = new StringBuilder();

				if (((Bewegingsdetector)node).Infrarood == JaNee.Ja)
				{
					if (sb2.Length > 0) sb2.Append(c_propSepPlusSpc);
					sb2.Append(GetResource(@"Infrarood"));
				}

				if (((Bewegingsdetector)node).Ultrasoon == JaNee.Ja)
				{
					if (sb2.Length > 0) sb2.Append(c_propSepPlusSpc);
					sb2.Append(GetResource(@"Ultrasoon"));
				}

				if (((Bewegingsdetector)node).Radar == JaNee.Ja)
				{
					if (sb2.Length > 0) sb2.Append(c_propSepPlusSpc);
					sb2.Append(GetResource(@"Radar"));
				}

				if (sb2.Length > 0)
				{
					sb1.Append(c_propSep);
					sb1.Append(sb2);
				}

				sb1.Append(c_propSep);
				// The detector's Type name is used directly as a resource key, with the usual
				// Text.Model. prefix.
				sb1.Append(GetResource(((Bewegingsdetector)node).Type.ToString()));

				AddLine_Number(sb1.ToString(), quantity, includeSymbolNode);
			}

			else if (node is BewegingsdetectorActief)
				AddLine_Number(GetResource(@"BewegingsdetectorActief"), quantity, includeSymbolNode);

			else if (node is Boiler)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Boiler"));

				if (((Boiler)node).Accumulatie == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Accumulatie"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Branddetector)
			{
				string resourceKey = "BranddetectorType.BOM." + ((Branddetector)node).Type;
				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is Camera)
			{
				string resourceKey = "CameraType.BOM." + ((Camera)node).Type;
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(resourceKey));

				if (((Camera)node).Discreet == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Discreet"));
				}

				if (((Camera)node).Beweegbaar == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Beweegbaar"));
				}

				if (((Camera)node).Beweegdetectie == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Beweegdetectie"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is CombiNode && ((CombiNode)node).Cells.Count == 2 && ((CombiNode)node).Cells[0]?.Node is DomoticaSturing && ((CombiNode)node).Cells[1]?.Node is Node)
			{
				// A combination whose first cell is a domotica control and whose second cell holds
				// any node. It is described as one domotica unit followed, on a new line, by the
				// description of the second cell.
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"DomoticaUnit"));

				var sturing = (DomoticaSturing)((CombiNode)node).Cells[0].Node;
				var keypad = (((CombiNode)node).Cells[1]?.Node);

				// The parenthesised list is added only when at least one control option is Ja, so
				// no empty "()" is ever produced.
				if (new[] { sturing.Draadloos, sturing.Drukknop, sturing.Geprogrammeerd, sturing.Detectie }.Any(s => s == JaNee.Ja))
				{
					StringBuilder sb2 = new StringBuilder(128);
					sb2.Append(" (");

					if (sturing.Draadloos == JaNee.Ja)
						sb2.Append(GetResource(@"DomoticaSturingDraadloos"));

					if (sturing.Drukknop == JaNee.Ja)
					{
						// sb2 starts as " (" with length 2. A length above 2 therefore means an
						// earlier option was written and needs a " + " separator first.
						if (sb2.Length > 2) sb2.Append(c_propSepPlusSpc);
						sb2.Append(GetResource(@"DomoticaSturingDrukknop"));
					}

					if (sturing.Geprogrammeerd == JaNee.Ja)
					{
						if (sb2.Length > 2) sb2.Append(c_propSepPlusSpc);
						sb2.Append(GetResource(@"DomoticaSturingGeprogrammeerd"));
					}

					if (sturing.Detectie == JaNee.Ja)
					{
						if (sb2.Length > 2) sb2.Append(c_propSepPlusSpc);
						sb2.Append(GetResource(@"DomoticaSturingDetectie"));
					}

					sb2.Append(@")");
					sb.Append(sb2.ToString());
				}

				// A nested BOM for the second cell ignores ToonOpBom and includes extended cable
				// info. Only the description of its first line is used, and that BOM's counts are
				// discarded.
				var keypadBom = new Bom(m_resourceStore, keypad, true, includeSymbols: false, extendedInfo: true);
				if (keypadBom.Lines?.Count > 0)
				{
					sb.Append(Environment.NewLine);
					sb.Append(keypadBom.Lines[0].Description);
				}

				// When symbols are requested, the symbol is a clone of the whole combination
				// rather than the node itself.
				AddLine_Number(sb.ToString(), quantity, includeSymbols ? (((CombiNode)node).Clone(false)) : null);
			}

			else if (node is Contactdoos)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Contactdoos"));

				if (((Contactdoos)node).HalfWaterdicht == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"HalfWaterdicht"));
				}

				if (((Contactdoos)node).IngebouwdeSchakelaar != Polen.Nvt)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"IngebouwdeSchakelaar"));
					sb.Append(@", ");
					// Pole count is localized through a "Polen." key built from the enum name.
					string halleluja = "Polen." + ((Contactdoos)node).IngebouwdeSchakelaar;
					sb.Append(GetResource(halleluja));
				}

				if (((Contactdoos)node).IngebouwdeTransformator == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"IngebouwdeTransformator"));
				}

				if (((Contactdoos)node).Kinderbescherming == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Kinderbescherming"));
				}

				if (((Contactdoos)node).InBord == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"InBord"));
				}

				// With a phase count the outlet reads like " - 3<Fase>+<N>+<PE>". The "No
				// protective conductor" note is added only when no phase count is given and the
				// protective conductor is explicitly Nee.
				if (((Contactdoos)node).AantalFasen != AantalFasen.Nvt)
				{
					sb.Append(c_propSep);
					sb.Append(((int)((Contactdoos)node).AantalFasen));
					sb.Append(GetResource(@"Fase.Short"));

					if (((Contactdoos)node).Nulgeleider == JaNee.Ja)
					{
						sb.Append(c_propSepPlus);
						sb.Append(GetResource(@"Nulgeleider.Short"));
					}

					if (((Contactdoos)node).Beschermingsgeleider == JaNee.Ja)
					{
						sb.Append(c_propSepPlus);
						sb.Append(GetResource(@"Beschermingsgeleider.Short"));
					}
				}
				else if (((Contactdoos)node).Beschermingsgeleider == JaNee.Nee)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"GeenBeschermingsgeleider"));
				}

				// Outlets are counted from their own Aantal enum, with a minimum of 1, instead of
				// the IAantal value read earlier.
				var q = System.Math.Max(1, (int)((Contactdoos)node).Aantal);

				AddLine_Number(sb.ToString(), q, includeSymbolNode);
			}

			else if (node is ContactdoosCommunicatie)
				AddLine_Number(GetResource(@"ContactdoosCommunicatie"), quantity, includeSymbolNode);

			else if (node is CustomNode && !string.IsNullOrEmpty(((CustomNode)node).BomOmschrijving))
				AddLine_Number(((CustomNode)node).BomOmschrijving, quantity, includeSymbolNode);

			else if (node is Deurslot)
				AddLine_Number(GetResource(@"Deurslot"), quantity, includeSymbolNode);

			else if (node is DomoticaModule)
			{
				StringBuilder sb = new StringBuilder();

				// The generic module name is used when either symbol is Normaal. Only when both
				// differ from Normaal does the text become a converter label such as "<Omvormer>
				// <in>/<out>".
				if (((DomoticaModule)node).SymboolUitgangen == DomoticaModuleSymbool.Normaal || ((DomoticaModule)node).SymboolIngang == DomoticaModuleSymbool.Normaal)
				{
					sb.Append(GetResource(@"DomoticaModule"));
				}
				else
				{
					sb.Append(GetResource(@"Omvormer"));
					sb.Append(@" ");
					sb.Append(GetResource(@"DomoticaModuleSymbool." + ((DomoticaModule)node).SymboolIngang));
					sb.Append(@"/");
					sb.Append(GetResource(@"DomoticaModuleSymbool." + ((DomoticaModule)node).SymboolUitgangen));
				}

				if (!string.IsNullOrWhiteSpace(((DomoticaModule)node).NaamModule))
				{
					sb.Append(c_propSep);
					sb.Append(((DomoticaModule)node).NaamModule);
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Drukknop)
			{
				StringBuilder sb = new StringBuilder();

				if (((Drukknop)node).Rolluikdrukknop == JaNee.Ja)
					sb.Append(GetResource(@"Rolluikdrukknop"));
				else
					sb.Append(GetResource(@"Drukknop"));

				if (((Drukknop)node).AantalKnoppen > 1)
				{
					sb.Append(c_propSep);
					// Uses the store directly because the multiplicity text is a formatted
					// resource taking the button count, which GetResource cannot supply.
					String xVoudig = m_resourceStore.GetSafeFormat(@"Text.Model.XVoudig", ((Drukknop)node).AantalKnoppen);
					sb.Append(xVoudig);
				}

				if (((Drukknop)node).HalfWaterdicht == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"HalfWaterdicht"));
				}

				if (((Drukknop)node).Dimmer == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Dimmer"));
				}

				if (((Drukknop)node).Afgeschermd == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Afgeschermd"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);

				if (((Drukknop)node).Verklikkerlamp == JaNee.Ja)
				{
					// Indicator lamps form a separate line, one per button. For example, 2 push
					// buttons with 3 buttons each add 6 lamps, shown with the shared lamp symbol.
					AddLine_Number(GetResource(@"Drukknop.Verklikkerlamp"), quantity * ((Drukknop)node).AantalKnoppen, includeSymbolLichtpunt);
				}
			}

			else if (node is Geluidsbron)
			{
				StringBuilder sb = new StringBuilder();
				string resourcetje = "GeluidsbronType." + ((Geluidsbron)node).Type;
				sb.Append(GetResource(resourcetje));

				if (((Geluidsbron)node).Autonoom == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Autonoom"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Intercom)
				AddLine_Number(GetResource(@"Intercom"), quantity, includeSymbolNode);

			else if (node is Ketel)
			{
				string resourcetje = "KetelType.BOM." + ((Ketel)node).Type;
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(resourcetje));

				if (((Ketel)node).Energiebron != Energiebron.NietGespecifieerd)
				{
					sb.Append(c_propSep);
					resourcetje = "Energiebron.BOM." + ((Ketel)node).Energiebron;
					sb.Append(GetResource(resourcetje));
				}

				if (((Ketel)node).WarmteFunctie != WarmteFunctie.Nvt)
				{
					sb.Append(c_propSep);
					resourcetje = "WarmteFunctie." + ((Ketel)node).WarmteFunctie;
					sb.Append(GetResource(resourcetje));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Kiezer)
				AddLine_Number(GetResource(@"Kiezer"), quantity, includeSymbolNode);

			else if (node is Leiding)
			{
				// Cables with an empty characteristics text add no line at all.
				string label = ((Leiding)node).BuildLeidingCharacteristicsText();

				if (!string.IsNullOrWhiteSpace(label))
				{
					StringBuilder sb = new StringBuilder();
					sb.Append(GetResource(@"Leiding"));
					sb.Append(c_propSep);
					sb.Append(label);

					// Placement details are added only for extended info. In the document-wide
					// BOM, cables that differ only in conduit or placement therefore merge into
					// one length line.
					if (extendedInfo)
					{
						if (((Leiding)node).InBuis == JaNee.Ja || ((Leiding)node).Plaatsing != LeidingPlaatsing.NietGespecifieerd)
						{
							sb.Append(@" (");
							bool atLeastOne = false;

							if (((Leiding)node).InBuis == JaNee.Ja)
							{
								sb.Append(GetResource(@"InBuis"));
								atLeastOne = true;
							}

							if (((Leiding)node).Plaatsing != LeidingPlaatsing.NietGespecifieerd)
							{
								if (atLeastOne)
								{
									sb.Append(@", ");
								}

								string resKey = "LeidingPlaatsing." + ((Leiding)node).Plaatsing;
								sb.Append(GetResource(resKey));

								atLeastOne = true;
							}

							sb.Append(@")");
						}
					}

					// The line's length is the drawn length plus the extra BOM length. AddLine
					// adds this to any length already stored for the same description.
					var currentLength = ((Leiding)node).LengteSchema + ((Leiding)node).LengteExtraMateriaallijst;
					AddLine_Length(sb.ToString(), currentLength, includeSymbolNode);
				}
			}

			else if (node is Lichtpunt)
			{
				StringBuilder sb = new StringBuilder();

				// The emergency-lighting description replaces the type text only for emergency
				// fixtures and fluorescent tubes; other types ignore NoodverlivhtingType.
				if (((Lichtpunt)node).NoodverlivhtingType != NoodverlichtingType.Nvt && (((Lichtpunt)node).Type == LichtpuntType.Noodarmatuur || ((Lichtpunt)node).Type == LichtpuntType.TL))
				{
					sb.Append(GetResource(@"NoodverlichtingType.BOM." + ((Lichtpunt)node).NoodverlivhtingType));
				}
				else
				{
					sb.Append(GetResource(@"LichtpuntType.BOM." + ((Lichtpunt)node).Type));
				}

				if (((Lichtpunt)node).Type == LichtpuntType.TL)
				{
					// For fluorescent fittings, the tube count is appended with singular or plural
					// wording, e.g. 1 gives "1 <Buislamp>" and 2 gives "2 <Buislampen>". A count
					// of 0 adds nothing.
					var n = (int)((Lichtpunt)node).AantalBuislampen;
					if (n > 0)
					{
						sb.Append(c_propSep);
						sb.Append(n);
						sb.Append(@" ");

						if (n == 1)
						{
							sb.Append(GetResource("Buislamp"));
						}
						else
						{
							sb.Append(GetResource("Buislampen"));
						}
					}
				}

				if (((Lichtpunt)node).HalfWaterdicht == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"HalfWaterdicht"));
				}

				if (((Lichtpunt)node).Wandverlichting == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Wandverlichting"));
				}

				if (((Lichtpunt)node).IngebouwdeSchakelaar == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"IngebouwdeSchakelaar"));
				}

				if (((Lichtpunt)node).IngebouwdeSensor != IngebouwdeSensor.Nvt)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"IngebouwdeSensor"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Luidspreker)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Luidspreker"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Microfoon)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Microfoon"));

				if (((Microfoon)node).Selectief == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Selectief"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Monitor)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Monitor"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Motor)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Motor"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Nota)
			{
				// A note's own text becomes the description verbatim, so notes with identical text
				// merge. Blank notes add nothing.
				if (!String.IsNullOrWhiteSpace(((Nota)node).Tekst))
				{
					AddLine_Number(((Nota)node).Tekst, quantity, includeSymbolNode);
				}
			}

			else if (node is Omvormer)
			{
				StringBuilder sb = new StringBuilder();

				sb.Append(GetResource(@"MicroOmvormer"));

				// Symbols are appended only when both input and output differ from Normaal,
				// matching the converter case of DomoticaModule.
				if (((Omvormer)node).SymboolUitgang != DomoticaModuleSymbool.Normaal && ((Omvormer)node).SymboolIngang != DomoticaModuleSymbool.Normaal)
				{
					sb.Append(@" ");
					sb.Append(GetResource(@"DomoticaModuleSymbool." + ((Omvormer)node).SymboolIngang));
					sb.Append(@"/");
					sb.Append(GetResource(@"DomoticaModuleSymbool." + ((Omvormer)node).SymboolUitgang));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Overspanningsbeveiliging)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Overspanningsbeveiliging"));
				sb.Append(c_propSep);
				sb.Append(GetResource(@"OverspanningsbeveiligingType." + ((Overspanningsbeveiliging)node).Type));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Pomp)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Pomp"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Relais)
			{
				string resourceKey = "RelaisType.BOM." + ((Relais)node).Type;
				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is Schakelaar)
			{
				StringBuilder sb = new StringBuilder();

				string resourceKey = "SchakelaarType.BOM." + ((Schakelaar)node).Type;
				sb.Append(GetResource(resourceKey));

				if (((Schakelaar)node).AantalPolen != Polen.Nvt)
				{
					resourceKey = "Polen." + ((Schakelaar)node).AantalPolen;
					sb.Append(c_propSep);
					sb.Append(GetResource(resourceKey));
				}

				// A double two-way switch skips every option below, including the lamp lines.
				if (((Schakelaar)node).Type != SchakelaarType.DubbeleWissel)
				{
					if (((Schakelaar)node).HalfWaterdicht == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"HalfWaterdicht"));
					}

					if (((Schakelaar)node).InBord == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"InBord"));
					}

					if (((Schakelaar)node).Dimmer == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"Dimmer"));
					}

					if (((Schakelaar)node).Trekschakelaar == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"Trekschakelaar"));
					}

					if (((Schakelaar)node).Rolluikschakelaar == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"Rolluikschakelaar"));
					}

					if (((Schakelaar)node).VertraagdeOpening == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"VertraagdeOpening"));
					}

					if (((Schakelaar)node).Verklikkerlamp == JaNee.Ja)
					{
						// Lamp lines are added before the switch's own line and use the shared
						// signalling-lamp symbol. They carry the same quantity as the switch.
						AddLine_Number(GetResource("Schakelaar.Verklikkerlamp"), quantity, includeSymbolLichtpunt);
					}

					if (((Schakelaar)node).Signalisatielamp == JaNee.Ja)
					{
						AddLine_Number(GetResource("Schakelaar.Signalisatielamp"), quantity, includeSymbolLichtpunt);
					}
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Slot)
			{
				string resourceKey = "SlotType." + ((Slot)node).Type;
				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is Smeltveiligheid)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Smeltveiligheid"));

				if (!String.IsNullOrEmpty(((Smeltveiligheid)node).Type))
				{
					sb.Append(c_propSep);
					sb.Append(((Smeltveiligheid)node).Type);
				}

				if (((Smeltveiligheid)node).NominaleStroomsterkte > 0)
				{
					sb.Append(c_propSep);
					sb.Append(((Smeltveiligheid)node).NominaleStroomsterkte);
					sb.Append(((Smeltveiligheid)node).StroomsterkteEenheid);
				}

				// Fuses are counted by their pole enum's integer value with a minimum of 1,
				// instead of by IAantal.
				var q = System.Math.Max(1, (int)((Smeltveiligheid)node).AantalPolen);

				AddLine_Number(sb.ToString(), q, includeSymbolNode);
			}

			else if (node is Stekker)
			{
				StringBuilder sb = new StringBuilder();
				String text = GetResource(@"Stekker");
				sb.Append(text);

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Toestel)
			{
				string resourceKey = "ToestelType." + ((Toestel)node).Type;

				// Both charge-point variants map to the same resource key, so they produce one
				// merged line.
				if (((Toestel)node).Type == ToestelType.LaadpuntAuto2)
					resourceKey = "ToestelType.LaadpuntAuto";

				AddLine_Number(GetResource(resourceKey), quantity, includeSymbolNode);
			}

			else if (node is ToestelKlein)
			{
				StringBuilder sb = new StringBuilder();

				sb.Append(GetResource(@"Toestel"));

				if (!String.IsNullOrEmpty(((ToestelKlein)node).Tekst))
				{
					// Free text is quoted after the generic device name, e.g. Toestel "pump".
					sb.Append(@" """);
					sb.Append(((ToestelKlein)node).Tekst);
					sb.Append(@"""");
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Touchscreen)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Touchscreen"));

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Teller)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Teller"));

				if (!string.IsNullOrWhiteSpace(((Teller)node).Tekst))
				{
					sb.Append(c_propSep);
					sb.Append(((Teller)node).Tekst);
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Transformator)
			{
				StringBuilder sb = new StringBuilder();

				// A safety transformer type takes precedence. The protection flag then becomes a
				// suffix rather than the main name, and a plain transformer text is used only when
				// neither is set.
				if (((Transformator)node).Veiligheidstransformator != Veiligheidstransformator.Nvt)
				{
					string resourceKey = "VeiligheidstransformatorType.BOM." + ((Transformator)node).Veiligheidstransformator;
					sb.Append(GetResource(resourceKey));

					if (((Transformator)node).Beschermingstransformator == JaNee.Ja)
					{
						sb.Append(c_propSep);
						sb.Append(GetResource(@"Bescherming"));
					}
				}
				else if (((Transformator)node).Beschermingstransformator == JaNee.Ja)
				{
					sb.Append(GetResource(@"Beschermingstransformator"));
				}
				else
					sb.Append(GetResource(@"Transformator"));

				if (((Transformator)node).Kortsluitvast == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Kortsluitvast"));
				}


				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Trillingsdetector)
			{
				StringBuilder sb = new StringBuilder();
				string resourceKey = "TrillingsdetectorType.BOM." + ((Trillingsdetector)node).Type;
				sb.Append(GetResource(resourceKey));

				if (((Trillingsdetector)node).Actief == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Actief"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Ventiel)
				AddLine_Number(GetResource(@"Ventiel"), quantity, includeSymbolNode);

			else if (node is Verdeelbord)
				AddLine_Number(GetResource(@"Verdeelbord"), quantity, includeSymbolNode);

			else if (node is VerdeelbordGrondplan)
				AddLine_Number(GetResource(@"Verdeelbord"), quantity, includeSymbolNode);

			else if (node is Verwarmingstoestel)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(GetResource(@"Verwarmingstoestel"));

				if (((Verwarmingstoestel)node).Accumulatie == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Accumulatie"));
				}

				if (((Verwarmingstoestel)node).Ventilator == JaNee.Ja)
				{
					sb.Append(c_propSep);
					sb.Append(GetResource(@"Ventilator"));
				}

				AddLine_Number(sb.ToString(), quantity, includeSymbolNode);
			}

			else if (node is Voorschakelapparaat)
				AddLine_Number(GetResource(@"Voorschakelapparaat"), quantity, includeSymbolNode);

			else if (node is Zonnepaneel)
				AddLine_Number(GetResource(@"Zonnepaneel"), quantity, includeSymbolNode);
		}

		/// <summary>
		/// Add a line to the Bill of materials of this BoM, based on a length of for example wire
		/// </summary>
		/// <param name="description">Description of the line</param>
		/// <param name="length">Computed length of the wire, to be added to the optionally already existing length</param>
		/// <param name="node">The preferably non-null node of which this is a (partial) BOM</param>
		private void AddLine_Length(string description, decimal length, Node node)
		{
			// Uses the description itself as the cache key.
			AddLine_Length(description, description, length, node);
		}

		private void AddLine_Length(string cacheKey, string description, decimal length, Node node)
		{
			// Length lines add zero to Number.
			AddLine(cacheKey, description, 0, length, node);
		}

		/// <summary>
		/// Add a line to the Bill of materials of this BoM, based on a number of for example grids in a switch board
		/// </summary>
		/// <param name="description">Description of the line</param>
		/// <param name="number">Computed number, to be added to the optionally already existing number</param>
		/// <param name="node">The preferably non-null node of which this is a (partial) BOM</param>
		private void AddLine_Number(string description, int number, Node node)
		{
			// Uses the description itself as the cache key.
			AddLine_Number(description, description, number, node);
		}

		private void AddLine_Number(string cacheKey, string description, int number, Node node)
		{
			// Count lines add zero to Length.
			AddLine(cacheKey, description, number, 0.0m, node);
		}

		/// <summary>
		/// Finds or creates the line for cacheKey, then accumulates. The first call for a key
		/// decides the line's description and symbol; later calls only add to Number and Length.
		/// </summary>
		private void AddLine(string cacheKey, string description, int number, decimal length, Node node)
		{
			// Blank descriptions are dropped, so a resource or text that resolves to empty adds no
			// line.
			if (String.IsNullOrWhiteSpace(description))
			{
				return;
			}

			BomLine line;

			if (!m_lines.TryGetValue(cacheKey, out line))
			{
				Node nodeCopy = null;
				Func<Node, Image> drawingCallback = null;

				if (node != null)
				{
					// Cloning happens once per cache key across all Bom instances. The copy is
					// taken through XML with undo recording suspended, child trees removed, Id
					// emptied and per-instance details stripped, so that it serves as a generic
					// symbol.
					if (!s_nodeCache.TryGetValue(cacheKey, out nodeCopy))
					{
						Globals.UndoEngine.SuspendRecord();
						nodeCopy = XmlCloner.CloneViaXml(node);
						nodeCopy.ClearChildTrees();
						nodeCopy.Id = Guid.Empty;
						PrepareNodeCopy(nodeCopy);
						Globals.UndoEngine.ResumeRecord();
						s_nodeCache.Add(cacheKey, nodeCopy);
					}

					// The image is rendered only when a consumer calls the callback. The result is
					// stored under cacheKey, so later calls for that key return the same image
					// whatever node they pass.
					drawingCallback = forNode =>
					{
						Image image;
						if (!s_nodeImageCache.TryGetValue(cacheKey, out image))
						{
							const float sf = 3.5f;
							var a = forNode.WorldArea;
							// Scales the node's world area by 3.5 and adds an 8-pixel margin. A 20
							// by 10 area gives (int)70.5+8 = 78 by (int)35.5+8 = 43 pixels.
							image = new Bitmap((int)(a.Width * sf + 0.5f) + 8, (int)(a.Height * sf + 0.5f) + 8);
							Graphics g = System.Drawing.Graphics.FromImage(image);
							g.SetGraphicsRenderingModeHighQuality();
							g.TextRenderingHint = TextRenderingHint.AntiAlias;
							g.Clear(Color.Transparent);
							// The origin moves to the bitmap centre before scaling, so the
							// renderer's coordinate origin lands in the middle. For 78 by 43 that
							// is (39, 21) after integer division.
							g.TranslateTransform(image.Width / 2, image.Height / 2);
							g.ScaleTransform(sf, sf);
							using (var nodeRenderer = NodeRendererRegistry.Instance.GetRenderer(forNode))
							{
								nodeRenderer.Render(g, Color.Black, NodeRenderContext.Grondplan, false, null, null, null);
							}
							s_nodeImageCache.Add(cacheKey, image);
						}

						return image;
					};
				}

				line = new BomLine(description, nodeCopy, drawingCallback);
				m_lines.Add(cacheKey, line);
			}

			// Number and Length both accumulate. A line fed by both count and length calls would
			// carry both totals.
			line.Number += number;
			line.Length += length;
		}

		/// <summary>
		/// Clears properties of a symbol copy that differ between instances, such as addresses,
		/// labels and phases, so one cached symbol stands for every merged node. Extra lamps are
		/// switched off because they are counted as separate lines.
		/// </summary>
		private void PrepareNodeCopy(Node nodeCopy)
		{
			if (nodeCopy is IDomotica)
			{
				((IDomotica)nodeCopy).Adres = null;
			}

			if (nodeCopy is Aansluitklem)
			{
				((Aansluitklem)nodeCopy).Tekst = null;
			}

			if (nodeCopy is Aansluitpunt)
			{
				((Aansluitpunt)nodeCopy).Tekst = null;
			}

			if (nodeCopy is Aarding)
			{
				((Aarding)nodeCopy).Tekst = null;
			}

			if (nodeCopy is AutomatischeSchakelaar)
			{
				((AutomatischeSchakelaar)nodeCopy).Fase = null;
			}

			// An outlet's multiplicity is already in the line's Number, so the symbol shows a
			// single outlet.
			if (nodeCopy is Contactdoos)
			{
				((Contactdoos) nodeCopy).Aantal = Aantal.Een;
				((Contactdoos)nodeCopy).Tekst = null;
			}

			if (nodeCopy is ContactdoosCommunicatie)
			{
				((ContactdoosCommunicatie)nodeCopy).Tekst = null;
			}

			if (nodeCopy is Drukknop)
			{
				((Drukknop)nodeCopy).Verklikkerlamp = JaNee.Nee;
			}

			if (nodeCopy is Overspanningsbeveiliging)
			{
				((Overspanningsbeveiliging)nodeCopy).Tekst = null;
			}

			if (nodeCopy is Schakelaar)
			{
				((Schakelaar)nodeCopy).Signalisatielamp = JaNee.Nee;
				((Schakelaar)nodeCopy).Verklikkerlamp = JaNee.Nee;
			}

			if (nodeCopy is Smeltveiligheid)
			{
				((Smeltveiligheid)nodeCopy).Fase = null;
			}

			if (nodeCopy is Transformator)
			{
				((Transformator)nodeCopy).Tekst = null;
			}

			// Placement, conduit and conductor colours are reset, matching the document-wide
			// descriptions that leave these details out.
			if (nodeCopy is Leiding)
			{
				((Leiding)nodeCopy).Plaatsing = LeidingPlaatsing.NietGespecifieerd;
				((Leiding)nodeCopy).InBuis = JaNee.Nee;
				((Leiding)nodeCopy).GeleiderKleuren.Clear();
			}
		}

		#endregion

		#region Utility functions

		private string GetResource(string key)
		{
			// All model texts live under the "Text.Model." prefix; keys passed in omit it.
			key = "Text.Model." + key;
			return m_resourceStore.GetSafe(key);
		}

		#endregion
	}
}
