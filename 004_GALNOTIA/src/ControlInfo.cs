/*
 * Pairs a control type with the width and height its panel opens at.
 */
using System;

namespace GALNOTIA
{
    public class ControlInfo
    {
        public Type userControl { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        
    }
}
