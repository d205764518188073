/*
 * Defines state scrollers, which move a designable object to its next state each time Apply is
 * called. A subclass fills an ordered list of condition and action pairs in its constructor. Apply
 * runs only the first pair whose condition holds, so later pairs never see a state that an earlier
 * action has just produced in the same call.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.RenderBehaviours.StateScrollers {
    public abstract class DesignableStateScrollerBehaviour<T> : IDesignableStateScrollerBehaviour where T : Designable {
        private readonly List<Tuple<Predicate<T>, Action<T>>> _sequence = new List<Tuple<Predicate<T>, Action<T>>>();

        protected DesignableStateScrollerBehaviour() {
        }

        protected void AddSequenceState(Predicate<T> condition, Action<T> behaviour) {
            _sequence.Add(Tuple.Create(condition, behaviour));
        }

        public Type ForType {
            get { return typeof(T); }
        }

        public void Apply(Designable designable) {
            if (designable == null) {
                throw new ArgumentNullException(nameof(designable));
            }

            // An object of another type is rejected with ArgumentOutOfRangeException rather than
            // skipped.
            var t = designable as T;

            if (t != null) {
                // If no condition matches, the object is left unchanged.
                foreach (Tuple<Predicate<T>, Action<T>> tuple in _sequence) {
                    if (tuple.Item1(t)) {
                        tuple.Item2(t);
                        // Returning here stops a door just turned from LinksDraaiend into
                        // RechtsDraaiend from being matched again by a later pair in the same
                        // call.
                        return;
                    }
                }
            }
            else {
                throw new ArgumentOutOfRangeException($"type {designable.GetType()} is not compatible with behaviour type {ForType}!");
            }
        }
    }

    public class DeurStateScroller : DesignableStateScrollerBehaviour<Deur> {
        public DeurStateScroller() {
            // Starting from LinksDraaiend with Gespiegeld Nee, repeated calls go to
            // RechtsDraaiend/Nee, LinksDraaiend/Ja, RechtsDraaiend/Ja, Gat/Ja and then back to
            // LinksDraaiend/Nee, a cycle of five steps.
            AddSequenceState(a => a.Type == DeurType.LinksDraaiend, a => a.Type = DeurType.RechtsDraaiend);
            AddSequenceState(a => a.Type == DeurType.RechtsDraaiend && a.Gespiegeld == JaNee.Ja, a => a.Type = DeurType.Gat);
            AddSequenceState(a => a.Type == DeurType.RechtsDraaiend && a.Gespiegeld != JaNee.Ja, a => {
                a.Type = DeurType.LinksDraaiend;
                a.Gespiegeld = JaNee.Ja;
            });
            AddSequenceState(a => a.Type == DeurType.Gat, a => {
                a.Type = DeurType.LinksDraaiend;
                a.Gespiegeld = JaNee.Nee;
            });
        }
    }

    public class DraaitrapStateScroller : DesignableStateScrollerBehaviour<Draaitrap> {
        public DraaitrapStateScroller() {
            // The condition always matches and flips the sign, so a Hoek of 30 becomes -30 and
            // then 30 again.
            AddSequenceState(a => true, a => a.Hoek = -a.Hoek);
        }
    }

    public class GaragepoortStateScroller : DesignableStateScrollerBehaviour<Garagepoort> {
        public GaragepoortStateScroller() {
            // Each call toggles Gespiegeld between Ja and Nee.
            AddSequenceState(a => a.Gespiegeld == JaNee.Ja, a => a.Gespiegeld = JaNee.Nee);
            AddSequenceState(a => a.Gespiegeld == JaNee.Nee, a => a.Gespiegeld = JaNee.Ja);
        }
    }
}
