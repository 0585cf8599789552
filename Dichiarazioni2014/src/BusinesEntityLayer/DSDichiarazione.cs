using System.Windows.Forms;
using System.Data;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Holds the declaration tables. Their names and columns come only from the schema file, and
    /// each property looks its table up by name.
    /// </summary>
    public class DSDichiarazione
    {
        /// <summary>
        /// Dataset.
        /// </summary>
        public DataSet Pacchetto = new DataSet();

        /// <summary>
        /// Avvalora lo schema del dataset leggendolo da file.
        /// </summary>
        public DSDichiarazione()
        {
            // The relative name is resolved against the current working directory, so construction
            // fails if the file is not found there.
            this.Pacchetto.ReadXmlSchema("Schema_XSD_mod.xsd");
        }

        /// <summary>
        /// Tabella anagrafica.
        /// </summary>
        public DataTable Anagrafica
        {
            // Returns null if the schema defines no table of this name. The same holds for every
            // table property.
            get { return this.Pacchetto.Tables["Anagrafica"]; }
        }
        
        /// <summary>
        /// Tabella fornitore.
        /// </summary>
        public DataTable Fornitore
        {
            get { return this.Pacchetto.Tables["Fornitore"]; }
        }


        /// <summary>
        /// Tabella dichiarazioni.
        /// </summary>
        public DataTable Dichiarazioni2014
        {
            get { return this.Pacchetto.Tables["Dichiarazioni2014"]; }
        }

        /// <summary>
        /// Tabella Modello.
        /// </summary>
        public DataTable Modello
        {
            get { return this.Pacchetto.Tables["Modello"]; }
        }

        /// <summary>
        /// Tabella ICLAV.
        /// </summary>
        public DataTable ICLAV
        {
            get { return this.Pacchetto.Tables["ICLAV"]; }
        }

        /// <summary>
        /// Tabella Anno.
        /// </summary>
        public DataTable Anno
        {
            get { return this.Pacchetto.Tables["Anno"]; }
        }

        /// <summary>
        /// Tabella AttLavorativa.
        /// </summary>
        public DataTable AttLavorativa
        {
            get { return this.Pacchetto.Tables["AttLavorativa"]; }
        }

        /// <summary>
        /// Tabella ICRIC.
        /// </summary>
        public DataTable ICRIC
        {
            get { return this.Pacchetto.Tables["ICRIC"]; }
        }

        /// <summary>
        /// Tabella ACC_AS_PS.
        /// </summary>
        public DataTable ACC_AS_PS
        {
            get { return this.Pacchetto.Tables["ACC_AS_PS"]; }
        }



    }

}
