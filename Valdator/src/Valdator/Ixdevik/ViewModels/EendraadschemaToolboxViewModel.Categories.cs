/*
 * Builds the toolbox's Categories collection from scratch. Each ToolboxCategory gets a category
 * node, a label and a run of prototype nodes. Later nodes are usually passed together with an
 * earlier base node as the first argument. Many entries are small trees assembled with AddChild,
 * copies made with CopyWithNewIds, or CombiNode cells. When UndoEngineProvider.IsScaled() is
 * false, only one empty category is produced. Otherwise eleven built categories are added, along
 * with the reused clipboard, favourites and loose-node categories. The m_isLooseNodeToolbox flag
 * removes many of the prebuilt assemblies and some categories, and the method also sets
 * _defaultNode and _defaultCategoryIndex for the rest of the view model.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

public partial class EendraadschemaToolboxViewModel : ObservableObject, IEendraadschemaToolboxBindeable
{
    /// <summary>
    /// Rebuilds the category list by constructing every category locally and adding them to
    /// Categories in one fixed order at the end. A caller relying on _defaultCategoryIndex or
    /// _defaultNode must call this first. Those two fields are written only on the scaled path, and
    /// _defaultNode also needs m_isLooseNodeToolbox to be false.
    /// </summary>
    public void BuildCategories()
    {
        // Clearing first makes a second call replace the list rather than append to it.
        // CatClipboard, CatFavorites and CatLooseNodes are not recreated here, only re-labelled
        // and re-added, so whatever they already hold carries over between rebuilds.
        Categories.Clear();
        // When the full toolbox is not enabled (the flag AppBootstrap.Start2 sets through
        // UndoEngineProvider.SetScaled), only one empty category is added and everything
        // below is skipped. That includes the clipboard, favourites and loose-node setup and the
        // update of _defaultCategoryIndex, so that field keeps whatever value it had before.
        if (!UndoEngineProvider.IsScaled())
        {
            Categories.Add(new ToolboxCategory(m_drawingResourceFactory, m_resourceStore));
        }
        else
        {
        #region Cables and leads

        // The cable-and-lead category is filled in every mode, but it is added to Categories only
        // when m_isLooseNodeToolbox is false.
        var catCableFeeds = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        Node? node = null;
        // Every category gets a fresh node for SetCategoryNode, separate from the instances added
        // as entries, so changing an entry never alters the category's own node.
        catCableFeeds.SetCategoryNode(new Mark() { Kleur = IRenderPalette.DangerStroke });
        catCableFeeds.SetLabel(ResourceStrings.GetString(-1795064892));

        var lineMarkWith = new LineMark()
        {
            Kleur = Color.Black,
        };
        // The black line mark is added on its own first and then passed as the first argument for
        // each coloured variant from the loop below.
        catCableFeeds.AddNode(lineMarkWith);
        // The same eight colours are used for line marks, marks and notes. Each kind therefore
        // yields one black base plus eight coloured variants: 9 nodes per kind and 27 in this
        // category. Changing one colour array without the others makes the three rows differ.
        foreach (var fillingColor in new Color[] { Color.Gray, Color.Crimson, Color.DarkOrange, Color.Gold, Color.LimeGreen, Color.DarkTurquoise, Color.MediumBlue, Color.DarkViolet })
        {
            catCableFeeds.AddNode(lineMarkWith, new LineMark() { Kleur = fillingColor });
        }
        var markWith = new Mark()
        {
            Kleur = Color.Black,
        };
        catCableFeeds.AddNode(markWith);
        foreach (var fillingColor in new Color[] { Color.Gray, Color.Crimson, Color.DarkOrange, Color.Gold, Color.LimeGreen, Color.DarkTurquoise, Color.MediumBlue, Color.DarkViolet })
        {
            catCableFeeds.AddNode(markWith, new Mark() { Kleur = fillingColor });
        }
        // The note text is found by a two-step lookup: a ResourceStrings key resolved through
        // m_resourceStore. Labels, by contrast, pass ResourceStrings.GetString straight to
        // SetLabel.
        var noteWith = new Nota()
        {
            Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)),
            Kleur = Color.Black
        };
        catCableFeeds.AddNode(noteWith);
        // Each coloured note gets its own new Nota with the same looked-up text, rather than a
        // copy of noteWith. Only Kleur differs from the base.
        foreach (var fillingColor in new Color[] { Color.Gray, Color.Crimson, Color.DarkOrange, Color.Gold, Color.LimeGreen, Color.DarkTurquoise, Color.MediumBlue, Color.DarkViolet })
        {
            catCableFeeds.AddNode(noteWith, new Nota()
            {
                Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)),
                Kleur = fillingColor
            });
        }
        #endregion
        #region Switches

        // The switch category starts with single switches. It then adds lighting points, and in
        // full mode it adds feed sequences and prebuilt switch-to-lamp assemblies.
        var catSwitches = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);

        catSwitches.SetCategoryNode(new Schakelaar());

        catSwitches.SetLabel(ResourceStrings.GetString(-1795064958));
        // switch1 is the plain switch. The Wissel, Kruis, double-pole and DubbeleAansteking
        // switches that follow are all passed with it as their first argument.
        var switch1 = new Schakelaar();
        catSwitches.AddNode(switch1);
        catSwitches.AddNode(switch1, new Schakelaar()
        {
            Type = Model.SchakelaarType.Wissel
        });
        catSwitches.AddNode(switch1, new Schakelaar()
        {
            Type = SchakelaarType.Kruis
        });
        catSwitches.AddNode(switch1, new Schakelaar()
        {
            AantalPolen = Polen.Dubbelpolig
        });
        catSwitches.AddNode(switch1, new Schakelaar()
        {
            Type = SchakelaarType.DubbeleAansteking
        });


        // AddLichtpunten fills the same lighting-point entries into this category, and into
        // catButtons further down.
        AddLichtpunten(catSwitches);

        node = null;
        // The feed sequences and combination assemblies are multi-node trees, so a loose-node
        // toolbox skips them and keeps only the single switches above and the entries after this
        // block.
        if (!m_isLooseNodeToolbox)
        {
            node = null;
            // The first node of the sequence is passed with node still null, and every later one
            // is passed with that first node. For a sequence a, b, c the calls are AddNode(null,
            // a), AddNode(a, b) and AddNode(a, c). node must be reset to null before each new
            // sequence, as on the next lines.
            foreach (var switchNode in CreateVertrekkenLichtVob())
            {
                catSwitches.AddNode(node, switchNode);
                node = node == null ? switchNode : node;
            }
            node = null;
            foreach (var switchNode in CreateVertrekkenLichtKabel())
            {
                catSwitches.AddNode(node, switchNode);
                node = node == null ? switchNode : node;
            }

            #region Combibox

            // The combination entries are small trees built with AddChild and added with an
            // explicit text label instead of one derived from the node.
            var switchComposite = new Schakelaar();
            switchComposite.AddChild(new Lichtpunt());
            catSwitches.AddNode(switchComposite, "Combi - Off + light on");
            // Tree: Wissel → Wissel → Lichtpunt. Two separate Wissel instances are needed because
            // each one holds its own child.
            var switchWissel1 = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            var switchWissel2 = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            switchWissel1.AddChild(switchWissel2);
            switchWissel2.AddChild(new Lichtpunt());
            catSwitches.AddNode(switchWissel1, "Combi - 2 way switches + Off off light");

            // Tree: Wissel → Kruis → Wissel → Lichtpunt. The chain is built step by step because
            // the Kruis needs the second Wissel as its child.
            var switchWissel1And2 = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            var switchKruis = new Schakelaar() { Type = Model.SchakelaarType.Kruis };
            switchWissel1And2.AddChild(switchKruis);
            var switchWissel3 = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            switchKruis.AddChild(switchWissel3);
            switchWissel3.AddChild(new Lichtpunt());
            catSwitches.AddNode(switchWissel1And2, "Combi - On + 3 way light");

            // The double-pole switch with a lamp is the base entry. The pilot-lamp,
            // DubbeleAansteking and DubbeleWissel assemblies below are passed with switchPole2 as
            // their first argument.
            var switchPole2 = new Schakelaar() { AantalPolen = Polen.Dubbelpolig };
            switchPole2.AddChild(new Lichtpunt());
            catSwitches.AddNode(switchPole2);
            var switchPole2Pilot = new Schakelaar() { AantalPolen = Polen.Dubbelpolig, Verklikkerlamp = JaNee.Ja };
            switchPole2Pilot.AddChild(new Lichtpunt());
            catSwitches.AddNode(switchPole2, switchPole2Pilot);
            var switchSwitchPole2Intermediair = new Schakelaar() { Type = SchakelaarType.DubbeleAansteking };
            // AddChild's return value is used as the next parent, so this one line builds
            // Schakelaar → Leiding A → Leiding B → Lichtpunt. On the next line Children[0] is
            // Leiding A, the only direct child at that point. That gives A a second branch,
            // Leiding → Lichtpunt, so the switch feeds two lamps.
            switchSwitchPole2Intermediair.AddChild(new Leiding()).AddChild(new Leiding()).AddChild(new Lichtpunt());
            switchSwitchPole2Intermediair.Children[0].AddChild(new Leiding()).AddChild(new Lichtpunt());
            catSwitches.AddNode(switchPole2, switchSwitchPole2Intermediair);

            var switchSwitchPole2Dubbel = new Schakelaar() { Type = SchakelaarType.DubbeleWissel };
            // switchLeidingParent is the second Leiding in the chain DubbeleWissel → Leiding →
            // Leiding. The first Wissel-and-lamp branch hangs from it.
            var switchLeidingParent = switchSwitchPole2Dubbel.AddChild(new Leiding()).AddChild(new Leiding());
            var switchPole2SwitchInDobbleWissel = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            switchLeidingParent.AddChild(switchPole2SwitchInDobbleWissel).AddChild(new Lichtpunt());
            var switchPole2SwitchInDobbleWissel2 = new Schakelaar() { Type = Model.SchakelaarType.Wissel };
            // Children[0] is the first Leiding under the DubbeleWissel. The second branch, Leiding
            // → Wissel → Lichtpunt, grows from there. The result is two Wissel-controlled
            // branches, each ending in its own Lichtpunt.
            switchSwitchPole2Dubbel.Children[0].AddChild(new Leiding()).AddChild(switchPole2SwitchInDobbleWissel2).AddChild(new Lichtpunt());
            catSwitches.AddNode(switchPole2, switchSwitchPole2Dubbel);

            #endregion
        }

        // These single devices are added in both modes after the optional assemblies, so in a
        // loose-node toolbox they follow directly after the lighting points.
        var automaticSwitchDefault = new AutomatischeSchakelaar() { Type = Model.AutomatischeSchakelaarType.Contact, AantalPolen = Polen.NietGespecifieerd };
        catSwitches.AddNode(automaticSwitchDefault);

        var automaticSwitchWithCooling = new Voorschakelapparaat();
        catSwitches.AddNode(automaticSwitchWithCooling);
        // Most categories here end with a plain note entry that uses the same looked-up text.
        catSwitches.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        #endregion
        #region Automatic switches and circuit breakers

        // This category holds circuit breakers in pole/rating series, residual-current devices,
        // fuses and protections, common cable types, terminals, earthing, and meters with their
        // feeds.
        var catAutomaticSwitches = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catAutomaticSwitches.SetCategoryNode(new AutomatischeSchakelaar());
        catAutomaticSwitches.SetLabel(ResourceStrings.GetString(-1795065831));
        // The outer loop runs over pole counts and the inner loop over ratings. node is reset per
        // pole count, so the 2 A breaker heads each series and the other ten ratings are passed
        // with it. Two pole counts times 11 ratings gives 22 nodes in two separate series.
        foreach (var nominaleStroom in new Polen[] { Polen.Dubbelpolig, Polen.Vierpolig })
        {
            node = null;
            foreach (var nominaleStroomsterkte in new int[] { 2, 4, 6, 10, 16, 20, 25, 32, 40, 50, 63 })
            {
                var autoNode = CreateAutomatischeSchakelaar(nominaleStroom, nominaleStroomsterkte);
                catAutomaticSwitches.AddNode(node, autoNode);
                node = node == null ? autoNode : node;
            }
        }
        // This first pass over the residual-current devices gives each one a Verdeelbord child
        // before adding it. Its first device heads the series, the same way as in the breaker
        // loop.
        node = null;
        foreach (var autoNodePrototype in CreateVerliesstroomschakelaars())
        {
            autoNodePrototype.AddChild(new Verdeelbord());
            catAutomaticSwitches.AddNode(node, autoNodePrototype);
            node = node == null ? autoNodePrototype : node;
        }
        node = null;
        // Calling CreateVerliesstroomschakelaars again produces a separate set without the
        // Verdeelbord child, so the tree-carrying and bare devices never share objects.
        foreach (var autoNode in CreateVerliesstroomschakelaars())
        {
            catAutomaticSwitches.AddNode(node, autoNode);
            node = node == null ? autoNode : node;
        }
        // After the loop, node is the first device of the bare series, or still null if that
        // sequence was empty. The lone Verdeelbord is therefore passed with that head node.
        catAutomaticSwitches.AddNode(node, new Verdeelbord());
        var verdeelbord = new Verdeelbord();
        catAutomaticSwitches.AddNode(verdeelbord);
        // smeltveiligheid is the base for the Zekeringscheider, thermal and electromagnetic
        // Beveiliging, and both Overspanningsbeveiliging variants below.
        var smeltveiligheid = new Smeltveiligheid();
        catAutomaticSwitches.AddNode(smeltveiligheid);

        var automaticSwitch4PolenOfdefault = new AutomatischeSchakelaar()
        {
            AantalPolen = Polen.NietGespecifieerd,
            Type = AutomatischeSchakelaarType.Zekeringscheider,
        };
        catAutomaticSwitches.AddNode(smeltveiligheid, automaticSwitch4PolenOfdefault);
        var smeltveiligheidBeveiligingTherm = new Beveiliging() { Type = BeveiligingType.Thermisch };
        catAutomaticSwitches.AddNode(smeltveiligheid, smeltveiligheidBeveiligingTherm);
        var smeltveiligheidBeveiligingElektroMagn = new Beveiliging() { Type = BeveiligingType.Elektromagnetisch };
        catAutomaticSwitches.AddNode(smeltveiligheid, smeltveiligheidBeveiligingElektroMagn);

        catAutomaticSwitches.AddNode(smeltveiligheid, new Overspanningsbeveiliging());
        var smeltveiligheidBeveiligingOverstanning = new Overspanningsbeveiliging() { Type = OverspanningsbeveiligingType.Bliksembeveiliging };
        catAutomaticSwitches.AddNode(smeltveiligheid, smeltveiligheidBeveiligingOverstanning);
        // The three-conductor group uses a node from CreateEmptyLeiding as its base. Six Leiding
        // variants follow that differ only in the GeleiderDoorsnede resource string, and all take
        // Brandklasse from Instellingen.Bib.
        var gemeenLeidingen = CreateEmptyLeiding();
        catAutomaticSwitches.AddNode(gemeenLeidingen, "Common wire usage 16 mm²");
        var gemeenLeidingen1 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingen1, true, false);
        var gemeenLeidingen15 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingen15);
        var gemeenLeidingen4 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904333), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingen4);
        var gemeenLeidingen6 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904325), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingen6);
        var gemeenLeidingen16 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794919284), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingen16);
        var gemeenLeidingenZesde = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904445), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen, gemeenLeidingenZesde);
        // This group repeats the six cross-section strings of the previous group with
        // AantalGeleiders = 5 and its own CreateEmptyLeiding base. Keep the two lists in step when
        // changing either.
        var gemeenLeidingen1_4Anders = CreateEmptyLeiding();
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, "Common wire usage 16 mm²");
        var gemeenLeidingen1_5Anders = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingen1_5Anders, true, false);
        var gemeenLeidingen15_5Anders = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingen15_5Anders);
        var gemeenLeidingen4_5Anders = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794904333), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingen4_5Anders);
        var gemeenLeidingen6_5Anders = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794904325), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingen6_5Anders);
        var gemeenLeidingen16_5 = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794919284), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingen16_5);
        var gemeenLeidingenZesde_5 = new Leiding() { AantalGeleiders = 5, GeleiderDoorsnede = ResourceStrings.GetString(-1794904445), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
        catAutomaticSwitches.AddNode(gemeenLeidingen1_4Anders, gemeenLeidingenZesde_5);



        var aansluitklem = new Aansluitklem();
        catAutomaticSwitches.AddNode(aansluitklem);
        catAutomaticSwitches.AddNode(aansluitklem, new Aansluitpunt());
        catAutomaticSwitches.AddNode(new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Draaischakelaar, AantalPolen = Polen.NietGespecifieerd });
        // In a full toolbox the earthing strip entry carries an Aarding child. In loose-node mode
        // it is a bare strip. The separate Aarding entry on the following lines is added in both
        // modes.
        var aardingsstrip = new Aardingsstrip();
        if (!m_isLooseNodeToolbox)
        {
            aardingsstrip.AddChild(new Aarding());
        }
        catAutomaticSwitches.AddNode(aardingsstrip);
        catAutomaticSwitches.AddNode(aardingsstrip, new Aarding());
        var teller1 = new Teller();
        catAutomaticSwitches.AddNode(teller1);


        // The same three cross-section strings each yield one meter-feed assembly.
        IEnumerable<string> wireDiameters;
        wireDiameters = new[] { ResourceStrings.GetString(-1794919284), ResourceStrings.GetString(-1794904445), ResourceStrings.GetString(-1795065627) };

        if (!m_isLooseNodeToolbox)
        {
            foreach (var wireDiameter in wireDiameters)
            {
                // For each cross-section string: an underground four-conductor Leiding without a
                // protective conductor, then a breaker with defaults from Instellingen.Bib, then a
                // Teller. All three trees are passed with teller1 as the first argument.
                var tellerLeiding = new Leiding() { AantalGeleiders = 4, Beschermingsgeleider = JaNee.Nee, GeleiderDoorsnede = wireDiameter, GeleiderType = ResourceStrings.GetString(-1795012345), Plaatsing = LeidingPlaatsing.Ondergronds };
                tellerLeiding.AddChild(new AutomatischeSchakelaar()
                    {
                        AantalPolen = Instellingen.Bib.AutomatischeSchakelaar_AantalPolen_NieuwDocument,
                        NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument,
                        Kortsluitstroom = ResourceStrings.GetString(-1795012565)
                    }).AddChild(new Teller()
                    {
                        Tekst = ResourceStrings.GetString(-1794901924)
                    });
                catAutomaticSwitches.AddNode(teller1, tellerLeiding);
            }
        }
        catAutomaticSwitches.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });
        #endregion
        #region Plug sockets

        var catPlugSockets = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catPlugSockets.SetCategoryNode(new Contactdoos());

        catPlugSockets.SetLabel(ResourceStrings.GetString(-1795065620));
        // Socket entries vary by count, by child protection and protective conductor, by phases
        // and neutral, by built-in transformer, and by semi-watertight housing. Each variation
        // group is passed with its base socket as the first argument.
        catPlugSockets.AddNode(new Contactdoos());
        catPlugSockets.AddNode(new Contactdoos() { Aantal = Aantal.Twee });
        catPlugSockets.AddNode(new Contactdoos() { Aantal = Aantal.Drie });
        catPlugSockets.AddNode(new Contactdoos() { Aantal = Aantal.Vier });
        // stopcontactWandcontactdoosKinderbeveiligingNeeNee has both Kinderbescherming and
        // Beschermingsgeleider set to Nee and is the base for the next eight variants.
        var stopcontactWandcontactdoosKinderbeveiligingNeeNee = new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee };
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee);
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Ja, Beschermingsgeleider = JaNee.Nee });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee, AantalFasen = AantalFasen.Een, Nulgeleider = JaNee.Ja });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Ja, AantalFasen = AantalFasen.Een, Nulgeleider = JaNee.Ja });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee, AantalFasen = AantalFasen.Drie });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Ja, AantalFasen = AantalFasen.Drie, Nulgeleider = JaNee.Ja });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee, IngebouwdeTransformator = JaNee.Ja });
        catPlugSockets.AddNode(stopcontactWandcontactdoosKinderbeveiligingNeeNee, new Contactdoos() { Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee, IngebouwdeTransformator = JaNee.Ja, Tekst = "Bell tranformer" });
        // The semi-watertight socket is the base for its own two- and three-socket variants.
        var stopcontactBeschermdWandcontactdoos = new Contactdoos() { HalfWaterdicht = JaNee.Ja };
        catPlugSockets.AddNode(stopcontactBeschermdWandcontactdoos);
        catPlugSockets.AddNode(stopcontactBeschermdWandcontactdoos, new Contactdoos() { HalfWaterdicht = JaNee.Ja, Aantal = Aantal.Twee });
        catPlugSockets.AddNode(stopcontactBeschermdWandcontactdoos, new Contactdoos() { HalfWaterdicht = JaNee.Ja, Aantal = Aantal.Drie });


        // This block builds four circuit families: in-tube cable with socket, sheathed cable with
        // socket, and an empty version of each without the socket. Every family gets a base plus
        // InWand and OpWand variants, which makes 12 entries.
        if (!m_isLooseNodeToolbox)
        {
            // The breaker's rating, short-circuit current and trip curve come from
            // Instellingen.Bib. The in-tube three-conductor Leiding becomes its only child, so
            // later Children[0] casts to Leiding hold.
            var defaultStopcontact = new AutomatischeSchakelaar() { NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve };
            var leidingStopcontact = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), GeleiderType = ResourceStrings.GetString(-1795012272), Brandklasse = Instellingen.Bib.Leiding_Brandklasse, InBuis = JaNee.Ja };
            defaultStopcontact.AddChild(leidingStopcontact);
            // _defaultNode refers to this same instance, so the Contactdoos added to its cable two
            // lines down is part of the default node too. In loose-node mode this line is skipped
            // and _defaultNode keeps its earlier value.
            _defaultNode = defaultStopcontact;
            // The copy is taken before the socket is attached, so emptyStopcontact is breaker →
            // cable with no Contactdoos. Moving this line below the next one would put a socket
            // into the empty family.
            var emptyStopcontact = CopyWithNewIds<AutomatischeSchakelaar>(defaultStopcontact);
            leidingStopcontact.AddChild(new Contactdoos());
            catPlugSockets.AddNode(defaultStopcontact);
            // Copies made after the socket was attached include it. Children[0] of the copy is the
            // copied Leiding, whose Plaatsing is changed without touching defaultStopcontact.
            var automaticSwitch = CopyWithNewIds<AutomatischeSchakelaar>(defaultStopcontact);
            var leidingAutomaticSwitch = (Leiding)automaticSwitch.Children[0];
            leidingAutomaticSwitch.Plaatsing = LeidingPlaatsing.InWand;
            catPlugSockets.AddNode(defaultStopcontact, automaticSwitch);
            var automaticSwitch2 = CopyWithNewIds<AutomatischeSchakelaar>(defaultStopcontact);
            ((Leiding)automaticSwitch2.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            catPlugSockets.AddNode(defaultStopcontact, automaticSwitch2);

            // This is the sheathed-cable version of the same family. GeleiderType and Brandklasse
            // come from the kabel settings in Instellingen.Bib, and InBuis is left unset.
            var kabelStopcontact = new AutomatischeSchakelaar() { NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve };
            var leidingKabelStopcontact = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), GeleiderType = Instellingen.Bib.Leiding_GeleiderTypeKabel, Brandklasse = Instellingen.Bib.Leiding_BrandklasseKabel };
            kabelStopcontact.AddChild(leidingKabelStopcontact);
            // As with emptyStopcontact, this copy is taken before the socket is added, so the
            // empty cable family has no Contactdoos.
            var emptyKabelStopcontact = CopyWithNewIds<AutomatischeSchakelaar>(kabelStopcontact);
            leidingKabelStopcontact.AddChild(new Contactdoos());
            catPlugSockets.AddNode(kabelStopcontact);
            var kabelStopcontactInWand = CopyWithNewIds<AutomatischeSchakelaar>(kabelStopcontact);
            ((Leiding)kabelStopcontactInWand.Children[0]).Plaatsing = LeidingPlaatsing.InWand;
            catPlugSockets.AddNode(kabelStopcontact, kabelStopcontactInWand);
            var kabelStopcontactOpWand = CopyWithNewIds<AutomatischeSchakelaar>(kabelStopcontact);
            ((Leiding)kabelStopcontactOpWand.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            catPlugSockets.AddNode(kabelStopcontact, kabelStopcontactOpWand);

            // The empty families are added only here, after the full ones. Their InWand and OpWand
            // variants are copies of the empty base, so they also lack a socket.
            catPlugSockets.AddNode(emptyStopcontact);
            var emptyStopcontactInWand = CopyWithNewIds<AutomatischeSchakelaar>(emptyStopcontact);
            ((Leiding)emptyStopcontactInWand.Children[0]).Plaatsing = LeidingPlaatsing.InWand;
            catPlugSockets.AddNode(emptyStopcontact, emptyStopcontactInWand);
            var emptyStopcontactOpWand = CopyWithNewIds<AutomatischeSchakelaar>(emptyStopcontact);
            ((Leiding)emptyStopcontactOpWand.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            catPlugSockets.AddNode(emptyStopcontact, emptyStopcontactOpWand);

            // Each CopyWithNewIds call gives a separate tree, which lets the placement be changed
            // on each variant without affecting the base entry.
            catPlugSockets.AddNode(emptyKabelStopcontact);
            var emptyKabelStopcontactInWand = CopyWithNewIds<AutomatischeSchakelaar>(emptyKabelStopcontact);
            ((Leiding)emptyKabelStopcontactInWand.Children[0]).Plaatsing = LeidingPlaatsing.InWand;
            catPlugSockets.AddNode(emptyKabelStopcontact, emptyKabelStopcontactInWand);
            var emptyKabelStopcontactOpWand = CopyWithNewIds<AutomatischeSchakelaar>(emptyKabelStopcontact);
            ((Leiding)emptyKabelStopcontactOpWand.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            catPlugSockets.AddNode(emptyKabelStopcontact, emptyKabelStopcontactOpWand);
        }

        // The plug and the note are added in both modes, so a loose-node toolbox keeps the single
        // sockets above plus these two.
        var stekker = new Stekker();
        catPlugSockets.AddNode(stekker);
        catPlugSockets.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });
        #endregion

        #region Apparaten

        // The appliance category uses a cooker as its category node and lists appliances by
        // ToestelType. The HVAC region below also adds to this category.
        var catApparaten = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catApparaten.SetCategoryNode(new Toestel() { Type = ToestelType.Kookfornuis });
        catApparaten.SetLabel(ResourceStrings.GetString(-1795065695));
        catApparaten.AddNode(new Toestel() { Type = ToestelType.NietGespecifierd });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Wasmachine });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Droogkast });
        // This junction box starts a subcircuit automatically, uses the compact symbol and holds a
        // cooker child. It is added in both modes, and a separate cooker is passed with it as a
        // variant.
        var aftakdozen = new Aftakkast() { StartSubkring = AutomatischNee.Automatisch
                                                            , CompactSymbool = JaNee.Ja
        };
        aftakdozen.AddChild(new Toestel() { Type = ToestelType.Kookfornuis });
        catApparaten.AddNode(aftakdozen);

        catApparaten.AddNode(aftakdozen, new Toestel() { Type = ToestelType.Kookfornuis });

        catApparaten.AddNode(new Toestel() { Type = ToestelType.Vaatwasmachine });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Koelkast });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Diepvriezer });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.ElektrischeOven });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Microgolfoven });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Stoomoven });
        catApparaten.AddNode(new Toestel() { Type = ToestelType.Ventilator });
        #endregion

        #region HVAC

        // The HVAC entries go into catApparaten; no separate category is created for them. The
        // gas-fan boiler is the base for the other energy sources, the pump, the valve and the
        // thermostat relay.
        var hvacHeatingAppliances = new Ketel()
        {
            Energiebron = Energiebron.GasVentilator
        };
        catApparaten.AddNode(hvacHeatingAppliances);
        catApparaten.AddNode(hvacHeatingAppliances, new Ketel()
        {
            Energiebron = Energiebron.GasAtmosferisch
        });
        catApparaten.AddNode(hvacHeatingAppliances, new Ketel()
        {
            Energiebron = Energiebron.VloeibareBrandstof
        });
        catApparaten.AddNode(hvacHeatingAppliances, new Ketel()
        {
            Energiebron = Energiebron.VasteBrandstof
        });
        catApparaten.AddNode(hvacHeatingAppliances, new Ketel()
        {
            Energiebron = Energiebron.Elektriciteit
        });

        catApparaten.AddNode(hvacHeatingAppliances, new Pomp());
        catApparaten.AddNode(hvacHeatingAppliances, new Ventiel());

        catApparaten.AddNode(hvacHeatingAppliances, new Relais() { Type = RelaisType.Thermostaat });


        // The heat-exchanger boiler is added as a standalone entry. catDomoticaEnergy builds its
        // own instance with the same settings rather than sharing this one.
        var ketelWarmtewisselaar = new Ketel()
        {
            WarmteFunctie = WarmteFunctie.VerwarmendKoelend,
            Type = Model.KetelType.Warmtewisselaar,
            Energiebron = Energiebron.Elektriciteit
        };
        catApparaten.AddNode(ketelWarmtewisselaar);

        // aftakkastCompact, with no subcircuit and a compact symbol, is the base for four
        // variants. Each variant has two outgoing Leiding children.
        var aftakkastCompact = new Aftakkast() { StartSubkring = AutomatischNee.Nee, CompactSymbool = JaNee.Ja };
        catApparaten.AddNode(aftakkastCompact);
        var aftakkast1_5_2 = new Aftakkast() { StartSubkring = AutomatischNee.Nee, CompactSymbool = JaNee.Ja };
        // A new Leiding is created on each pass, so the two children of the box are separate
        // objects. The four boxes differ only in the cross-section string and in in-tube versus
        // kabel settings.
        for (var i = 0; i < 2; i++)
        {
            var leiding = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse, GeleiderType = ResourceStrings.GetString(-1795012272), InBuis = JaNee.Ja };
            aftakkast1_5_2.AddChild(leiding);
        }
        catApparaten.AddNode(aftakkastCompact, aftakkast1_5_2);
        var aftakkast2_5_2 = new Aftakkast() { StartSubkring = AutomatischNee.Nee, CompactSymbool = JaNee.Ja };
        for (var i = 0; i < 2; i++)
        {
            var leiding = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), Brandklasse = Instellingen.Bib.Leiding_Brandklasse, GeleiderType = ResourceStrings.GetString(-1795012272), InBuis = JaNee.Ja };
            aftakkast2_5_2.AddChild(leiding);
        }
        catApparaten.AddNode(aftakkastCompact, aftakkast2_5_2);
        var aftakkast3_5_2 = new Aftakkast() { StartSubkring = AutomatischNee.Nee, CompactSymbool = JaNee.Ja };
        for (var i = 0; i < 2; i++)
        {
            var leiding = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_BrandklasseKabel, GeleiderType = Instellingen.Bib.Leiding_GeleiderTypeKabel };
            aftakkast3_5_2.AddChild(leiding);
        }
        catApparaten.AddNode(aftakkastCompact, aftakkast3_5_2);
        var aftakkast4_5_2 = new Aftakkast() { StartSubkring = AutomatischNee.Nee, CompactSymbool = JaNee.Ja };
        for (var i = 0; i < 2; i++)
        {
            var leiding = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), Brandklasse = Instellingen.Bib.Leiding_BrandklasseKabel, GeleiderType = Instellingen.Bib.Leiding_GeleiderTypeKabel };
            aftakkast4_5_2.AddChild(leiding);
        }
        catApparaten.AddNode(aftakkastCompact, aftakkast4_5_2);
        catApparaten.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        #endregion

        #region Button

        // The button category covers push-button variants, relay types, lighting points and, in
        // full mode, push-button, relay and dimmer assemblies plus safety-voltage circuits.
        var catButtons = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catButtons.SetCategoryNode(new Drukknop());

        catButtons.SetLabel(ResourceStrings.GetString(-1795065517));
        var drukknop = new Drukknop();
        catButtons.AddNode(drukknop);
        catButtons.AddNode(drukknop, new Drukknop() { HalfWaterdicht = JaNee.Ja });
        catButtons.AddNode(drukknop, new Drukknop() { Verklikkerlamp = JaNee.Ja }, "Lampje");
        catButtons.AddNode(drukknop, new Drukknop() { Afgeschermd = JaNee.Ja });
        catButtons.AddNode(drukknop, new Drukknop() { AantalKnoppen = 2 });
        catButtons.AddNode(drukknop, new Drukknop() { AantalKnoppen = 4 });
        catButtons.AddNode(drukknop, new Drukknop() { AantalKnoppen = 6 });
        catButtons.AddNode(drukknop, new Drukknop() { Dimmer = JaNee.Ja });
        catButtons.AddNode(drukknop, new Drukknop() { Rolluikdrukknop = JaNee.Ja });
        // relaisImpuls is the base for the other relay types in this category. The thermostat
        // variant additionally sets ToonOpGrondplan.
        var relaisImpuls = new Relais() { Type = RelaisType.Impulsschakelaar };
        catButtons.AddNode(relaisImpuls);
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.Dimmer });
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.Relais });
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.NietGespecifieerd });
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.Minuterie });
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.Thermostaat, ToonOpGrondplan = JaNee.Ja });
        catButtons.AddNode(relaisImpuls, new Relais() { Type = RelaisType.Tijdschakelaar });
        // The same helper used for catSwitches, so both categories show the same lighting-point
        // entries.
        AddLichtpunten(catButtons);
        if (!m_isLooseNodeToolbox)
        {
            node = null;
            foreach (var switchNode in CreateVertrekkenLichtVob())
            {
                catButtons.AddNode(node, switchNode);
                node = node == null ? switchNode : node;
            }
            node = null;
            foreach (var switchNode in CreateVertrekkenLichtKabel())
            {
                catButtons.AddNode(node, switchNode);
                node = node == null ? switchNode : node;
            }
            // pushButtonImpulse1 (Drukknop → Impulsschakelaar → Lichtpunt) is the base of the
            // impulse family. The lamp-less, TL, spot, spot-with-transformer and LED variants are
            // passed with it.
            var pushButtonImpulse1 = new Drukknop();
            var impulse = new Relais() { Type = RelaisType.Impulsschakelaar };
            pushButtonImpulse1.AddChild(impulse);
            impulse.AddChild(new Lichtpunt());
            catButtons.AddNode(pushButtonImpulse1);
            // pushButtonImpulse0 is added as an entry and also used as a copy source for the
            // safety-voltage circuits further down. Modifying it would change both.
            var pushButtonImpulse0 = new Drukknop();
            pushButtonImpulse0.AddChild(new Relais() { Type = RelaisType.Impulsschakelaar });
            catButtons.AddNode(pushButtonImpulse1, pushButtonImpulse0);

            // lampTL, lampSpot and transformator are reused as variables, but each assignment
            // creates a new node, so no two assemblies share a lamp or transformer object.
            Lichtpunt lampTL, lampSpot, lampLED;
            Transformator transformator;
            var pushButtonImpulse4 = new Drukknop();
            var impulseTL = new Relais() { Type = RelaisType.Impulsschakelaar };
            pushButtonImpulse4.AddChild(impulseTL);
            lampTL = new Lichtpunt() { Type = LichtpuntType.TL };
            impulseTL.AddChild(lampTL);
            catButtons.AddNode(pushButtonImpulse1, pushButtonImpulse4);

            var pushButtonImpulse2 = new Drukknop();
            var impulseSpot = new Relais() { Type = RelaisType.Impulsschakelaar };
            pushButtonImpulse2.AddChild(impulseSpot);
            lampSpot = new Lichtpunt() { Type = LichtpuntType.Spot };
            impulseSpot.AddChild(lampSpot);
            catButtons.AddNode(pushButtonImpulse1, pushButtonImpulse2);

            // In this variant and the LED one, a Transformator sits between the relay and the
            // lamp: Drukknop → Impulsschakelaar → Transformator → Lichtpunt.
            var pushButtonImpulse5 = new Drukknop();
            var impulseSpotTransformer = new Relais() { Type = RelaisType.Impulsschakelaar };
            pushButtonImpulse5.AddChild(impulseSpotTransformer);
            transformator = new Transformator();
            impulseSpotTransformer.AddChild(transformator);
            lampSpot = new Lichtpunt() { Type = LichtpuntType.Spot };
            transformator.AddChild(lampSpot);
            catButtons.AddNode(pushButtonImpulse1, pushButtonImpulse5);

            var pushButtonImpulse3 = new Drukknop();
            var impulseLED = new Relais() { Type = RelaisType.Impulsschakelaar };
            pushButtonImpulse3.AddChild(impulseLED);
            transformator = new Transformator();
            impulseLED.AddChild(transformator);
            lampLED = new Lichtpunt() { Type = LichtpuntType.LED };
            transformator.AddChild(lampLED);
            catButtons.AddNode(pushButtonImpulse1, pushButtonImpulse3);

            // pushButtonDimmer0 (Drukknop → dimmer relay → Lichtpunt) is the base of the dimmer
            // family. It mirrors the impulse family, with a lamp-less dimmer and TL, spot,
            // spot-transformer and LED variants.
            var pushButtonDimmer0 = new Drukknop();
            var dimmerPearl = new Relais() { Type = RelaisType.Dimmer };
            pushButtonDimmer0.AddChild(dimmerPearl);
            var dimmerPearlBulb1 = new Lichtpunt();
            dimmerPearl.AddChild(dimmerPearlBulb1);
            catButtons.AddNode(pushButtonDimmer0);

            var pushButtonDimmer1 = new Drukknop();
            var dimmer = new Relais() { Type = RelaisType.Dimmer };

            pushButtonDimmer1.AddChild(dimmer);
            catButtons.AddNode(pushButtonDimmer0, pushButtonDimmer1);

            var pushButtonDimmer2 = new Drukknop();
            var dimmerTL = new Relais() { Type = RelaisType.Dimmer };
            pushButtonDimmer2.AddChild(dimmerTL);
            lampTL = new Lichtpunt() { Type = LichtpuntType.TL };
            dimmerTL.AddChild(lampTL);
            catButtons.AddNode(pushButtonDimmer0, pushButtonDimmer2);
            var pushButtonDimmer3 = new Drukknop();
            var dimmerSpot = new Relais() { Type = RelaisType.Dimmer };
            pushButtonDimmer3.AddChild(dimmerSpot);
            lampSpot = new Lichtpunt() { Type = LichtpuntType.Spot };
            dimmerSpot.AddChild(lampSpot);
            catButtons.AddNode(pushButtonDimmer0, pushButtonDimmer3);
            var pushButtonDimmer4 = new Drukknop();
            var dimmerSpotTransformer = new Relais() { Type = RelaisType.Dimmer };
            pushButtonDimmer4.AddChild(dimmerSpotTransformer);
            transformator = new Transformator();
            dimmerSpotTransformer.AddChild(transformator);
            lampSpot = new Lichtpunt() { Type = LichtpuntType.Spot };
            transformator.AddChild(lampSpot);
            catButtons.AddNode(pushButtonDimmer0, pushButtonDimmer4);
            var pushButtonDimmer5 = new Drukknop();
            var dimmerLEDTransformer = new Relais() { Type = RelaisType.Dimmer };
            pushButtonDimmer5.AddChild(dimmerLEDTransformer);
            transformator = new Transformator();
            dimmerLEDTransformer.AddChild(transformator);
            lampLED = new Lichtpunt() { Type = LichtpuntType.LED };
            transformator.AddChild(lampLED);
            catButtons.AddNode(pushButtonDimmer0, pushButtonDimmer5);

            // This safety-voltage base is a two-pole breaker rated from Instellingen.Bib, feeding
            // a Transformator that feeds an empty Leiding. The variants below hang push buttons or
            // switches from it.
            var automaticSwitchDefaultVeiligheidsspanning = new AutomatischeSchakelaar() { NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve
            , AantalPolen = Polen.Dubbelpolig
            };
            var transformatorSwitchDeafult = new Transformator();
            automaticSwitchDefaultVeiligheidsspanning.AddChild(transformatorSwitchDeafult);
            transformatorSwitchDeafult.AddChild(new Leiding());
            catButtons.AddNode(automaticSwitchDefaultVeiligheidsspanning);

            // Children[0].Children[0] of the copy is the copied Leiding under the copied
            // Transformator. The base circuit stays without buttons.
            var veiligheidsspanningWithButtons = CopyWithNewIds<AutomatischeSchakelaar>(automaticSwitchDefaultVeiligheidsspanning);
            // Each CopyWithNewIds call makes its own copy of pushButtonImpulse0, so the cable gets
            // two distinct button assemblies.
            veiligheidsspanningWithButtons.Children[0].Children[0].AddChild(CopyWithNewIds<Drukknop>(pushButtonImpulse0));
            veiligheidsspanningWithButtons.Children[0].Children[0].AddChild(CopyWithNewIds<Drukknop>(pushButtonImpulse0));
            catButtons.AddNode(automaticSwitchDefaultVeiligheidsspanning, veiligheidsspanningWithButtons);
            // A further separate copy of the impulse assembly is offered as a variant on its own.
            catButtons.AddNode(automaticSwitchDefaultVeiligheidsspanning, CopyWithNewIds<Drukknop>(pushButtonImpulse0));

            // The lighting circuit is a two-pole breaker → three-conductor Leiding, with two
            // contact-type switches, each driving a Lichtpunt.
            var automaticSwitchLighting = new AutomatischeSchakelaar() { NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, AantalPolen = Polen.Dubbelpolig };
            var leidingAutomaticSwitchLighting = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse };
            automaticSwitchLighting.AddChild(leidingAutomaticSwitchLighting);
            // automaticSwitchLow is used only as a template. Three copies are used (two under the
            // cable and one as a standalone variant), and the template itself is never added.
            var automaticSwitchLow = new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Contact, AantalPolen = Polen.NietGespecifieerd };
            automaticSwitchLow.AddChild(new Lichtpunt());
            leidingAutomaticSwitchLighting.AddChild(CopyWithNewIds<AutomatischeSchakelaar>(automaticSwitchLow));
            leidingAutomaticSwitchLighting.AddChild(CopyWithNewIds<AutomatischeSchakelaar>(automaticSwitchLow));
            catButtons.AddNode(automaticSwitchDefaultVeiligheidsspanning, automaticSwitchLighting);
            catButtons.AddNode(automaticSwitchDefaultVeiligheidsspanning, CopyWithNewIds<AutomatischeSchakelaar>(automaticSwitchLow));
        }
        catButtons.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        #endregion

        #region Horn, Siren, Camera, sounder, sensor

        var catHornsSirenesEtc = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catHornsSirenesEtc.SetCategoryNode(new Geluidsbron());
        catHornsSirenesEtc.SetLabel(ResourceStrings.GetString(-1795065550));
        // In full mode the first entry is the chain Transformator → Drukknop → Geluidsbron. The
        // single nodes after this block are added in both modes.
        if (!m_isLooseNodeToolbox)
        {
            var transformatorGeluidsbron = new Transformator();
            var driefcanaalsschakelaarGeluidsbron = new Drukknop();
            transformatorGeluidsbron.AddChild(driefcanaalsschakelaarGeluidsbron);
            Geluidsbron geluidsbronGeluidsbron = new Geluidsbron();
            driefcanaalsschakelaarGeluidsbron.AddChild(geluidsbronGeluidsbron);
            catHornsSirenesEtc.AddNode(transformatorGeluidsbron);
        }
        catHornsSirenesEtc.AddNode(new Transformator());
        catHornsSirenesEtc.AddNode(new Drukknop());
        var geluidsbron = new Geluidsbron();
        catHornsSirenesEtc.AddNode(geluidsbron);
        catHornsSirenesEtc.AddNode(geluidsbron, new Geluidsbron() { Type = GeluidsbronType.Hoorn });
        catHornsSirenesEtc.AddNode(geluidsbron, new Geluidsbron() { Type = GeluidsbronType.Sirene });
        catHornsSirenesEtc.AddNode(geluidsbron, new Geluidsbron() { Type = GeluidsbronType.Zoemer });
        catHornsSirenesEtc.AddNode(new Deurslot());
        catHornsSirenesEtc.AddNode(new Intercom());
        catHornsSirenesEtc.AddNode(new Model.Monitor());
        catHornsSirenesEtc.AddNode(new Luidspreker());
        catHornsSirenesEtc.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });


        // The sensor category is labelled separately but still sits in the same region. In full
        // mode it starts with a supply assembly and six cable types.
        var catSensorNodes = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catSensorNodes.SetCategoryNode(new Bewegingsdetector());
        catSensorNodes.SetLabel(ResourceStrings.GetString(-1795065374));
        if (!m_isLooseNodeToolbox)
        {
            // Breaker → Transformator → DomoticaModule. The rating is fixed at 6 here rather than
            // read from Instellingen.Bib, and the module name comes from the two-step resource
            // lookup.
            var automaticSwitchSensors = new AutomatischeSchakelaar() { NominaleStroomsterkte = 6, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
            var transformatorSensors = new Transformator();
            automaticSwitchSensors.AddChild(transformatorSensors);
            var domoticModuleslave = new DomoticaModule();
            domoticModuleslave.NaamModule = m_resourceStore.GetString(ResourceStrings.GetString(-1795065453));
            transformatorSensors.AddChild(domoticModuleslave);
            catSensorNodes.AddNode(automaticSwitchSensors);
            // These six Leiding entries differ only in GeleiderType, and the first one is the base
            // passed with the other five.
            var leiding = new Leiding() { GeleiderType = ResourceStrings.GetString(-1795065431) };
            catSensorNodes.AddNode(leiding);
            catSensorNodes.AddNode(leiding, new Leiding() { GeleiderType = ResourceStrings.GetString(-1795066301) });
            catSensorNodes.AddNode(leiding, new Leiding() { GeleiderType = ResourceStrings.GetString(-1795066275) });
            catSensorNodes.AddNode(leiding, new Leiding() { GeleiderType = ResourceStrings.GetString(-1795066249) });
            catSensorNodes.AddNode(leiding, new Leiding() { GeleiderType = ResourceStrings.GetString(-1795066246) });
            catSensorNodes.AddNode(leiding, new Leiding() { GeleiderType = ResourceStrings.GetString(-1795066355) });

        }

        // The smoke detector is the base for the gas, manual, radiation, flame and heat detector
        // variants.
        var branddetector = new Branddetector() { Type = BranddetectorType.Rookdetector };
        catSensorNodes.AddNode(branddetector);
        catSensorNodes.AddNode(branddetector, new Branddetector() { Type = BranddetectorType.Gasdetector });
        catSensorNodes.AddNode(branddetector, new Branddetector() { Type = BranddetectorType.Manueel });
        catSensorNodes.AddNode(branddetector, new Branddetector() { Type = BranddetectorType.Straaldetector });
        catSensorNodes.AddNode(branddetector, new Branddetector() { Type = BranddetectorType.Vlamdetector });
        catSensorNodes.AddNode(branddetector, new Branddetector() { Type = BranddetectorType.Warmtedetector });

        // The Algemeen motion detector stands alone. The Gespreid detector on the next lines is
        // the base for the other detection types and for the active detector.
        var bewegingsdetector = new Bewegingsdetector() { Type = BewegingsdetectorType.Algemeen };
        catSensorNodes.AddNode(bewegingsdetector);
        // The variants combine Type with the Infrarood, Ultrasoon and Radar flags. For example,
        // Gespreid with Infrarood = Nee and Ultrasoon = Ja differs from Gespreid with only
        // Ultrasoon = Ja, where Infrarood keeps the model's default.
        var bewegingsdetectorGespreid = new Bewegingsdetector() { Type = BewegingsdetectorType.Gespreid };
        catSensorNodes.AddNode(bewegingsdetectorGespreid);
        catSensorNodes.AddNode(bewegingsdetectorGespreid, new Bewegingsdetector() { Type = BewegingsdetectorType.Gericht });
        catSensorNodes.AddNode(bewegingsdetectorGespreid, new Bewegingsdetector() { Type = BewegingsdetectorType.Rondom });
        catSensorNodes.AddNode(bewegingsdetectorGespreid, new BewegingsdetectorActief());
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Gespreid, Infrarood = JaNee.Nee, Ultrasoon = JaNee.Ja });
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Gespreid, Infrarood = JaNee.Nee, Radar = JaNee.Ja });
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Gespreid, Radar = JaNee.Ja });
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Gespreid, Ultrasoon = JaNee.Ja });
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Rondom, Radar = JaNee.Ja });
        catSensorNodes.AddNode(bewegingsdetectorGespreid,
            new Bewegingsdetector() { Type = BewegingsdetectorType.Rondom, Ultrasoon = JaNee.Ja });

        var geluidsbronWarning = new Geluidsbron() { Type = GeluidsbronType.Hoorn };
        catSensorNodes.AddNode(geluidsbronWarning);
        catSensorNodes.AddNode(geluidsbronWarning, new Geluidsbron() { Type = GeluidsbronType.Hoorn, Autonoom = JaNee.Ja });
        // Only in full mode, two signal lamps are added, each carrying a horn child: one plain
        // horn and one autonomous horn. They join the horn family between the autonomous horn and
        // the bell.
        if (!m_isLooseNodeToolbox)
        {
            var signalisatielampHoorn = new Lichtpunt() { Type = LichtpuntType.Signalisatielamp };
            signalisatielampHoorn.AddChild(new Geluidsbron() { Type = GeluidsbronType.Hoorn });
            catSensorNodes.AddNode(geluidsbronWarning, signalisatielampHoorn);
            var signalisatielampHoornAutonoom = new Lichtpunt() { Type = LichtpuntType.Signalisatielamp };
            signalisatielampHoornAutonoom.AddChild(new Geluidsbron() { Type = GeluidsbronType.Hoorn, Autonoom = JaNee.Ja });
            catSensorNodes.AddNode(geluidsbronWarning, signalisatielampHoornAutonoom);
        }

        catSensorNodes.AddNode(geluidsbronWarning, new Geluidsbron() { Type = GeluidsbronType.Bel });
        catSensorNodes.AddNode(geluidsbronWarning, new Geluidsbron() { Type = GeluidsbronType.Sirene });
        catSensorNodes.AddNode(geluidsbronWarning, new Geluidsbron() { Type = GeluidsbronType.Zoemer });
        catSensorNodes.AddNode(geluidsbronWarning, new Lichtpunt() { Type = LichtpuntType.Signalisatielamp });
        // The magnetic contact is the base for the five other security contact types.
        var beveiligingscontact = new Beveiligingscontact() { Type = BeveiligingscontactType.Magneetcontact };
        catSensorNodes.AddNode(beveiligingscontact);
        catSensorNodes.AddNode(beveiligingscontact, new Beveiligingscontact() { Type = BeveiligingscontactType.Schootcontact });
        catSensorNodes.AddNode(beveiligingscontact, new Beveiligingscontact() { Type = BeveiligingscontactType.MechanischContact });
        catSensorNodes.AddNode(beveiligingscontact, new Beveiligingscontact() { Type = BeveiligingscontactType.Trilcontact });
        catSensorNodes.AddNode(beveiligingscontact, new Beveiligingscontact() { Type = BeveiligingscontactType.Drukmat });
        catSensorNodes.AddNode(beveiligingscontact, new Beveiligingscontact() { Type = BeveiligingscontactType.Afneemcontact });


        // Glass-break and mechanical vibration detectors each appear in a passive and an active
        // form (Actief = Ja).
        var trillingsdetector = new Trillingsdetector() { Type = TrillingsdetectorType.Glasbreuk };
        catSensorNodes.AddNode(trillingsdetector);
        catSensorNodes.AddNode(trillingsdetector, new Trillingsdetector() { Type = TrillingsdetectorType.Glasbreuk, Actief = JaNee.Ja });
        catSensorNodes.AddNode(trillingsdetector, new Trillingsdetector() { Type = TrillingsdetectorType.Mechanisch });
        catSensorNodes.AddNode(trillingsdetector, new Trillingsdetector() { Type = TrillingsdetectorType.Mechanisch, Actief = JaNee.Ja });
        // The camera variants also include the intercom, microphone and monitor, all passed with
        // the plain camera.
        var camera = new Camera();
        catSensorNodes.AddNode(camera);
        catSensorNodes.AddNode(camera, new Camera() { Beweegbaar = JaNee.Ja });
        catSensorNodes.AddNode(camera, new Camera() { Type = CameraType.DomeCamera, Beweegbaar = JaNee.Ja });
        catSensorNodes.AddNode(camera, new Camera() { Type = CameraType.InBehuizing });
        catSensorNodes.AddNode(camera, new Camera() { Type = CameraType.InBehuizing, Beweegbaar = JaNee.Ja });
        catSensorNodes.AddNode(camera, new Intercom());
        catSensorNodes.AddNode(camera, new Microfoon());
        catSensorNodes.AddNode(camera, new Model.Monitor());
        // The lock variants include a door lock and a push button next to the Slot types.
        var slot = new Slot();
        catSensorNodes.AddNode(slot);
        catSensorNodes.AddNode(slot, new Slot() { Type = SlotType.Inschakelslot });
        catSensorNodes.AddNode(slot, new Slot() { Type = SlotType.Tijdslot });
        catSensorNodes.AddNode(slot, new Deurslot());
        catSensorNodes.AddNode(slot, new Drukknop());
        catSensorNodes.AddNode(new Kiezer());
        // This node is added with an explicit text label through the same two-argument AddNode
        // overload used for the combination switches.
        var toestelKlein = new ToestelKlein() { Tekst = "Domotica-module 2" };
        catSensorNodes.AddNode(toestelKlein, "Domotica-module 8 ingangen + 8 uitgangen, adressering 00011001");
        catSensorNodes.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        #endregion
        #region Domotica

        // The domotica category lists relay types and then two contact families: normally open and
        // normally closed (NormaalGesloten = Ja). Each family has push-button and emergency-stop
        // variants.
        var catDomoticaElements = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catDomoticaElements.SetCategoryNode(new Relais() { Type = RelaisType.Relais });
        catDomoticaElements.SetLabel(ResourceStrings.GetString(-1795066352));
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.NietGespecifieerd });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Relais });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Dimmer });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Impulsschakelaar });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Minuterie });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Thermostaat, ToonOpGrondplan = JaNee.Ja });
        catDomoticaElements.AddNode(new Relais() { Type = RelaisType.Tijdschakelaar });

        AutomatischeSchakelaar domoticaContact;
        domoticaContact = new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Contact, AantalPolen = Polen.NietGespecifieerd };
        catDomoticaElements.AddNode(domoticaContact);

        catDomoticaElements.AddNode(domoticaContact, new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Drukknop, AantalPolen = Polen.NietGespecifieerd });
        catDomoticaElements.AddNode(domoticaContact, new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Noodstop, AantalPolen = Polen.NietGespecifieerd });

        // domoticaContact is reassigned to a new normally closed base. The entries already added
        // keep the first object, so the two families stay separate.
        domoticaContact = new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Contact, AantalPolen = Polen.NietGespecifieerd, NormaalGesloten = JaNee.Ja };
        catDomoticaElements.AddNode(domoticaContact);
        catDomoticaElements.AddNode(domoticaContact, new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Drukknop, AantalPolen = Polen.NietGespecifieerd, NormaalGesloten = JaNee.Ja });
        catDomoticaElements.AddNode(domoticaContact, new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Noodstop, AantalPolen = Polen.NietGespecifieerd, NormaalGesloten = JaNee.Ja });

        catDomoticaElements.AddNode(new AutomatischeSchakelaar() { Type = AutomatischeSchakelaarType.Schemerschakelaar, AantalPolen = Polen.NietGespecifieerd });

        catDomoticaElements.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        // The touch category combines supply assemblies, domotica modules, CombiNode units built
        // by CreateDomoticaUnit, and a two-row touchscreen combination.
        var catDomoticaTouch = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catDomoticaTouch.SetCategoryNode(new Touchscreen());
        catDomoticaTouch.SetLabel(ResourceStrings.GetString(-1795066170));
        if (!m_isLooseNodeToolbox)
        {
            // In full mode there are two 16 A breaker → cable assemblies. The first carries a
            // named DomoticaModule on its cable; the second stops at the cable.
            var automaticSwitchTouch2 = new AutomatischeSchakelaar() { NominaleStroomsterkte = 16, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
            var leidingAutomaticSwitchTouch2 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse, GeleiderType = ResourceStrings.GetString(-1795012272) };
            automaticSwitchTouch2.AddChild(leidingAutomaticSwitchTouch2);
            var domoticaModuleslaveTouch2 = new DomoticaModule();
            domoticaModuleslaveTouch2.NaamModule = m_resourceStore.GetString(ResourceStrings.GetString(-1795066134));
            leidingAutomaticSwitchTouch2.AddChild(domoticaModuleslaveTouch2);
            catDomoticaTouch.AddNode(automaticSwitchTouch2);
            var automaticSwitchTouch3 = new AutomatischeSchakelaar() { NominaleStroomsterkte = 16, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
            var leidingAutomaticSwitchTouch3 = new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904345), Brandklasse = Instellingen.Bib.Leiding_Brandklasse, GeleiderType = ResourceStrings.GetString(-1795012272) };
            automaticSwitchTouch3.AddChild(leidingAutomaticSwitchTouch3);
            catDomoticaTouch.AddNode(automaticSwitchTouch3);
        }

        // The master module gets the same looked-up name as the slave under the first breaker, and
        // is added in both modes.
        var domoticaModuleMasterTouch = new DomoticaModule();
        domoticaModuleMasterTouch.NaamModule = m_resourceStore.GetString(ResourceStrings.GetString(-1795066134));
        catDomoticaTouch.AddNode(domoticaModuleMasterTouch);

        // The lambda adds a compact push button with index 0 and a Lichtpunt with index 1 to
        // whichever CombiNode it receives. It is applied only to clones, so the units already
        // added stay as they were.
        ValueCallback<CombiNode> combiTouchtScreen = n =>
        {
            n.AddChild(new Drukknop() { CompactSymbool = JaNee.Ja }, 0, false);
            n.AddChild(new Lichtpunt(), 1, false);
        };
        var drukknopImpuls1 = new Drukknop() { CompactSymbool = JaNee.Ja };
        // All three units wrap a compact push button with the same extra arguments and differ only
        // in AantalKnoppen (1, 2, 4). The one-button unit is the base for the rest of this group.
        var driewegschakelaar1Touch = CreateDomoticaUnit(drukknopImpuls1, JaNee.Ja, 1f, 0.5f);
        catDomoticaTouch.AddNode(driewegschakelaar1Touch);
        var drukknopImpuls2 = new Drukknop() { CompactSymbool = JaNee.Ja, AantalKnoppen = 2 };
        var driewegschakelaar2Touch = CreateDomoticaUnit(drukknopImpuls2, JaNee.Ja, 1f, 0.5f);
        catDomoticaTouch.AddNode(driewegschakelaar1Touch, driewegschakelaar2Touch);
        var drukknopImpuls4 = new Drukknop() { CompactSymbool = JaNee.Ja, AantalKnoppen = 4 };
        var driewegschakelaar4Touch = CreateDomoticaUnit(drukknopImpuls4, JaNee.Ja, 1f, 0.5f);
        catDomoticaTouch.AddNode(driewegschakelaar1Touch, driewegschakelaar4Touch);
        if (!m_isLooseNodeToolbox)
        {
            // Clone(true) gives a separate CombiNode to which the button and lamp are added, so
            // driewegschakelaar1Touch itself is not changed. The same happens for the two- and
            // four-button units.
            var driewegschakelaar1TouchLamp = driewegschakelaar1Touch.Clone(true) as CombiNode;
            combiTouchtScreen(driewegschakelaar1TouchLamp);
            catDomoticaTouch.AddNode(driewegschakelaar1Touch, driewegschakelaar1TouchLamp);
            var driewegschakelaar2TouchLamp = driewegschakelaar2Touch.Clone(true) as CombiNode;
            combiTouchtScreen(driewegschakelaar2TouchLamp);
            catDomoticaTouch.AddNode(driewegschakelaar1Touch, driewegschakelaar2TouchLamp);
            var driewegschakelaar4TouchLamp = driewegschakelaar4Touch.Clone(true) as CombiNode;
            combiTouchtScreen(driewegschakelaar4TouchLamp);
            catDomoticaTouch.AddNode(driewegschakelaar1Touch, driewegschakelaar4TouchLamp);
        }
        // These loose compact push buttons, with and without a pilot lamp, are added in both modes
        // as variants of the one-button unit.
        var drukknopImpuls1Lamp = new Drukknop() { CompactSymbool = JaNee.Ja };
        catDomoticaTouch.AddNode(driewegschakelaar1Touch, drukknopImpuls1Lamp);
        var drukknopImpuls1_2Lamp = new Drukknop() { CompactSymbool = JaNee.Ja, Verklikkerlamp = JaNee.Ja };
        catDomoticaTouch.AddNode(driewegschakelaar1Touch, drukknopImpuls1_2Lamp);
        // This unit wraps a single-pole switch with a pilot lamp, using 0.7f and 0f as its last
        // two arguments instead of 1f and 0.5f. It heads its own group of variants.
        var driewegschakelaar1TouchLampAdm1 = new Schakelaar() { AantalPolen = Polen.Enkelpolig, Verklikkerlamp = JaNee.Ja };
        var driewegschakelaarAdm1TouchLamp = CreateDomoticaUnit(driewegschakelaar1TouchLampAdm1, JaNee.Ja, 0.7f, 0f);

        catDomoticaTouch.AddNode(driewegschakelaarAdm1TouchLamp);

        if (!m_isLooseNodeToolbox)
        {
            // In full mode a clone of the unit gets the compact button and lamp added by the
            // lambda.
            var driewegschakelaarAdm1TouchLamp2 = driewegschakelaarAdm1TouchLamp.Clone(true) as CombiNode;
            combiTouchtScreen(driewegschakelaarAdm1TouchLamp2);
            catDomoticaTouch.AddNode(driewegschakelaarAdm1TouchLamp, driewegschakelaarAdm1TouchLamp2);
        }
        var drukknopImpuls1_3Lamp = new Drukknop() { CompactSymbool = JaNee.Ja };
        catDomoticaTouch.AddNode(driewegschakelaarAdm1TouchLamp, drukknopImpuls1_3Lamp);
        var drukknopImpuls1_4Lamp = new Drukknop() { CompactSymbool = JaNee.Ja, Verklikkerlamp = JaNee.Ja };
        catDomoticaTouch.AddNode(driewegschakelaarAdm1TouchLamp, drukknopImpuls1_4Lamp);

        // For the socket and lamp units, DomoticaFunctie is set to Output after CreateDomoticaUnit
        // returns. Their full-mode clones gain only a compact push button at index 0, not the
        // lambda's lamp.
        var contactdoosSchakelaar = new Contactdoos() { IngebouwdeSchakelaar = Polen.Enkelpolig };
        var contactdoosAdm1Touch = CreateDomoticaUnit(contactdoosSchakelaar, JaNee.Ja, 0.7f, 0f);
        contactdoosAdm1Touch.DomoticaFunctie = DomoticaFunctie.Output;
        catDomoticaTouch.AddNode(contactdoosAdm1Touch);
        if (!m_isLooseNodeToolbox)
        {
            var contactdoosAdm1Touch2 = contactdoosAdm1Touch.Clone(true) as CombiNode;
            contactdoosAdm1Touch2.AddChild(new Drukknop() { CompactSymbool = JaNee.Ja }, 0, false);
            catDomoticaTouch.AddNode(contactdoosAdm1Touch, contactdoosAdm1Touch2);
        }
        catDomoticaTouch.AddNode(contactdoosAdm1Touch, new Drukknop() { CompactSymbool = JaNee.Ja });
        catDomoticaTouch.AddNode(contactdoosAdm1Touch, new Drukknop() { CompactSymbool = JaNee.Ja, Verklikkerlamp = JaNee.Ja });

        // The lamp unit passes JaNee.Nee where the switch and socket units pass JaNee.Ja, and it
        // is likewise set to Output.
        var lichtPunt = new Lichtpunt();
        var lichtPuntAdm1TouchLamp = CreateDomoticaUnit(lichtPunt, JaNee.Nee, 0.7f, 0f);
        lichtPuntAdm1TouchLamp.DomoticaFunctie = DomoticaFunctie.Output;
        catDomoticaTouch.AddNode(lichtPuntAdm1TouchLamp);
        if (!m_isLooseNodeToolbox)
        {
            var lichtPuntAdm1TouchLamp2 = lichtPuntAdm1TouchLamp.Clone(true) as CombiNode;
            lichtPuntAdm1TouchLamp2.AddChild(new Drukknop() { CompactSymbool = JaNee.Ja }, 0, false);
            catDomoticaTouch.AddNode(lichtPuntAdm1TouchLamp, lichtPuntAdm1TouchLamp2);
        }
        var drukknopImpuls1_5Lamp = new Drukknop() { CompactSymbool = JaNee.Ja };
        catDomoticaTouch.AddNode(lichtPuntAdm1TouchLamp, drukknopImpuls1_5Lamp);
        var drukknopImpuls1_6Lamp = new Drukknop() { CompactSymbool = JaNee.Ja, Verklikkerlamp = JaNee.Ja };
        catDomoticaTouch.AddNode(lichtPuntAdm1TouchLamp, drukknopImpuls1_6Lamp);
        // The touchscreen combination has two cells: row 0 holds a wireless, programmed
        // DomoticaSturing, and row 1 holds a Touchscreen at scale 0.7 with
        // BevatCompactSymboolCombiNode set.
        CombiNode touchCombiNode = new();
        var cell = new CombiNodeCell() { Row = 0, Node = new DomoticaSturing() { Draadloos = JaNee.Ja, Geprogrammeerd = JaNee.Ja } };
        touchCombiNode.AddCell(cell);

        touchCombiNode.AddCell(new CombiNodeCell() { Row = 1, Node = new Touchscreen(), BevatCompactSymboolCombiNode = JaNee.Ja, Scale = 0.7f });
        catDomoticaTouch.AddNode(touchCombiNode);

        catDomoticaTouch.AddNode(touchCombiNode, new Touchscreen());
        var aansluitklemTouch = new Aansluitklem();
        catDomoticaTouch.AddNode(aansluitklemTouch);
        catDomoticaTouch.AddNode(aansluitklemTouch, new Aansluitpunt());
        // In full mode, a relay and a dimmer each carry a Lichtpunt, with the relay as base.
        if (!m_isLooseNodeToolbox)
        {
            var relaisLamp = new Relais() { Type = RelaisType.Relais };
            relaisLamp.AddChild(new Lichtpunt());
            catDomoticaTouch.AddNode(relaisLamp);
            var dimmerLamp = new Relais() { Type = RelaisType.Dimmer };
            dimmerLamp.AddChild(new Lichtpunt());
            catDomoticaTouch.AddNode(relaisLamp, dimmerLamp);
        }
        catDomoticaTouch.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });

        // The note texts are built once and reused by every panel and battery assembly below.
        var solarPanelSymboolModel = m_resourceStore.GetString(ResourceStrings.GetString(-1795066240));
        // The parts are joined with Environment.NewLine so each piece appears on its own line. The
        // satellite note and the panel note share their first two parts.
        var satelliteNotaText = $"{solarPanelSymboolModel}{ResourceStrings.GetString(-1795066214)}{Environment.NewLine}{ResourceStrings.GetString(-1795066194)}{Environment.NewLine}{ResourceStrings.GetString(-1795066178)}{Environment.NewLine}{ResourceStrings.GetString(-1795066033)}{Environment.NewLine}{ResourceStrings.GetString(-1795066021)}";
        var panelNotaText = $"{solarPanelSymboolModel}{ResourceStrings.GetString(-1795066214)}{Environment.NewLine}{ResourceStrings.GetString(-1795066194)}{Environment.NewLine}{ResourceStrings.GetString(-1795065993)}{Environment.NewLine}{ResourceStrings.GetString(-1795066107)}";
        // The battery note reuses one part that also appears in the panel note.
        var batteryNotaText = $"{ResourceStrings.GetString(-1795065993)}{Environment.NewLine}{ResourceStrings.GetString(-1795066092)}{Environment.NewLine}{ResourceStrings.GetString(-1795066074)}";

        // The energy category holds solar panels, batteries, AC/DC modules, car charge points and
        // heating and motor devices. The full-mode entries are complete feed assemblies.
        var catDomoticaEnergy = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
        catDomoticaEnergy.SetCategoryNode(new Zonnepaneel() { Symbool = ZonnepaneelSymbool.Gestandaardiseerd });
        catDomoticaEnergy.SetLabel(ResourceStrings.GetString(-1795066058));
        var zonnepaneel = new Zonnepaneel() { Symbool = ZonnepaneelSymbool.Gestandaardiseerd };
        catDomoticaEnergy.AddNode(zonnepaneel);
        if (!m_isLooseNodeToolbox)
        {
            // Solar assembly: a two-pole 20 A breaker → three-conductor Leiding → DomoticaModule
            // with AC input and DC outputs. AddChild's return value gives the module, which the
            // panel strings and satellite note hang from.
            var automaticSwitchSolarOD = new AutomatischeSchakelaar()
            {
                NominaleStroomsterkte = 20,
                AantalPolen = Polen.Dubbelpolig,
                Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve,
                Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom
            };
            // Enumerable.Range(1, 4) produces the output names SolarInput1, SolarInput2,
            // SolarInput3 and SolarInput4.
            var domoticaModuleInputOD = automaticSwitchSolarOD.AddChild(new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904339), Brandklasse = Instellingen.Bib.Leiding_Brandklasse })
                .AddChild(new DomoticaModule() { NamenUitgangen = Enumerable.Range(1, 4).Select(i => $"SolarInput{i}").ToArray(), Height = 40, SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgangen = DomoticaModuleSymbool.DC });

            // leidingZonnepaneel is a template: Leiding → six panels → note. It is never added
            // itself. Each CopyWithNewIds call gives the module its own independent panel string.
            Leiding leidingZonnepaneel = new Leiding() { GeleiderType = ResourceStrings.GetString(-1795065891) };
            leidingZonnepaneel.AddChild(new Zonnepaneel() { Aantal = 6, Symbool = ZonnepaneelSymbool.Gestandaardiseerd }).AddChild(new Nota() { Tekst = panelNotaText });
            domoticaModuleInputOD.AddChild(CopyWithNewIds<Leiding>(leidingZonnepaneel));
            domoticaModuleInputOD.AddChild(CopyWithNewIds<Leiding>(leidingZonnepaneel));
            // The satellite note is attached to the module with AddSatellite rather than AddChild,
            // at position (7, 12). The battery module uses (14, 12) and the inverter uses (-2,
            // 12).
            domoticaModuleInputOD.AddSatellite(new Nota() { Tekst = satelliteNotaText, Position = new Vector2D(7, 12) });

            catDomoticaEnergy.AddNode(zonnepaneel, automaticSwitchSolarOD);
        }
        // The battery is the base entry. In full mode two battery assemblies follow: one with a
        // single module and one with an inverter that also takes panel strings.
        var battery = new Batterij();
        catDomoticaEnergy.AddNode(battery);
        if (!m_isLooseNodeToolbox)
        {
            var automaticSwitchBattery = new AutomatischeSchakelaar() { NominaleStroomsterkte = 25, AantalPolen = Polen.Dubbelpolig, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
            var domoticaModuleBattery = new DomoticaModule() { SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgangen = DomoticaModuleSymbool.DC };
            domoticaModuleBattery.AddSatellite(new Nota() { Tekst = satelliteNotaText, Position = new Vector2D(14, 12) });
            // Chain: 25 A two-pole breaker → Leiding → AC/DC module → Batterij → battery note. The
            // module's satellite note was attached before the chain was built.
            automaticSwitchBattery.AddChild(new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904333), Brandklasse = Instellingen.Bib.Leiding_Brandklasse })
            .AddChild(domoticaModuleBattery)
            .AddChild(new Batterij()).AddChild(new Nota() { Tekst = batteryNotaText });
            catDomoticaEnergy.AddNode(battery, automaticSwitchBattery);
            // Second assembly: the breaker feeds a cable to an inverter module with three named
            // outputs. The module carries two copied panel strings and a third cable to a battery.
            var automaticSwitchBattery2 = new AutomatischeSchakelaar() { NominaleStroomsterkte = 25, AantalPolen = Polen.Dubbelpolig, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
            var leidingAutomaticSwitchBattery = automaticSwitchBattery2.AddChild(new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904333), Brandklasse = Instellingen.Bib.Leiding_Brandklasse });
            var batteryInverterModule = new DomoticaModule() { NamenUitgangen = new[] { ResourceStrings.GetString(-1795065868), ResourceStrings.GetString(-1795065861), ResourceStrings.GetString(-1795065982) }, Height = 40, SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgangen = DomoticaModuleSymbool.DC };
            var batteryInverterNode = leidingAutomaticSwitchBattery.AddChild(batteryInverterModule);
            // This is a second local template with the same content as the one in the solar block,
            // declared in a separate scope. Changing one does not change the other.
            Leiding leidingZonnepaneel = new Leiding() { GeleiderType = ResourceStrings.GetString(-1795065891) };
            leidingZonnepaneel.AddChild(new Zonnepaneel() { Aantal = 6, Symbool = ZonnepaneelSymbool.Gestandaardiseerd }).AddChild(new Nota() { Tekst = panelNotaText });
            batteryInverterNode.AddChild(CopyWithNewIds<Leiding>(leidingZonnepaneel));
            batteryInverterNode.AddChild(CopyWithNewIds<Leiding>(leidingZonnepaneel));
            batteryInverterNode.AddChild(new Leiding() { AantalGeleiders = 3, GeleiderDoorsnede = ResourceStrings.GetString(-1794904333), Brandklasse = Instellingen.Bib.Leiding_Brandklasse })
                .AddChild(new Batterij()).AddChild(new Nota() { Tekst = batteryNotaText });
            batteryInverterNode.AddSatellite(new Nota() { Tekst = satelliteNotaText, Position = new Vector2D(-2, 12) });
            catDomoticaEnergy.AddNode(battery, automaticSwitchBattery2);
        }
        // The AC/DC module is the base, and the Omvormer with the same AC input and DC output
        // symbols is passed as its variant.
        var domoticaModuleAcDc = new DomoticaModule() { SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgangen = DomoticaModuleSymbool.DC };
        catDomoticaEnergy.AddNode(domoticaModuleAcDc);

        catDomoticaEnergy.AddNode(domoticaModuleAcDc, new Omvormer() { SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgang = DomoticaModuleSymbool.DC });

        // The car charge point is added alone in both modes. In full mode two supply assemblies
        // follow, one per pole count.
        var toestel = new Toestel() { Type = ToestelType.LaadpuntAuto };
        catDomoticaEnergy.AddNode(toestel);
        if (!m_isLooseNodeToolbox)
        {
            foreach (var pole in new[] { Polen.Dubbelpolig, Polen.Vierpolig })
            {
                // Chain per pole count: 40 A breaker → 40 A residual-current device with 30
                // sensitivity → Leiding → charge point. The conductor count follows the poles:
                // Dubbelpolig gives 3 and Vierpolig gives 5.
                var autoNodeHvacEVcharger = new AutomatischeSchakelaar() { AantalPolen = pole, NominaleStroomsterkte = 40, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve };
                var autoNodeHvacEVcharger1 = new AutomatischeSchakelaar() { AantalPolen = pole, VerliesStroomsterkte = 30, NominaleStroomsterkte = 40, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom, VerliesstroomschakelaarType = ResourceStrings.GetString(-1795012185) };
                autoNodeHvacEVcharger.AddChild(autoNodeHvacEVcharger1)
                    .AddChild(new Leiding() { AantalGeleiders = pole == Polen.Dubbelpolig ? 3 : 5, GeleiderType = Instellingen.Bib.Leiding_GeleiderTypeKabel, GeleiderDoorsnede = ResourceStrings.GetString(-1794904325), Brandklasse = Instellingen.Bib.Leiding_BrandklasseKabel })
                    .AddChild(new Toestel() { Type = ToestelType.LaadpuntAuto });
                catDomoticaEnergy.AddNode(toestel, autoNodeHvacEVcharger);
            }
        }

        // This is a separate instance with the same settings as ketelWarmtewisselaar in
        // catApparaten, so the two categories do not share a node.
        var ketelWarmtewisselaar2 = new Ketel()
        {
            WarmteFunctie = WarmteFunctie.VerwarmendKoelend,
            Type = Model.KetelType.Warmtewisselaar,
            Energiebron = Energiebron.Elektriciteit
        };
        catDomoticaEnergy.AddNode(ketelWarmtewisselaar2);
        catDomoticaEnergy.AddNode(new Verwarmingstoestel());
        catDomoticaEnergy.AddNode(new Boiler());
        catDomoticaEnergy.AddNode(new Motor());
        // The roller-shutter switch is added with a label string from ResourceStrings through the
        // two-argument overload.
        catDomoticaEnergy.AddNode(new Schakelaar() { Rolluikschakelaar = JaNee.Ja }, ResourceStrings.GetString(-1795065961));
        catDomoticaEnergy.AddNode(new Pomp());
        catDomoticaEnergy.AddNode(new Ventiel());
        catDomoticaEnergy.AddNode(new ContactdoosCommunicatie());
        // Each category that offers a terminal block creates its own Aansluitklem and
        // Aansluitpunt, so no node instance is shared between categories.
        var aansluitklemEnergy = new Aansluitklem();
        catDomoticaEnergy.AddNode(aansluitklemEnergy);
        catDomoticaEnergy.AddNode(aansluitklemEnergy, new Aansluitpunt());



        catDomoticaEnergy.AddNode(new Nota() { Tekst = m_resourceStore.GetString(ResourceStrings.GetString(-1795064845)) });
        #endregion

        // When ToolboxMode.AddSpecials is set, an extra note made of three concatenated resource
        // strings follows the standard note in the energy category.
        if (ToolboxMode.AddSpecials)
        {
            catDomoticaEnergy.AddNode(new Nota() { Tekst = ResourceStrings.GetString(-1795065932)
                                                             + ResourceStrings.GetString(-1794906422)
                                                             + ResourceStrings.GetString(-1794919553) });
        }


        #region Categories en addLooseNode

        // The clipboard is limited to 7 node sets. The clipboard, favourites and loose-node
        // categories get icons from m_imageResourceStore and fixed English labels rather than
        // resource strings.
        CatClipboard.SetMaxNodeSets(7);
        CatClipboard.SetCustomIcon(m_imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageCopy));
        CatClipboard.SetLabel("Clipboard");
        CatFavorites.SetCustomIcon(m_imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageFavourites));
        CatFavorites.SetLabel("Favorites");
        // Only the favourites category gets a callback, selected by CategoryKind.Favorites.
        CatFavorites.SetCallback(CategoryKind.Favorites);
        CatLooseNodes.SetCustomIcon(m_imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageSocket));
        CatLooseNodes.SetLabel("Standard");


        // The order of Add calls here is the order of Categories. Cable feeds are first, but only
        // in a full toolbox, so every later index shifts by one between modes.
        if (!m_isLooseNodeToolbox)
        {
            Categories.Add(catCableFeeds);
        }
        Categories.Add(catAutomaticSwitches);
        Categories.Add(catPlugSockets);
        Categories.Add(catSwitches);
        Categories.Add(catButtons);
        Categories.Add(catDomoticaElements);
        Categories.Add(catApparaten);
        Categories.Add(catHornsSirenesEtc);
        Categories.Add(catSensorNodes);
        Categories.Add(catDomoticaTouch);
        Categories.Add(catDomoticaEnergy);
        // The clipboard is shown only in a full toolbox. Favourites are shown in both modes.
        if (!m_isLooseNodeToolbox)
        {
            Categories.Add(CatClipboard);
        }
        Categories.Add(CatFavorites);
        // The loose-node category needs a full toolbox and m_showLooseNodeCategory. A loose-node
        // toolbox never lists itself.
        if (!m_isLooseNodeToolbox && m_showLooseNodeCategory)
        {
            Categories.Add(CatLooseNodes);
        }
        // IndexOf picks plug sockets as the default wherever they ended up. In a full toolbox:
        // cable feeds 0, automatic switches 1, plug sockets 2. In loose-node mode the cable feeds
        // are absent, so the result is 1.
        _defaultCategoryIndex = Categories.IndexOf(catPlugSockets);
        #endregion
        }
    }
}
