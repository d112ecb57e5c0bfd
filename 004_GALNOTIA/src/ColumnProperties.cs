/*
 * Attribute carrying a header caption and a visibility flag; visibility is true unless the
 * constructor is told otherwise.
 */
using System;

namespace GALNOTIA
{
    class ColumnProperties : Attribute
    {
        public string headerText { get; set; }
        public bool visible { get; set; }

        public ColumnProperties(string headerText, bool visible = true)
        {
            this.headerText = headerText;
            this.visible = visible;
        }
    }
}
