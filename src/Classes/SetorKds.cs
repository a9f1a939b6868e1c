/*
 * Holds a sector code together with a delay time and a display color.
 */
using System;
using System.Drawing;


namespace KDS.Classes
{
    public class SetorKds
    {
        public int CODSETORKDS { get; set; }

        public DateTime TempoAtraso { get; set; }

        public Color Cor { get; set; }               
    }
}
