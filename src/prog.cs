/*
 * Holds a string, a char and a grid of seven rows by GlobNast.Pocet_useku columns of Usek objects,
 * and tracks per row whether any cell's Zmena flag is set. Marking a row sets only its first cell,
 * while clearing resets every cell, so JeZmenaDne must scan the whole row.
 */
using System.Windows.Forms;

namespace PT41
{
    public class Prog
    {
        public Prog(){
            this.Nazev = "";
            this.Typ = 'N';
            // Each cell is filled here so the row methods don't meet null cells unless Useky is
            // replaced through its setter.
            this.Useky = new Usek[7, GlobNast.Pocet_useku];
            for(int i = 0; i < 7; i++)
                for (int j = 0; j < GlobNast.Pocet_useku; j++)
                    Useky[i, j] = new Usek();
        }

        #region Properties
        private string nazev;
        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }
        private char typ;
        public char Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        private Usek[,] useky;
        public Usek[,] Useky
        {
            get { return useky; }
            set { useky = value; }
        }
        #endregion
        /// <summary>
        /// den must be 0 to 6, or the array access throws IndexOutOfRangeException.
        /// </summary>
        public void NastavSiZmenuDne(int den)
        {
            if(Useky != null)
               Useky[den, 0].Zmena = true;
        }
        public void NastavSiZmenuDne()
        {
            for (int i = 0; i < 7; i++)
                NastavSiZmenuDne(i);
        }
        /// <summary>
        /// Clears every cell in the row, not just cell 0, so flags set directly on other cells are
        /// reset too.
        /// </summary>
        public void ZrusSiZmenuDne(int den)
        {
            if (Useky != null)
            {
                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                    Useky[den, i].Zmena = false;
            }
        }
        public bool JeZmenaDne(int den)
        {
            // The loop keeps going after a hit; with only cell 0 set by NastavSiZmenuDne, the
            // result is true.
            bool vr = false;
            if (Useky != null)
            {
                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                    if (Useky[den, i].Zmena == true)
                        vr = true;
            }
            return vr;
        }
    }
}
