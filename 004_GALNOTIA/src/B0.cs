/*
 * Three string properties with no attributes, so serializers bind them by name.
 */
using System;
using System.Xml.Serialization;

namespace GALNOTIA
{
    public class B0
    {
        public String z0 { get; set; }
        public String z1 { get; set; }
        public String z2 { get; set; }
    }
}
