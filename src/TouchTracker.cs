using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

class TouchSample { internal TouchLocation Touch; internal double Timestamp; } 

static class TouchTracker
{
    private static List<TouchSample> samples = new List<TouchSample>();


    private sealed class TouchMatcher
    {
        public TouchLocation TargetTouch;

        public bool MatchesTarget(TouchSample sample)
        {
            // Touches match by id only, so a sample belongs to a finger however far it has moved.
            return sample.Touch.Id == TargetTouch.Id;
        }
    }
}
