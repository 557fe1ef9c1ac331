/*
 * Holds one section of a day program: a start time, an end time and a temperature, plus a change
 * flag. Each setter raises the flag only when the new value differs. Only the Zmena setter lowers
 * the flag, so callers clear it after handling a change.
 */
using System;

namespace PT41
{
    public class Usek
    {
        private DateTime cas_od;
        private DateTime cas_do;
        private float teplota;
        private bool zmena;
        /// <summary>
        /// A new section runs from midnight to midnight of the current date at 22.0 and starts
        /// marked as changed.
        /// </summary>
        public Usek()
        {
            cas_od = DateTime.Parse("00:00:00");
            cas_do = DateTime.Parse("00:00:00");
            teplota = 22.0f;
            zmena = true;
        }
        public DateTime Cas_od
        {
            get
            {
                return cas_od;
            }
            set
            {
                if (cas_od != value)
                    zmena = true;
                cas_od = value;
            }
        }
        public DateTime Cas_do
        {
            get
            {
                return cas_do;
            }
            set
            {
                if (cas_do != value)
                    zmena = true;
                cas_do = value;
            }
        }
        public float Teplota
        {
            get
            {
                return teplota;
            }
            set
            {
                if (teplota != value)
                    zmena = true;
                teplota = value;
            }
        }
        /// <summary>
        /// Returns true if any of the above parameters has been changed
        /// </summary>
        public bool Zmena
        {
            get
            {
                return zmena;
            }
            set
            {
                zmena = value;
            }
        }
    }
}
