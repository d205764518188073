/*
 * Chooses and builds the property-grid adapter for a selected object. Three lookups run in a fixed
 * order: satellite notes, then two-cell domotica combinations, then marks. The first one that
 * returns an adapter wins. A new adapter is built on every call and nothing is cached. Null is
 * returned when no lookup matches.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public sealed class PropertyAdapterStore : IPropertyAdapterStore
    {
        public PropertyAdapterStore() {
        }

        /// <summary>
        /// The order matters when an object fits more than one lookup. A satellite Nota gets its
        /// note adapter before the mark lookup is tried.
        /// </summary>
        public object? FindAdapter(object target)
            => FindSatelliteNotaAdapter(target)
            ?? FindDomoticaAdapter(target)
            ?? FindMarkAdapter(target);

        private static object? FindSatelliteNotaAdapter(object target) {
            return target is Nota nota && nota.IsSatellite
                ? new SatelliteNotaAdapter(nota)
                : null;
        }

        private static object? FindDomoticaAdapter(object target) {
            // Only a combination of exactly two cells qualifies. For example, a CombiNode with
            // three cells returns null here and falls through to the mark lookup.
            if (target is not CombiNode combiNode || combiNode.Cells.Count != 2)
                return null;

            // The first cell must hold a DomoticaSturing and the second cell must hold any node.
            // Otherwise the domotica lookup yields nothing.
            var sturing = combiNode.Cells[0].Node as DomoticaSturing;
            var node = combiNode.Cells[1].Node;
            if (sturing == null || node == null)
                return null;

            // Casts are tried in this order and the first that succeeds wins. A node that is none
            // of these types still gets the generic DomoticaAdapter<Node>.
            return TryCreateDomoticaAdapter(node as Contactdoos, n => new DomoticaContactdoosAdapter(combiNode, sturing, n))
                ?? TryCreateDomoticaAdapter(node as Drukknop, n => new DomoticaDrukknopAdapter(combiNode, sturing, n))
                ?? TryCreateDomoticaAdapter(node as Relais, n => new DomoticaRelaisAdapter(combiNode, sturing, n))
                ?? TryCreateDomoticaAdapter(node as Schakelaar, n => new DomoticaSchakelaarAdapter(combiNode, sturing, n))
                ?? TryCreateDomoticaAdapter(node as Lichtpunt, n => new DomoticaLichtpuntAdapter(combiNode, sturing, n))
                ?? new DomoticaAdapter<Node>(combiNode, sturing, node);
        }

        /// <summary>
        /// Returns null when the cast failed, which lets the ?? chain try the next type.
        /// </summary>
        private static object? TryCreateDomoticaAdapter<T>(T? target, Func<T, DomoticaAdapter<T>> creator)
            where T : Node
            => target == null ? null : creator(target);

        private static object? FindMarkAdapter(object target) {
            return target is BaseMark mark ? new BaseMarkAdapter(mark) : null;
        }
    }
}
