/*
 * Holds one period, DataDal to DataAl, with a Stato and an Istituto; it has no behavior.
 */
using System;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    public class PeroidiFraOpzioni
    {
        public PeroidiFraOpzioni()
        { }
        public DateTime DataDal { get; set; }
        public DateTime DataAl { get; set; }
        public string Stato { get; set; }
        public string Istituto { get; set; }
    }
}
