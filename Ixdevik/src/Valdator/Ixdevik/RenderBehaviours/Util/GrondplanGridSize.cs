/*
 * Picks grid line spacing for a plan page from its print scale. Thin lines use a stepped size, and
 * thick lines are ten times that size.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.RenderBehaviours.Util {
    public class GrondplanGridSize {
        public static float PrintScale(GrondplanPage grondplanPage) {
            // A missing page or automatic mode falls back to a scale of 0.02.
            if (grondplanPage == null || grondplanPage.PrintSchaalMode == AutomatischManueel.Automatisch) {
                return 0.02f;
            }
            return grondplanPage.PrintSchaal;
        }

        public static float GridSizeThinMM(GrondplanPage grondplanPage) {
            float scale = PrintScale(grondplanPage);
            // Each bound sits just above a round scale, so an exact value still lands in its band.
            // The default 0.02 passes 0.0201 and gives 100, making the thick spacing 1000.
            if (scale <= 0.000201f) { return 10000f; }
            if (scale <= 0.000501f) { return 5000f; }
            if (scale <= 0.00201f) { return 1000f; }
            if (scale <= 0.00501f) { return 500f; }
            if (scale <= 0.0201f) { return 100f; }
            if (scale <= 0.0501f) { return 50f; }
            if (scale <= 0.201f) { return 10f; }
            if (scale <= 0.501f) { return 5f; }
            return 1f;
        }
            
        public static float GridSizeThickMM(GrondplanPage grondplanPage) {
            return GridSizeThinMM(grondplanPage) * 10f;
        }
    }
}
