/*
 * Entity with plain properties for a subject's fiscal code, names, birth date and deleted flag,
 * plus methods that pass the whole object, or just a fiscal code, to a TabSoggettoAcquisitore for
 * saving, deleting, deactivating and numbering. The fiscal-code constructor first resets every
 * field through this() to empty defaults. It then overwrites them with the values of a stored
 * record whenever the lookup finds one.
 */
using System;
using System.Windows.Forms;
using Dichiarazioni2014.DataAccessLayer;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    class SoggettoAcquisitore
    {
        private int id;
        public int ID { get { return id; } set { id = value; } }
        private string codiceFiscale;
        public string CodiceFiscale { get { return codiceFiscale; } set { codiceFiscale = value; } }

        private string cognome;
        public string Cognome { get { return cognome; } set { cognome = value; } }

        private string nome;
        public string Nome { get { return nome; } set { nome = value; } }

        private DateTime dataNascita;
        public DateTime DataNascita { get { return dataNascita; } set { dataNascita = value; } }

        private bool eliminato;
        public bool Eliminato { get { return eliminato; } set { eliminato = value; } }

        /// <summary>
        /// Each instance creates its own data-access object, even one built only to call
        /// EliminaTutto or GetNewProgressivo.
        /// </summary>
        TabSoggettoAcquisitore tSogg = new TabSoggettoAcquisitore();

        public SoggettoAcquisitore()
        {
            codiceFiscale = string.Empty;
            cognome = string.Empty;
            nome = string.Empty;
            dataNascita = DateTime.MinValue;
        }

        public SoggettoAcquisitore(string codFis)
            : this()
        {
            SoggettoAcquisitore sogg = tSogg.GetSoggettoAcquisitoreByCodiceFiscale(codFis);
            // An empty fiscal code in the lookup result means no match, so the object keeps the
            // defaults from this(): empty strings and DateTime.MinValue.
            if (!string.IsNullOrEmpty(sogg.CodiceFiscale))
            {
                 codiceFiscale = sogg.CodiceFiscale;
                 cognome = sogg.Cognome;
                 nome = sogg.Nome;
                 dataNascita = sogg.DataNascita;
                 this.Eliminato = sogg.Eliminato;
            }
        }

        public string Salva()
        {
            return tSogg.Salva(this);
        }

        public string EliminaTutto()
        {
            return tSogg.DeleteAll();
        }

        /// <summary>
        /// A null cf reaches the data layer unchanged, just as a non-null one does.
        /// </summary>
        public string DisattivaSoggettoAcquisitore(string cf = null)
        {
            if (cf == null)
                return tSogg.DisattivaSoggettoAcquisitore(null);
            else
                return tSogg.DisattivaSoggettoAcquisitore(cf);
        }

        public int GetNewProgressivo()
        {
            return tSogg.GetNewProgressivo();
        }
    }
}
