/*
 * Models a person who presents a declaration, with a tax code, surname, name and a one-letter role
 * code. Each instance saves itself through a TabSoggettoPresentazione object that it creates for
 * itself. The role code goes through Tipo, which folds "L" into "D", and
 * GetDescrizioneTipoSoggetto turns the stored code into Italian text. ModelliDichiarazione holds
 * numeric codes for declaration models and pension types, plus two static Hashtables that map
 * those codes to labels. Both tables stay null until getInstance is first called, so callers must
 * call it before reading them.
 */
namespace Dichiarazioni2014.BusinesEntityLayer
{
    using Dichiarazioni2014.DataAccessLayer;
    using System;
    using System.Collections;

    public class SoggettoPresentazione
    {
        private int id;
        private string codiceFiscale;
        private string cognome;
        private string nome;
        private string tipo;
        private string descrizioneTipo;



        /// <summary>
        /// The match ignores case, so "t" and "T" both give Titolare. "D" and "L" share one text,
        /// and "A" returns the free text kept in descrizioneTipo. An empty or unknown code,
        /// including the empty default set by the parameterless constructor, gives an empty string.
        /// </summary>
        public string GetDescrizioneTipoSoggetto()
        {
            switch (tipo.ToUpper())
            {
                case "T": return "Titolare";
                case "R": return "Rapresentante legale";
                case "C": return "Coniuge";
                case "F": return "Familiare";
                case "D": return "Legittimato a dichiarare per soggetto deceduto";
                case "L": return "Legittimato a dichiarare per soggetto deceduto";
                case "A": return descrizioneTipo;
                default: return "";
            }
        }


        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public string CodiceFiscale
        {
            get
            {
                return this.codiceFiscale;
            }
            set
            {
                this.codiceFiscale = value;
            }
        }
        public string Cognome
        {
            get
            {
                return this.cognome;
            }
            set
            {
                this.cognome = value;
            }
        }
        public string Nome
        {
            get
            {
                return this.nome;
            }
            set
            {
                this.nome = value;
            }
        }
        /// <summary>
        /// Reads and writes both map "L" to "D", so callers never see "L". The setter stores "D",
        /// and the getter also covers an "L" that the five-argument constructor wrote straight into
        /// the field. Any other value, including null on set, is stored unchanged.
        /// </summary>
        public string Tipo
        {
            get
            {
                if (this.tipo.ToUpper() == "L") return "D";
                else return this.tipo;
            }
            set
            {
                if (value != null && value.ToUpper() == "L") this.tipo = "D";
                else this.tipo = value;
            }
        }

        public string DescrizioneTipo
        {
            get
            {
                return this.descrizioneTipo;
            }
            set
            {
                this.descrizioneTipo = value;
            }
        }

        /// <summary>
        /// The field initializer runs before either constructor body, so Salva and
        /// GetNewProgressivo can use this object on every instance.
        /// </summary>
        TabSoggettoPresentazione tSogg = new TabSoggettoPresentazione();

        public SoggettoPresentazione()
        {
            // The id starts at -1 and every string at empty, so the string getters never return
            // null before a property is set.
            id = -1;
            codiceFiscale = string.Empty;
            cognome = string.Empty;
            nome = string.Empty;
            tipo = string.Empty;
            descrizioneTipo = string.Empty;
        }

        /// <summary>
        /// Chains to the parameterless constructor to set the id, then assigns the fields directly,
        /// which bypasses the L-to-D mapping in the Tipo setter.
        /// </summary>
        public SoggettoPresentazione(string cf, string c, string n, string t, string des)
            : this()
        {
            codiceFiscale = cf;
            cognome = c;
            nome = n;
            tipo = t;
            descrizioneTipo = des;
        }

        /// <summary>
        /// Passes this whole object to the table object and returns whatever string it gives back.
        /// </summary>
        public string Salva()
        {
            return tSogg.Salva(this);
        }

        public int GetNewProgressivo()
        {
            return tSogg.GetNewProgressivo();
        }
    }



    class ModelliDichiarazione
    {
        /// <summary>
        /// DICHIARAZIONE_INVALIDI_CIVILI
        /// </summary>
        public const int DICHIARAZIONE_ICRIC = 1;


        /// <summary>
        /// DICHIARAZIONE_INABILI_COLLOCAMENTO
        /// </summary>
        public const int DICHIARAZIONE_ICLAV = 2;


        /// <summary>
        /// DICHIARAZIONE_ASSEGNO_SOCIALE
        /// </summary>
        public const int DICHIARAZIONE_ACCASPS = 4;


        /// <summary>
        /// Usato su ACCAPS
        /// </summary>
        public const int TIPOPENSIONE_INVICIV = 1;

        /// <summary>
        /// Usato su ACCAPS
        /// </summary>
        public const int TIPOPENSIONE_PS = 2;

        /// <summary>
        /// Usato su ACCAPS
        /// </summary>
        public const int TIPOPENSIONE_AS = 3;





        public static Hashtable Modelli = null;

        public static Hashtable ElencoTipoPensione = null;


        private static ModelliDichiarazione INSTANCE = null;

        /// <summary>
        /// The constructor is private and is called only from getInstance, which creates the
        /// instance once. So the two static Hashtables are built a single time and stay null before
        /// that.
        /// </summary>
        private ModelliDichiarazione()
        {
            Modelli = new Hashtable();
            // Keys are the constants above; for example, DICHIARAZIONE_ACCASPS (4) maps to
            // "ACCAPS".
            Modelli.Add(DICHIARAZIONE_ICRIC, "ICRIC");
            Modelli.Add(DICHIARAZIONE_ICLAV, "ICLAV");
            Modelli.Add(DICHIARAZIONE_ACCASPS, "ACCAPS");

            ElencoTipoPensione = new Hashtable();
            ElencoTipoPensione.Add(TIPOPENSIONE_INVICIV, "044 INVICIV");
            ElencoTipoPensione.Add(TIPOPENSIONE_PS, "077 PS");
            ElencoTipoPensione.Add(TIPOPENSIONE_AS, "078 AS");
        }

        public static ModelliDichiarazione getInstance()
        {
            if (INSTANCE == null)
            {
                INSTANCE = new ModelliDichiarazione();
            }
            return INSTANCE;
        }


    }
}
