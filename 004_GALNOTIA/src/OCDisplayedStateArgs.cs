/*
 * Holds two symbol lists: those newly displayed and those newly undisplayed.
 */
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    public class OCDisplayedStateArgs
    {
        public List<String> newlyUndisplayedSyms;

        public List<String> newlyDisplayedSyms;
    }
}
