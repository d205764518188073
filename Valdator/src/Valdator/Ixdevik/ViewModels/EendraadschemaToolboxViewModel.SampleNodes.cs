/*
 * Builds the sample nodes that fill the toolbox categories, and handles favorites and selection
 * requests for the toolbox view model. AddLichtpunten fills a lighting category. The Create
 * helpers return breakers with a preset cable, residual-current breakers and domotica combinations
 * for other callers. AddFavoriteNode loads stored favorites on first use, appends the node as its
 * own set and saves, then switches to the favorites tab and notifies listeners.
 * ShowAndSelectGrondplanNode switches to the loose-node tab, if one exists, before selecting the
 * node there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class EendraadschemaToolboxViewModel : ObservableObject, IEendraadschemaToolboxBindeable
    {
        public class Definitions
        {
            public const int MaxFavorites = 10;
            public const int MaxFavoriteVariants = 10;
        }

        /// <summary>
        /// Adds the lighting samples in a fixed sequence. First come plain, spot, LED, LED strip,
        /// signal lamp, wall lighting, both emergency types and a bare transformer, each passed
        /// alongside the plain point sampleNormaal. Then come the TL tubes with one to four lamps,
        /// each passed alongside the single-tube sampleTL.
        /// </summary>
        private void AddLichtpunten(ToolboxCategory category)
        {
            var sampleNormaal = new Lichtpunt();
            // The plain point goes in alone first; every later call in this group passes it again
            // as the first argument, with the variant second.
            category.AddNode(sampleNormaal);

            var sampleSpot = new Lichtpunt
            {
                Type = LichtpuntType.Spot,
            };
            category.AddNode(sampleNormaal, sampleSpot);

            // The transformer-fed spot is only offered outside the loose-node toolbox; the LED
            // transformer and converter combinations below follow the same rule.
            if (!m_isLooseNodeToolbox)
            {
                var withTransfoSpot = new Transformator();
                // The lamp is added as a child, so the sample is the transformer together with the
                // spot it feeds, not the spot alone.
                withTransfoSpot.AddChild(new Lichtpunt
                {
                    Type = LichtpuntType.Spot,
                });
                category.AddNode(sampleNormaal, withTransfoSpot);
            }

            var sampleLED = new Lichtpunt
            {
                Type = LichtpuntType.LED,
            };
            category.AddNode(sampleNormaal, sampleLED);

            var sampleStrip = new Lichtpunt
            {
                Type = LichtpuntType.LEDStrip,
            };
            category.AddNode(sampleNormaal, sampleStrip);

            if (!m_isLooseNodeToolbox)
            {
                var withTransfoLED = new Transformator();
                withTransfoLED.AddChild(new Lichtpunt
                {
                    Type = LichtpuntType.LED,
                });
                category.AddNode(sampleNormaal, withTransfoLED);

                // AC-to-DC converter drawn with the compact symbol, feeding an LED point as its
                // child.
                var withOmvormerLED = new Omvormer
                {
                    SymboolIngang = DomoticaModuleSymbool.AC,
                    SymboolUitgang = DomoticaModuleSymbool.DC,
                    CompactSymbool = JaNee.Ja,
                };
                withOmvormerLED.AddChild(new Lichtpunt
                {
                    Type = LichtpuntType.LED,
                });
                category.AddNode(sampleNormaal, withOmvormerLED);
            }

            var samplSignalisatielamp = new Lichtpunt
            {
                Type = LichtpuntType.Signalisatielamp,
            };
            category.AddNode(sampleNormaal, samplSignalisatielamp);


            var withWandverlichting = new Lichtpunt
            {
                Wandverlichting = JaNee.Ja,
            };
            category.AddNode(sampleNormaal, withWandverlichting);

            var withNoodverlichtingCentraal = new Lichtpunt
            {
                NoodverlivhtingType = NoodverlichtingType.Centraal,
            };
            category.AddNode(sampleNormaal, withNoodverlichtingCentraal);

            var withNoodverlichtingDecentraal = new Lichtpunt
            {
                NoodverlivhtingType = NoodverlichtingType.Decentraal,
            };
            category.AddNode(sampleNormaal, withNoodverlichtingDecentraal);

            // A transformer with no child, offered in both kinds of toolbox, unlike the fed
            // versions above.
            var transfo = new Transformator();
            category.AddNode(sampleNormaal, transfo);

            var sampleTL = new Lichtpunt
            {
                Type = LichtpuntType.TL,
            };
            // The single-tube TL starts its own group; the two-, three- and four-tube versions
            // below are passed with it as the first argument.
            category.AddNode(sampleTL);

            var sampleTLTwee = new Lichtpunt
            {
                Type = LichtpuntType.TL,
                AantalBuislampen = Aantal.Twee,
            };
            category.AddNode(sampleTL, sampleTLTwee);

            var sampleTLDrie = new Lichtpunt
            {
                Type = LichtpuntType.TL,
                AantalBuislampen = Aantal.Drie,
            };
            category.AddNode(sampleTL, sampleTLDrie);

            var sampleTLVier = new Lichtpunt
            {
                Type = LichtpuntType.TL,
                AantalBuislampen = Aantal.Vier,
            };
            category.AddNode(sampleTL, sampleTLVier);
        }

        /// <summary>
        /// Cable placeholder with zero conductors and an empty cross-section text.
        /// </summary>
        private Leiding CreateEmptyLeiding()
        {
            return new Leiding()
            {
                AantalGeleiders = 0,
                GeleiderDoorsnede = string.Empty,
            };
        }

        /// <summary>
        /// Lazily yields three lighting breakers that share the library's lighting current, curve
        /// and short-circuit settings and carry a 3 x 1.5 KNG cable in conduit. The base breaker
        /// has no placement set, then come a copy placed in the wall and one on the wall. Each
        /// enumeration builds fresh objects.
        /// </summary>
        private IEnumerable<AutomatischeSchakelaar> CreateVertrekkenLichtVob()
        {
            var baseBreaker = new AutomatischeSchakelaar()
            {
                NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting,
                Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve,
                Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom,
            };
            baseBreaker.AddChild(new Leiding()
            {
                AantalGeleiders = 3,
                GeleiderDoorsnede = "3 x 1.5",
                Brandklasse = Instellingen.Bib.Leiding_Brandklasse,
                GeleiderType = "KNG",
                InBuis = JaNee.Ja
            });
            yield return baseBreaker;

            // The copy only runs when the caller asks for the next item, so changes the caller
            // made meanwhile to the yielded base breaker carry into it. The cast expects the copy
            // to keep the cable as its first child, as added above.
            var inWand = CopyWithNewIds(baseBreaker);
            ((Leiding)inWand.Children[0]).Plaatsing = LeidingPlaatsing.InWand;
            yield return inWand;

            var opWand = CopyWithNewIds(baseBreaker);
            ((Leiding)opWand.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            yield return opWand;
        }

        /// <summary>
        /// Same three-breaker pattern as CreateVertrekkenLichtVob, but with the library's cable
        /// conductor type and fire class and no conduit flag.
        /// </summary>
        private IEnumerable<AutomatischeSchakelaar> CreateVertrekkenLichtKabel()
        {
            var baseBreaker = new AutomatischeSchakelaar()
            {
                NominaleStroomsterkte = Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting,
                Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve,
                Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom,
            };
            baseBreaker.AddChild(new Leiding()
            {
                AantalGeleiders = 3,
                GeleiderDoorsnede = "3 x 1.5",
                GeleiderType = Instellingen.Bib.Leiding_GeleiderTypeKabel,
                Brandklasse = Instellingen.Bib.Leiding_BrandklasseKabel,
            });
            yield return baseBreaker;

            var inWand = CopyWithNewIds(baseBreaker);
            ((Leiding)inWand.Children[0]).Plaatsing = LeidingPlaatsing.InWand;
            yield return inWand;

            var opWand = CopyWithNewIds(baseBreaker);
            ((Leiding)opWand.Children[0]).Plaatsing = LeidingPlaatsing.OpWand;
            yield return opWand;
        }

        /// <summary>
        /// Plain breaker with the given poles and rated current; the curve and short-circuit values
        /// come from library settings.
        /// </summary>
        private AutomatischeSchakelaar CreateAutomatischeSchakelaar(Polen polen, int nominalestroomsterkte)
        {
            return new AutomatischeSchakelaar()
            {
                AantalPolen = polen,
                NominaleStroomsterkte = nominalestroomsterkte,
                Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve,
                Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom,
            };
        }
        /// <summary>
        /// Residual-current breaker of type "Instant"; only the short-circuit value is taken from
        /// library settings.
        /// </summary>
        private AutomatischeSchakelaar CreateVerliesstroomschakelaar(Polen polen, int nominalestroomsterkte, int verliesstroomSterkte)
        {
            return new AutomatischeSchakelaar()
            {
                AantalPolen = polen,
                NominaleStroomsterkte = nominalestroomsterkte,
                VerliesStroomsterkte = verliesstroomSterkte,
                VerliesstroomschakelaarType = "Instant",
                Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom,
            };
        }

        /// <summary>
        /// Yields all 2 x 2 x 2 = 8 combinations, with poles outermost and leakage current
        /// innermost: Dubbelpolig/40/30, Dubbelpolig/40/300, Dubbelpolig/63/30 and so on, up to
        /// Vierpolig/63/300.
        /// </summary>
        private IEnumerable<AutomatischeSchakelaar> CreateVerliesstroomschakelaars()
        {
            foreach (var polen in new Polen[] { Polen.Dubbelpolig, Polen.Vierpolig })
            {
                foreach (var nominalestroomsterkte in new int[] { 40, 63 })
                {
                    foreach (var verliesstroomSterkte in new int[] { 30, 300 })
                    {
                        yield return CreateVerliesstroomschakelaar(polen, nominalestroomsterkte, verliesstroomSterkte);
                    }
                }
            }
        }

        /// <summary>
        /// Stacks a wireless, programmed domotica control in row 0 above the content node in row 1.
        /// The content cell is marked compact and drawn at the given scale (0.7 by default) and
        /// padding; the push button defaults to Ja.
        /// </summary>
        private CombiNode CreateDomoticaUnit(Node content, JaNee sturingMetdrukknop = JaNee.Ja, float scale = 0.7f, float padding = 0.0f)
        {
            var combiNode = new CombiNode();
            combiNode.AddCell(new CombiNodeCell()
            {
                Row = 0,
                Node = new DomoticaSturing()
                {
                    Draadloos = JaNee.Ja,
                    Geprogrammeerd = JaNee.Ja,
                    Drukknop = sturingMetdrukknop,
                },
            });
            combiNode.AddCell(new CombiNodeCell()
            {
                Row = 1,
                Node = content,
                BevatCompactSymboolCombiNode = JaNee.Ja,
                Scale = scale,
                Padding = padding,
            });
            return combiNode;
        }

        /// <summary>
        /// Clearing is left to DoClearSelection subscribers; with none attached, nothing happens.
        /// </summary>
        public void ClearSelection() => DoClearSelection?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Null nodes are ignored before anything is loaded or saved.
        /// </summary>
        public void AddFavoriteNode(Node node)
        {
            if (node == null)
                return;

            // Favorites are loaded once, before the first add, so the new set is appended after
            // the stored favorites before saving.
            if (!m_favorieteenLoaded)
            {
                LoadFavorieten();
                m_favorieteenLoaded = true;
            }

            // Each favorite gets its own NodeSet holding just this node.
            var nsFav = new NodeSet();
            nsFav.Nodes.Add(node);
            CatFavorites.GetNodeSets().Add(nsFav);

            SaveFavorieten();

            // The tab switch happens only after saving. DoAddFavoriteNode then carries the node,
            // and FavoritesChanged signals that the list changed.
            SelectedTabIndex = Categories.IndexOf(CatFavorites);
            DoAddFavoriteNode?.Invoke(this, new ValueEventArgs<Node>(node));
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// If no category has the LooseNodes kind, the tab stays as it is, but the node is still
        /// passed to the selector.
        /// </summary>
        public void ShowAndSelectGrondplanNode(GrondplanNodeInfo node)
        {
            var looseCat = Categories.Where(c => c.GetCallback() == CategoryKind.LooseNodes).FirstOrDefault();
            if (looseCat != null)
            {
                int index = Categories.IndexOf(looseCat);
                SelectedTabIndex = index;
            }

            LooseNodeSelectorViewModel.SetSelectedLooseNode(node);
        }
    }
}
