/*
 * Builds a bill of materials from a tree of drawing nodes. AddNodeTree walks a node and the nodes
 * its IterateDownInclusive yields, and DoIterateSingleNode turns each supported node type into a
 * localized description and a count or length. AddItem then merges equal descriptions into one
 * line by adding up those counts and lengths. Subclasses supply the line objects through
 * CreateItem and nested builders through CreateBuilder; the nested builder is used to describe the
 * node that a domotica control drives. When schema output is requested, each line gets a symbol:
 * an XML clone of the first contributing node with its children, id and per-instance details
 * removed, cached in a static map. Undo recording is suspended while these temporary nodes are
 * created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Monitor = Valdator.Ixdevik.Model.Monitor;
public abstract partial class BomBuilder<T_Item, T_Generator>
    where T_Generator : BomBuilder<T_Item, T_Generator>
    where T_Item : NodeViewModel
{

    /// <summary>
    /// Text source for every description. Local prefixes its keys before the lookup, and the
    /// pushbutton case passes a key to it directly.
    /// </summary>
    private ITextStore _localizerProvider;
    /// <summary>
    /// Accumulated lines keyed by their full description text, so two nodes that produce identical
    /// text share one line and their quantities add up.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, T_Item> _items = new Dictionary<string, T_Item>();
    /// <summary>
    /// Static, so it is shared by every builder of the same closed generic type, including the
    /// nested builders made for combination nodes. A symbol copied for a description is reused by
    /// later builds, and no shown code removes entries.
    /// </summary>
    private static Dictionary<string, Node> _usedNodes = new Dictionary<string, Node>();
    /// <summary>
    /// Supplies a fresh builder of the concrete subtype; the combination-node case uses it to
    /// describe the second cell separately from this builder's lines.
    /// </summary>
    protected abstract T_Generator CreateBuilder(ITextStore localizerProvider);
    /// <summary>
    /// Creates the line object for a new description; symbol is null when no schema node was
    /// supplied or no cached symbol applied.
    /// </summary>
    protected abstract T_Item CreateItem(string description, string typeName, Node node);

    /// <summary>
    /// Fails fast on a null text store, because every description goes through it.
    /// </summary>
    public BomBuilder(ITextStore localizerProvider)
    {
        if (localizerProvider == null) throw new System.ArgumentNullException(nameof(localizerProvider));
        _localizerProvider = localizerProvider;
    }
    /// <summary>
    /// Returns a new list of the lines gathered so far on each call; later AddNodeTree calls keep
    /// adding to the same underlying lines.
    /// </summary>
    public List<T_Item> GetItems() => _items.Values.ToList();
    /// <summary>
    /// Entry point for subclasses. includeOpBom also admits nodes flagged as hidden from the BOM,
    /// includeSchemaBom attaches symbols to lines, and separateSchemaBomLines adds cable placement
    /// details. A null node adds nothing.
    /// </summary>
    protected void AddNodeTree(Node node, bool includeOpBom, bool includeSchemaBom, bool separateSchemaBomLines)
    {
        if (node == null) return;
        // Each node yielded by IterateDownInclusive is handled on its own; nothing is passed from
        // a parent to its children.
        foreach (var child in node.IterateDownInclusive)
        {
            DoIterateSingleNode(child, includeOpBom, includeSchemaBom, separateSchemaBomLines);
        }
    }
    /// <summary>
    /// Describes one node. The node's type picks a switch case, the case builds a description, and
    /// the description is passed to AddItem. Node types not listed in the switch, and nodes
    /// filtered out below, add no line.
    /// </summary>
    private void DoIterateSingleNode(Node node, bool includeOpBom, bool includeSchemaBom, bool separateSchemaBomLines)
    {
        if (node == null) return;
        // Nodes marked not to appear on the BOM are skipped unless the caller asked for them
        // explicitly.
        if (node.ToonOpBom == JaNee.Nee && !includeOpBom)
            return;
        // Nodes that do not implement IAantal count as one piece each.
        var aantal = 1;
        if (node is IAantal hasAantal)
        {
            aantal = hasAantal.Aantal;
        }

        // A null schema node makes AddItem skip the symbol, so lines built without schema output
        // have no symbol.
        var schemaNode = includeSchemaBom ? node : null;
        // Recording is paused while the helper lamp is created, so that constructing it is not
        // recorded by the undo engine.
        UndoEngineProvider.GetUndoEngine().SuspendRecord();
        // A signalling-lamp node used as the symbol source for the extra indicator and signalling
        // lamp lines that pushbuttons and switches produce. It exists only when schema output is
        // on.
        var schemaExtraInfoNode = includeSchemaBom ? new Lichtpunt { Type = LichtpuntType.Signalisatielamp } : null;
        UndoEngineProvider.GetUndoEngine().ResumeRecord();

        // The first matching case wins. A node that matches no case, or matches a guarded case
        // whose inner condition fails, contributes nothing.
        switch (node)
        {
            case Aansluitklem _:
                AddItem(Local("BomOmschr_Aansluitklem"), aantal, schemaNode);
                break;
            case Aansluitpunt _:
                AddItem(Local("BomOmschr_Aansluitpunt"), aantal, schemaNode);
                break;
            case Aarding _:
                AddItem(Local("BomOmschr_Aarding"), aantal, schemaNode);
                break;
            case Aardingsstrip _:
                AddItem(Local("BomOmschr_Aardingsstrip"), aantal, schemaNode);
                break;
            case Aftakkast _:
                AddItem(Local("BomOmschr_Aftakkast"), aantal, schemaNode);
                break;
            // Builds a comma-separated description. The base text depends on the device type and
            // leakage current, and the optional parts follow: breaking capacity, poles, curve and
            // rating, selective and normally closed.
            case AutomatischeSchakelaar asch:
                {
                    var sb = new StringBuilder();
                    var description = Local("BomOmschr_AutomatischeSchakelaar");
                    // When the type converter can produce a string, the converted type value
                    // replaces the localized default text.
                    var tc = TypeDescriptor.GetConverter(typeof(AutomatischeSchakelaarType));
                    if (tc.CanConvertTo(typeof(string))) description = tc.ConvertToString(asch.Type)!;
                    // Only the automatic type with a leakage current above zero is named as a
                    // residual-current device; every other type uses the base description.
                    if (asch.Type == AutomatischeSchakelaarType.Automaat)
                    {
                        if (asch.VerliesStroomsterkte > 0)
                        {
                            // Having both a nominal current and overcurrent protection makes it a
                            // combined differential breaker; leakage detection alone gives the
                            // detection-switch text.
                            if (asch.NominaleStroomsterkte > 0 && asch.MaximumstroomBeveiliging == JaNee.Ja)
                            {
                                sb.Append(Local("BomOmschr_Differentieelautomaat"));
                            }
                            else
                            {
                                sb.Append(Local("BomOmschr_Stroomdetectieschakelaar")!);
                            }
                            if (!string.IsNullOrEmpty(asch.VerliesstroomschakelaarType))
                            {
                                sb.Append(", ");
                                sb.Append(asch.VerliesstroomschakelaarType);
                            }
                            sb.Append(", ");
                            // For example, a leakage current of 30 appends ", Δ30" followed by the
                            // localized milliampere text.
                            sb.Append('Δ'); sb.Append(asch.VerliesStroomsterkte); sb.Append(Local("BomOmschr_mA"));
                        }
                        else
                        {
                            sb.Append(description);
                        }
                    }
                    else
                    {
                        sb.Append(description);
                    }
                    
                    if (!string.IsNullOrEmpty(asch.Kortsluitstroom))
                    {
                        sb.Append(", ");
                        sb.Append(asch.Kortsluitstroom);
                    }
                    if (asch.AantalPolen != Polen.NietGespecifieerd)
                    {
                        sb.Append(", ");
                        // Writes the numeric value of the pole enum followed by P, preceded by a
                        // comma.
                        sb.Append((int)asch.AantalPolen);
                        sb.Append('P');
                    }
                    // Rating part, for example curve "C", overcurrent protection on and a nominal
                    // current of 16 give ", C M16" followed by the unit text.
                    if (asch.NominaleStroomsterkte > 0)
                    {
                        sb.Append(", ");
                        if (!string.IsNullOrEmpty(asch.Uitschakelcurve))
                        {
                            sb.Append(asch.Uitschakelcurve);
                            sb.Append(' ');
                        }
                        if (asch.MaximumstroomBeveiliging == JaNee.Ja)
                        {
                            sb.Append('M');
                        }
                        sb.Append(asch.NominaleStroomsterkte);
                        sb.Append(asch.StroomsterkteEenheid);
                    }
                    if (asch.Selectief == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_Selectief")); }
                    if (asch.NormaalGesloten == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_NormaalGesloten")); }
                    var description2 = sb.ToString();
                    if (asch.Type == AutomatischeSchakelaarType.Drukknop)
                    {
                        description2 += typeof(AutomatischeSchakelaar).FullName;
                    }
                    // description2 is the merge key and is passed as the description, while the
                    // builder text is passed separately as the type name.
                    AddItem(description2, sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Batterij _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Batterij"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                }
                break;
            // The localization key is the fixed prefix plus the enum member name, so every enum
            // member needs a matching text entry; the same pattern recurs in later cases.
            case Beveiliging ad:
                AddItem(Local("BomOmschr_Beveiliging" + ad.Type.ToString()), aantal, schemaNode);
                break;
            case Beveiligingscontact cont:
                AddItem(Local("BomOmschr_Beveiligingscontact" + cont.Type.ToString()), aantal, schemaNode);
                break;
            // The technologies are collected in a separate builder so that commas go only between
            // the chosen ones. If none is chosen, the text goes straight from the detector name to
            // its type.
            case Bewegingsdetector detector:
                {
                    var sb1 = new StringBuilder();
                    sb1.Append(Local("BomOmschr_Bewegingsdetector"));
                    var technologies = new StringBuilder();
                    if (detector.Infrarood == JaNee.Ja)
                    {
                        if (technologies.Length > 0) technologies.Append(", ");
                        technologies.Append(Local("BomOmschr_Infrarood"));
                    }
                    if (detector.Ultrasoon == JaNee.Ja)
                    {
                        if (technologies.Length > 0) technologies.Append(", ");
                        technologies.Append(Local("BomOmschr_Ultrasoon"));
                    }
                    if (detector.Radar == JaNee.Ja)
                    {
                        if (technologies.Length > 0) technologies.Append(", ");
                        technologies.Append(Local("BomOmschr_Radar"));
                    }
                    if (technologies.Length > 0)
                    {
                        sb1.Append(", ");
                        sb1.Append(technologies);
                    }
                    // The detector type's own name is the key, with only the prefix that Local
                    // adds.
                    sb1.Append(", "); sb1.Append(Local(detector.Type.ToString()!));
                    AddItem(sb1.ToString(), aantal, schemaNode);
                    break;
                }
            case BewegingsdetectorActief _:
                AddItem(Local("BomOmschr_Bewegingsdetector_actief"), aantal, schemaNode);
                break;
            case Boiler boiler:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Boiler"));
                    if (boiler.Accumulatie == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("VerwarmingstoestelAccumulatie"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // The key is the fixed prefix plus the detector's type name.
            case Branddetector bd:
                AddItem(Local("BomOmschr_Branddetector" + bd.Type.ToString()), aantal, schemaNode);
                break;
            case Camera cam:
                {
                    // The camera type picks the base key; the discreet, movable and
                    // motion-detection options are appended after it in that order.
                    var typeText = $"BomOmschr_Camera{cam.Type}";
                    var sb = new StringBuilder();
                    sb.Append(Local(typeText));
                    if (cam.Discreet == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("CameraDiscreet"));
                    }
                    if (cam.Beweegbaar == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("CameraBeweegbaar"));
                    }
                    if (cam.Beweegdetectie == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("CameraBeweegdetectie"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // Only a two-cell combination is handled here. If the first cell is not a domotica
            // control or the second cell is null, the case still matches and no line is added.
            case CombiNode combi when combi.Cells.Count == 2:
                {
                    if(combi.Cells[0]?.Node is DomoticaSturing sturing && combi.Cells[1]?.Node is { } other)
                    {
                        var sb2 = new StringBuilder();
                        sb2.Append(Local("BomOmschr_DomoticaSturing"));
                        // The parenthesized feature list is written only when at least one of the
                        // four flags is set.
                        if (new JaNee[] { sturing.Draadloos, sturing.Drukknop, sturing.Geprogrammeerd, sturing.Detectie }.Any(j => j == JaNee.Ja))
                        {
                            var sb = new StringBuilder(128);
                            sb.Append(" (");
                            if (sturing.Draadloos == JaNee.Ja)
                            {
                                sb.Append(Local("BomOmschr_Draadloos"));
                            }
                            if (sturing.Drukknop == JaNee.Ja)
                            {
                                // A length above 2 means something follows the opening " (", so a
                                // separator is needed. For example, wireless plus detection gives
                                // " (wireless text, detection text)".
                                if (sb.Length > 2) sb.Append(", ");
                                sb.Append(Local("BomOmschr_Drukknop"));
                            }
                            if (sturing.Geprogrammeerd == JaNee.Ja)
                            {
                                if (sb.Length > 2) sb.Append(", ");
                                sb.Append(Local("DomoticaSturingGeprogrammeerd"));
                            }
                            if (sturing.Detectie == JaNee.Ja)
                            {
                                if (sb.Length > 2) sb.Append(", ");
                                sb.Append(Local("BomOmschr_Detectie"));
                            }
                            sb.Append(")");
                            sb2.Append(sb.ToString());
                        }
                        // A separate builder describes the controlled node, so that node's lines
                        // do not merge into this builder's lines. Schema output is off there, so
                        // it creates no symbol copies.
                        var gen = CreateBuilder(_localizerProvider);
                        gen.AddNodeTree(other, true, false, true);
                        // Only the first line of the nested result is appended, on its own text
                        // line under the control description.
                        if (gen.GetItems()?.Count > 0)
                        {
                            sb2.Append(Environment.NewLine); 
                            sb2.Append(gen.GetItems()[0].Description);
                        }
                        // With schema output on, a clone of the combination node is passed as the
                        // symbol source instead of the node itself.
                        AddItem(sb2.ToString(), aantal, node: schemaNode != null ? (Node)combi.Clone(false) : null);
                    }
                    break;
                }
            // Options are appended in a fixed order. The phase part, for example 3 phases with
            // neutral and earth, becomes ", 3" plus the phase text, then "+" and the neutral text,
            // then "+" and the earth text.
            case Contactdoos cd:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Contactdoos"));
                    if (cd.HalfWaterdicht == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_HalfWaterdicht"));
                    }
                    if (cd.IngebouwdeSchakelaar != Polen.NietGespecifieerd)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_IngebouwdeSchakelaar"));
                        sb.Append(' ');
                        // The key is built from the enum name of the built-in switch's pole value.
                        sb.Append(Local($"BomOmschr_{cd.IngebouwdeSchakelaar}"));
                    }
                    if (cd.IngebouwdeTransformator == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_IngebouwdeTransformator"));
                    }
                    if (cd.Kinderbescherming == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Kinderbescherming"));
                    }
                    if (cd.InBord == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_InBord"));
                    }
                    if (cd.AantalFasen != AantalFasen.NietGespecifieerd)
                    {
                        sb.Append(", ");
                        sb.Append((int)cd.AantalFasen);
                        sb.Append(Local("BomOmschr_Fasig"));
                        if (cd.Nulgeleider == JaNee.Ja)
                        {
                            sb.Append('+'); sb.Append(Local("BomOmschr_Nul"));
                        }
                        if (cd.Beschermingsgeleider == JaNee.Ja)
                        {
                            sb.Append('+'); sb.Append(Local("BomOmschr_Aarding"));
                        }
                    }
                    else if (cd.Beschermingsgeleider == default(JaNee))
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Randaarde"));
                    }
                    // The socket's own count enum decides the quantity, not the generic count. Any
                    // value below 1 still lists one piece.
                    var aantalOpBom = System.Math.Max(1, (int)cd.Aantal);
                    AddItem(sb.ToString(), aantalOpBom, schemaNode);
                    break;
                }
            case ContactdoosCommunicatie _:
                AddItem(Local("BomOmschr_ContactdoosCommunicatie"), aantal, schemaNode);
                break;
            // A custom node appears only with a non-empty BOM description, which is used verbatim
            // without localization.
            case CustomNode custom when !string.IsNullOrEmpty(custom.BomOmschrijving):
                AddItem(custom.BomOmschrijving, aantal, schemaNode);
                break;
            case Deurslot _:
                AddItem(Local("BomOmschr_Deurslot"), aantal, schemaNode);
                break;
            case DomoticaModule module:
                {
                    var sb = new StringBuilder();
                    string text;
                    // If either symbol is not set, the generic module text is used. Only
                    // when both are concrete symbols is the input/output pair written as
                    // "input/output".
                    if (module.SymboolUitgangen == DomoticaModuleSymbool.Geen || module.SymboolIngang== DomoticaModuleSymbool.Geen)
                    {
                        sb.Append(Local("BomOmschr_DomoticaModule"));
                    }
                    else
                    {
                        sb.Append(Local("BomOmschr_DomoticaSymbool"));
                        sb.Append(' ');
                        text = $"DomoticaModuleSymbool{module.SymboolIngang}";
                        sb.Append(Local($"BomOmschr_{text}"));
                        sb.Append('/');
                        text = $"DomoticaModuleSymbool{module.SymboolUitgangen}";
                        sb.Append(Local($"BomOmschr_{text}"));
                    }
                    if (!string.IsNullOrWhiteSpace(module.NaamModule))
                    {
                        sb.Append(", ");
                        sb.Append(module.NaamModule);
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // The rollershutter flag picks the base name, and a button count above 1 adds the
            // formatted multi-button text.
            case Drukknop dk:
                {
                    var sb = new StringBuilder();
                    if (dk.Rolluikdrukknop == JaNee.Ja)
                    {
                        sb.Append(Local("BomOmschr_Rolluikdrukknop"));
                    }
                    else
                    {
                        sb.Append(Local("BomOmschr_Drukknop"));
                    }
                    if (dk.AantalKnoppen > 1)
                    {
                        sb.Append(", ");
                        sb.Append(this._localizerProvider.FormatTextArgs("BomOmschr_meerknoppige", new object[] { dk.AantalKnoppen }));
                    }
                    if (dk.HalfWaterdicht == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_HalfWaterdicht"));
                    }
                    if (dk.Dimmer == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Dimmer"));
                    }
                    if (dk.Afgeschermd == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Afgeschermd"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    // Indicator lamps are a separate line, counted once per button. For example, 2
                    // pushbuttons with 3 buttons each add 6 lamps.
                    if (dk.Verklikkerlamp == JaNee.Ja)
                    {
                        AddItem(Local("BomOmschr_Verklikkerlamp"), aantal * dk.AantalKnoppen, schemaExtraInfoNode);
                    }
                }
                break;
            case Geluidsbron geluidsbron:
                {
                    var sb = new StringBuilder();
                    var text = $"GeluidsbronType{geluidsbron.Type}";
                    sb.Append(Local($"BomOmschr_{text}!".Substring(0, text.Length + 10)));
                    if (geluidsbron.Autonoom == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Autonoom"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Intercom _:
                AddItem(Local("BomOmschr_Intercom"), aantal, schemaNode);
                break;
            // The boiler type picks the base text; the energy source and heat function are
            // appended only when they are specified.
            case Ketel ket:
                {
                    string text = $"KetelType{ket.Type}";
                    var sb = new StringBuilder();
                    sb.Append(Local($"BomOmschr_{text}"));
                    if (ket.Energiebron != Energiebron.NietGespecifieerd)
                    {
                        sb.Append(", ");
                        text = $"KetelEnergiebron{ket.Energiebron}";
                        sb.Append(Local($"BomOmschr_{text}"));
                    }
                    if (ket.WarmteFunctie != WarmteFunctie.NietGespecifieerd)
                    {
                        sb.Append(", ");
                        text = $"KetelWarmteFunctie{ket.WarmteFunctie}";
                        sb.Append(Local($"BomOmschr_{text}"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Kiezer _:
                AddItem(Local("BomOmschr_Kiezer"), aantal, schemaNode);
                break;
            // A cable is listed only when its characteristics text is not blank. Its quantity goes
            // into Length rather than Number.
            case Leiding leiding:
                {
                    var characteristicsText = leiding.BuildLeidingCharacteristicsText();
                    if (!string.IsNullOrWhiteSpace(characteristicsText))
                    {
                        var sb = new StringBuilder();
                        sb.Append(Local("BomOmschr_Leiding"));
                        sb.Append(", "); sb.Append(characteristicsText);

                        // Placement details are added only in this mode. In-conduit plus a
                        // placement gives ", (in-conduit text, placement text)", and either one
                        // alone gives just that one inside the parentheses.
                        if (separateSchemaBomLines)
                        {
                            if (leiding.InBuis == JaNee.Ja || leiding.Plaatsing != LeidingPlaatsing.NietGespecifieerd)
                            {
                                sb.Append(", (");
                                var writtenAlready = false;
                                if (leiding.InBuis == JaNee.Ja)
                                {
                                    sb.Append(Local("BomOmschr_InBuis"));
                                    writtenAlready = true;
                                }
                                if (leiding.Plaatsing != LeidingPlaatsing.NietGespecifieerd)
                                {
                                    if (writtenAlready) sb.Append(", ");
                                    var text = $"BomOmschr_{leiding.Plaatsing}";
                                    sb.Append(Local(text));
                                    writtenAlready = true;
                                }
                                sb.Append(')');
                            }
                        }

                        // Schema length plus the extra length for the material list, for example
                        // 12.5 + 2 = 14.5. The type of this sum decides which AddItem overload
                        // receives it.
                        var length = leiding.LengteSchema + leiding.LengteExtraMateriaallijst;
                        AddItem(sb.ToString(), length, schemaNode);
                    }
                    break;
                }
            case Lichtpunt lp:
                {
                    var sb = new StringBuilder();
                    // The emergency lighting text replaces the type text only for unspecified or
                    // fluorescent fixtures; other fixture types keep their type text.
                    if (lp.NoodverlivhtingType != NoodverlichtingType.Nee && 
                        (lp.Type == LichtpuntType.NietGespecifieerd || lp.Type == LichtpuntType.TL))
                    {
                        sb.Append(Local($"BomOmschr_LichtpuntNoodverlichting{lp.NoodverlivhtingType}"));
                    }
                    else
                    {
                        sb.Append(Local($"BomOmschr_Lichtpunt{lp.Type}"));
                    }
                    if (lp.Type == LichtpuntType.TL)
                    {
                        // For fluorescent fixtures the tube count is written with a singular or
                        // plural word, for example ", 1 tube" or ", 2 tubes" in the localized
                        // words; a count of 0 writes nothing.
                        var aantalTubes = (int)lp.AantalBuislampen;
                        if (aantalTubes > 0)
                        {
                            sb.Append(", ");
                            sb.Append(aantalTubes.ToString());
                            sb.Append(' ');
                            if (aantalTubes == 1) sb.Append(Local("BomOmschr_buislamp"));
                            else sb.Append(Local("BomOmschr_buislampen"));
                        }
                    }
                    if (lp.HalfWaterdicht == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_HalfWaterdicht")); }
                    if (lp.Wandverlichting == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_Wandverlichting")); }
                    if (lp.IngebouwdeSchakelaar == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_IngebouwdeSchakelaar"));
                    }
                    if (lp.IngebouwdeSensor != IngebouwdeSensorType.Geen)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_IngebouwdeSensor"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Luidspreker _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Luidspreker"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Microfoon mf:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Microfoon"));
                    if (mf.Selectief == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("BomOmschr_Selectief"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Monitor _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Monitor"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Motor _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Motor"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // Line marks and generic marks use different base texts; both append the colour's
            // display text when it is not blank.
            case LineMark lm:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Lijn"));
                    var text = lm.Kleur.ToDisplayString(_localizerProvider);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        sb.Append(' ');
                        sb.Append(text);
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Mark mark:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_GenericMark"));
                    var text = mark.Kleur.ToDisplayString(_localizerProvider);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        sb.Append(' ');
                        sb.Append(text);
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // Notes are listed by their own text, so notes with equal text merge. Empty notes are
            // skipped, and the colour is appended only when hidden BOM nodes are included.
            case Nota nota:
                {
                    if (!string.IsNullOrWhiteSpace(nota.Tekst))
                    {
                        var sb = new StringBuilder();
                        sb.Append(nota.Tekst);
                        if (includeOpBom)
                        {
                            var text = nota.Kleur.ToDisplayString(_localizerProvider);
                            if (!string.IsNullOrWhiteSpace(text))
                            {
                                sb.Append(' ');
                                sb.Append(text);
                            }
                        }
                        AddItem(sb.ToString(), aantal, schemaNode);
                    }
                    break;
                }
            case Omvormer om:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Omvormer"));
                    // Unlike the domotica module, the symbol pair is written only when neither
                    // symbol is unset. Otherwise just the converter text remains.
                    if (om.SymboolUitgang != DomoticaModuleSymbool.Geen && om.SymboolIngang != DomoticaModuleSymbool.Geen)
                    {
                        sb.Append( ' ');
                        var text = $"OmvormerSybool{om.SymboolIngang}";
                        sb.Append(Local($"BomOmschr_{text}"));
                        sb.Append('/');
                        text = $"OmvormerSybool{om.SymboolUitgang}";
                        sb.Append(Local($"BomOmschr_{text}"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // The surge protector description is the base text followed by a type-specific text.
            case Overspanningsbeveiliging ob:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Overspanningsbeveiliging"));
                    sb.Append(", "); sb.Append(Local("BomOmschr_Overspanningsbeveiliging" + ob.Type.ToString()));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Pomp _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Pomp"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Relais re:
                AddItem(Local("BomOmschr_Relais" + re.Type), aantal, schemaNode);
                break;
            // The switch type picks the base text and the pole count is appended when specified.
            // The double two-way type skips every option flag and lamp line.
            case Schakelaar pr:
                {
                    var sb = new StringBuilder();
                    var text = Local("BomOmschr_Schakelaar" + pr.Type);
                    sb.Append(text);
                    if (pr.AantalPolen != Polen.NietGespecifieerd)
                    {
                        var res = Local("BomOmschr_" + pr.AantalPolen);
                        sb.Append(", ");
                        sb.Append(res);
                    }
                    if (pr.Type != SchakelaarType.DubbeleWissel)
                    {
                        if (pr.HalfWaterdicht == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_HalfWaterdicht")); }
                        if (pr.InBord == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_InBord")); }
                        if (pr.Dimmer == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_Dimmer")); }
                        if (pr.Trekschakelaar == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_Trekschakelaar")); }
                        if (pr.Rolluikschakelaar == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_Rolluikschakelaar")); }
                        if (pr.VertraagdeOpening == JaNee.Ja) { sb.Append(", "); sb.Append(Local("BomOmschr_VertraagdeOpening")); }
                        // Indicator and signalling lamps are counted as their own lines with the
                        // helper lamp as symbol; they are added before the switch's own line.
                        if (pr.Verklikkerlamp == JaNee.Ja)
                        {
                            AddItem(Local("BomOmschr_Verklikkerlamp"), aantal, schemaExtraInfoNode);
                        }
                        if (pr.Signalisatielamp == JaNee.Ja)
                        {
                            AddItem(Local("BomOmschr_signalisatielamp"), aantal, schemaExtraInfoNode);
                        }
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Slot sl:
                AddItem(Local("BomOmschr_Slot" + sl.Type.ToString()), aantal, schemaNode);
                break;
            case Smeltveiligheid sm:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Smeltveiligheid"));
                    if (!string.IsNullOrEmpty(sm.Type))
                    {
                        sb.Append(", ");
                        sb.Append(sm.Type);
                    }
                    if (sm.NominaleStroomsterkte > 0)
                    {
                        sb.Append(", ");
                        sb.Append(sm.NominaleStroomsterkte);
                        sb.Append(sm.StroomsterkteEenheid);
                    }
                    // Fuses are counted per pole, for example 3 poles gives 3, and any value below
                    // 1 counts as 1. The generic count is not used here.
                    var aantalOpBom = System.Math.Max(1, (int)sm.AantalPolen);
                    AddItem(sb.ToString(), aantalOpBom, schemaNode);
                    break;
                }
            case Stekker _:
                {
                    var sb = new StringBuilder();
                    var text = Local("BomOmschr_Stekker");
                    sb.Append(text);
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // The key is the fixed prefix plus the appliance type name.
            case Toestel toestel:
                {
                    var text = "BomOmschr_Toestel" + toestel.Type;
                    if (toestel.Type == ToestelType.LaadpuntAuto2) text = "BomOmschr_ToestelLaadpuntAuto2";

                    AddItem(Local(text), aantal, schemaNode);
                    break;
                }
            // A free text on the appliance is appended in quotes after the base name.
            case ToestelKlein tk:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_ToestelKlein"));
                    if (!string.IsNullOrEmpty(tk.Tekst))
                    {
                        sb.Append(" \u201c"); sb.Append(tk.Tekst); sb.Append('"');
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Touchscreen _:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Touchscreen"));
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Teller teller:
                {
                    var sb = new StringBuilder();
                    string text = Local("BomOmschr_Teller");
                    sb.Append(text);
                    if (!string.IsNullOrWhiteSpace(teller.Tekst))
                    {
                        sb.Append(", ");
                        sb.Append(teller.Tekst);
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // A safety transformer type takes precedence and gets the protection text after it,
            // protection alone stands by itself, and only with neither does the generic
            // transformer text appear. Short-circuit proof is appended in every branch.
            case Transformator trans:
                {
                    var text = Local("BomOmschr_Transformator");
                    var sb = new StringBuilder();
                    if (trans.Veiligheidstransformator != VeiligheidstransformatorType.Nee)
                    {
                        sb.Append(Local("BomOmschr_Veiligheidstransformator" + trans.Veiligheidstransformator.ToString()));
                        if (trans.Beschermingstransformator == JaNee.Ja)
                        {
                            sb.Append(", ");
                            sb.Append(Local("BomOmschr_Beschermingstransformator"));
                        }
                    }
                    else if (trans.Beschermingstransformator == JaNee.Ja)
                    {
                        sb.Append(Local("BomOmschr_Beschermingstransformator"));
                    }
                    else
                    {
                        sb.Append(text);
                    }
                    if (trans.Kortsluitvast == JaNee.Ja)
                    {
                        sb.Append(", ");
                        sb.Append(Local("BomOmschr_Kortsluitvast"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            // The key comes from the detector type, and the active text is appended when the
            // detector is active.
            case Trillingsdetector td:
                {
                    var sb = new StringBuilder();
                    var text = Local("BomOmschr_Trillingsdetector" + td.Type.ToString());
                    sb.Append(text);
                    if (td.Actief == JaNee.Ja)
                    {
                        sb.Append(", ");
                        sb.Append(Local("Trillingsdetector_Actief"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Ventiel _:
                AddItem(Local("BomOmschr_Ventiel"), aantal, schemaNode);
                break;
            // Both board kinds share one text, so they merge into a single line.
            case Verdeelbord _:
            case VerdeelbordGrondplan _:
                AddItem(Local("BomOmschr_Verdeelbord"), aantal, schemaNode);
                break;
            // Accumulation and fan options are appended after the heater text in that order.
            case Verwarmingstoestel vt:
                {
                    var sb = new StringBuilder();
                    sb.Append(Local("BomOmschr_Verwarmingstoestel"));
                    if (vt.Accumulatie == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("VerwarmingstoestelAccumulatie"));
                    }
                    if (vt.Ventilator == JaNee.Ja)
                    {
                        sb.Append(", "); sb.Append(Local("VerwarmingstoestelVentilator"));
                    }
                    AddItem(sb.ToString(), aantal, schemaNode);
                    break;
                }
            case Voorschakelapparaat _:
                AddItem(Local("BomOmschr_Voorschakelapparaat"), aantal, schemaNode);
                break;
            case Zonnepaneel _:
                AddItem(Local("BomOmschr_Zonnepaneel"), aantal, schemaNode);
                break;
        }
    }
    /// <summary>
    /// Length-based overload: the description also serves as the type name, and the count stays 0.
    /// </summary>
    private void AddItem(string description, decimal length, Node node)
    {
        AddItem(description, description, length, node);
    }
    private void AddItem(string description, string typeName, decimal length, Node node)
    {
        AddItem(description, typeName, 0, length, node);
    }
    /// <summary>
    /// Count-based overload: the description also serves as the type name, and the length stays 0.
    /// </summary>
    private void AddItem(string description, int count, Node node)
    {
        AddItem(description, description, count, node);
    }
    private void AddItem(string description, string typeName, int count, Node node)
    {
        AddItem(description, typeName, count, 0.0M, node);
    }
    /// <summary>
    /// Lines are keyed by description; a later call with the same key only adds to Number and
    /// Length. The line's symbol is a detached copy of the first node, cached per key.
    /// </summary>
    private void AddItem(string description, string typeName, int count, decimal length, Node node)
    {
        // A blank type name adds nothing at all, for example when the text lookup returns an empty
        // string.
        if (string.IsNullOrWhiteSpace(typeName)) return;
        // Only the first occurrence of a description creates a line and decides its symbol; later
        // calls with the same description only add to its totals.
        if (!_items.TryGetValue(description, out var item))
        {
            Node symbol = null;
            // When node is null the cache is not consulted and symbol stays null. Otherwise a
            // cached symbol for the description is reused, and only when none exists is a new copy
            // made.
            if (node != null && !_usedNodes.TryGetValue(description, out symbol))
            {
                UndoEngineProvider.GetUndoEngine().SuspendRecord();
                // The copy is made through XML so that the line symbol is a separate node.
                // Children, id and per-instance details are then removed so that the symbol shows
                // only the generic part.
                symbol = XmlCloner.CloneViaXml(node);
                symbol.ClearChildTrees();
                symbol.Id = Guid.Empty;
                ClearNode(symbol);
                UndoEngineProvider.GetUndoEngine().ResumeRecord();
                // This Add cannot collide with an existing key, because TryGetValue just reported
                // the description missing.
                _usedNodes.Add(description, symbol);
            }
            item = CreateItem(description, typeName, symbol);
            _items.Add(description, item);
        }
        // Totals grow with every call. For example, three sockets of two pieces each give Number
        // 6, and cable calls add only to Length.
        item.Number += count;
        item.Length += length;
    }
    /// <summary>
    /// Resets per-instance details on a node: texts, addresses, phases, lamp options, socket count
    /// and cable placement and colours, on a line's symbol copy.
    /// </summary>
    private void ClearNode(Node node)
    {
        // Each check stands alone rather than in an else chain, so a node matching several of
        // these types is reset for each of them.
        if (node is IDomotica hasAdres)
        {
            hasAdres.Adres = null;
        }
        if (node is Aansluitklem hasTekst)
        {
            hasTekst.Tekst = null;
        }
        if (node is Aansluitpunt hasTekst2)
        {
            hasTekst2.Tekst = null;
        }
        if (node is Aarding hasTekst3)
        {
            hasTekst3.Tekst = null;
        }
        if (node is AutomatischeSchakelaar hasFase)
        {
            hasFase.Fase = null;
        }
        if (node is Contactdoos contactdoos)
        {
            // The count is reset to one, because the socket quantity is already counted on the
            // line.
            contactdoos.Aantal = Aantal.Een;
            contactdoos.Tekst = null;
        }
        if (node is ContactdoosCommunicatie contactdoosCom)
        {
            contactdoosCom.Tekst = null;
        }
        if (node is Drukknop drukknop)
        {
            // Lamp flags are switched off on the symbol, because the lamps appear as separate
            // lines.
            drukknop.Verklikkerlamp = JaNee.Nee;
        }
        if (node is Overspanningsbeveiliging overspanningsbeveiliging)
        {
            overspanningsbeveiliging.Tekst = null;
        }
        if (node is Schakelaar schakelaar)
        {
            schakelaar.Signalisatielamp = JaNee.Nee;
            schakelaar.Verklikkerlamp = JaNee.Nee;
        }
        if (node is Smeltveiligheid smeltveiligheid)
        {
            smeltveiligheid.Fase = null;
        }
        if (node is Valdator.Ixdevik.Model.Transformator transformator)
        {
            transformator.Tekst = null;
        }
        // Cable placement, conduit and conductor colours are cleared, so that the symbol does not
        // show one instance's routing.
        if (node is Leiding leiding)
        {
            leiding.Plaatsing = LeidingPlaatsing.NietGespecifieerd;
            leiding.InBuis = JaNee.Nee;
            leiding.GeleiderKleuren.Clear();
        }
    }
    private string Local(string name)
    {
        // Every lookup goes under one prefix, so "BomOmschr_Kiezer" is looked up as
        // "BillOfMaterial.BomOmschr_Kiezer".
        var key = "BillOfMaterial." + name;
        return _localizerProvider.GetString(key);
    }
}
