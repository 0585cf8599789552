/*
 * Holds the shared constants, error messages and helper routines used while validating packages of
 * declarations read as XML. Validation code reports a problem by passing one of the message
 * constants and a declaration key to AggiungiErrore. AggiungiErrore collects the messages in two
 * static Hashtables, one per declaration and one per package, so ListaNotificheValidazione,
 * ListaNotifichePerPacchetto and NomePacchettoInElaborazione need to be assigned before the first
 * report. The Verifica methods read optional XElement fields, treat a missing or blank element as
 * empty, record errors through AggiungiErrore and update the caller's StatoValidazione through a
 * ref parameter. The period helpers compare the start and end dates in lists of Periodo, while
 * Cifra and DeCifra turn text into Base64 TripleDES ciphertext and back, deriving the key the same
 * way in both.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Collections;

namespace ValidazioneDichiarazioneResponsabilita
{
    /// <summary>
    /// Every field, property and method here is static or const, so the class holds no instance
    /// state, and the notification tables it exposes are shared by every caller in the process.
    /// </summary>
    class Utility
    {
        #region "Variabili generali"

        public const int ANNO_PRECEDENTE = 2012;
        public const int ANNO_IN_CORSO = 2013;

        /// <summary>
        /// Upper bound on declarations per package; the message text of ERR_MAX_DICHIARAZIONI
        /// states the same limit of 1.000, so the two must change together.
        /// </summary>
        public const int MAXDICHIARAZIONIPACCHETTO = 1000;
        /// <summary>
        /// File extension and XSD version expected of a package; ERR_VERSIONE is the message for a
        /// package whose version differs from VERSIONE_XSD.
        /// </summary>
        public const string ESTENSIONE_FILE = ".M3C";
        public const string VERSIONE_XSD = "4";

        public const int ANNO_EMISSIONE = 3;
        public const int ANNO_CORRENTE = 13;

        /// <summary>
        /// Three-character strings with a leading zero; comparing them as text needs the value read
        /// from XML to keep that zero, since "044" and "44" differ.
        /// </summary>
        public const string CATEGORIA_INVCIV = "044";
        public const string CATEGORIA_PS = "077";
        public const string CATEGORIA_AS = "078";

        /// <summary>
        /// String values "0" and "1" that pair by name with the PS and AS category constants above.
        /// </summary>
        public const string FLAG_PS = "0";
        public const string FLAG_AS = "1";
        #endregion

        #region "Codici di Errore moduli COMUNI"

        /// <summary>
        /// Each message is written as a code, a pipe and a text; AggiungiErrore splits on
        /// SEPARATORE_ERRORI and not on the pipe, so the whole trimmed string, code included, is
        /// what gets stored.
        /// </summary>
        public const string ERR_MODELLI_DUPLICATI = "A30  | Duplicazione del campo stringa non ammessa";
        public const string ERR_STRINGA = "A31  | Stringa formalmente non valida";
        public const string ERR_CERTIFICATO_MODULO = "A32  | Compilazione del modello non ammessa nel caso di certificato medico consegnato";
        public const string ERR_RESIDENZA_DICHIARANTE = "A33  | Dati di Residenza del Dichiarante in Anagrafica mancanti od incompleti";
        public const string ERR_CF_RIENTRATO_TIT = "A34  | Codice fiscale rientrato titolare formalmente non valido";
        public const string ERR_CONGRUITA_CF_RIENTRATO_COGNOME_TIT = "A35  | Codice fiscale rientrato titolare non coerente rispetto a cognome";
        public const string ERR_CONGRUITA_CF_RIENTRATO_NOME_TIT = "A36  | Codice fiscale rientrato titolare non coerente rispetto a nome";
        public const string ERR_CONGRUITA_CF_RIENTRATO_DATANASCITA_TIT = "A37  | Codice fiscale rientrato titolare non coerente rispetto a data di nascita";
        public const string ERR_CF_RIENTRATO_RL = "A38  | Codice fiscale rientrato rappresentante legale formalmente non valido";
        public const string ERR_CONGRUITA_CF_RIENTRATO_COGNOME_RL = "A39  | Codice fiscale rientrato rappresentante legale non coerente rispetto a cognome";
        public const string ERR_CONGRUITA_CF_RIENTRATO_NOME_RL = "A40  | Codice fiscale rientrato rappresentante legale non coerente rispetto a nome";
        public const string ERR_CONGRUITA_CF_RIENTRATO_DATANASCITA_RL = "A41  | Codice fiscale rientrato rappresentante legale non coerente rispetto a data di nascita";
        public const string ERR_DATI_ANAGRAFICI_TIT = "A42  | Dati anagrafici del titolare mancanti od incompleti";
        public const string ERR_DATI_ANAGRAFICI_RL = "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti";
        public const string ERR_TIPO_DICHIARANTE_RL = "A44  | Dati anagrafici del rappresentante legale non ammessi per il tipo dichiarante comunicato";
        public const string ERR_CONTATTI_DICHIARANTE = "A45  | Contatti del Dichiarante mancanti o incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Telefono e Cellulare.";
        public const string ERR_DATA_NASCITA_TIT = "A46  | Data Nascita del Titolare formalmente non valida";
        public const string ERR_DATA_NASCITA_RL = "A47  | Data Nascita del Rappresentante Legale formalmente non valida";
        public const string ERR_CERTIFICATO_MEDICO = "A48  | Certificato medico incompatibile con il tipo di modello";
        public const string ERR_SOGGETTO_PRESENTAZIONE = "A49 | Dati del soggetto della presentazione mancanti od incompleti";
        public const string ERR_SOGGETTO_PRESENTAZIONE_TITOLARE = "A50 | Incongruenza fra dati anagrafici del titolare e dati del soggetto della presentazione";
        public const string ERR_CONGRUITA_CF_SOGG_PRES = "A51  | Codice fiscale del soggetto che presenta la dichiarazione non coerente rispetto ai dati anagrafici dello stesso";
        public const string ERR_CERT_RAPPLEGALE = "A52  | Compilazione del modello non valida in base ai valori di certificato medico e rappresentante legale inseriti";

        public const string ERR_CF_PIVA = "F30  | CF o Partita Iva fornitore formalmente non validi o incongruenza dati del fornitore";

        #endregion

        #region "Codici di Errore modulo INVCIV 2014"


        /// <summary>
        /// Messages for the INVCIV model checks, codes M30 to M74, stored whole by AggiungiErrore
        /// like every other message.
        /// </summary>
        public const string ERR_FLAG_SOGGIORNO_NO_ITA = "M30  | Incongruenza tra il campo Flag Soggiorno e il campo Stato Soggiorno";
        public const string ERR_FLAG_ATT_ZERO = "M31  | Incompatibilità tra l'opzione Nessuna attività lavorativa e le altre comunicate";
        public const string ERR_INDENNITA_ICRIC = "M32  | Incongruenza tra Flag Indennità e tipo modello compilato";
        public const string ERR_PERIODI_SOVRAPPOSTI = "M33  | Sovrapposizione di periodi non ammessa";
        public const string ERR_FLAG_ANNO_DUPLICATO = "M34  | Duplicazione dell'anno dichiarato non ammessa";
        public const string ERR_FLAG_RICOVERO_ICRIC_DUPLICATO = "M35  | Duplicazione Flag Ricovero non ammessa";
        public const string ERR_ATT_LAV_IMPORTI_NULLI = "M36  | Non valorizzazione o valorizzazione a 0 del campo importo in presenza di attività lavorativa non ammessa";
        public const string ERR_NO_ATT_LAV_IMPORTI = "M37  | Valorizzazione del campo importo in assenza di attività lavorativa non ammessa";
        public const string ERR_FLAG_ATT_LAV_DUPLICATI = "M38  | Duplicazione Flag Attività lavorativa non ammessa";
        public const string ERR_PERIODO_NO_DATA = "M39  | Periodo senza data di inizio non ammesso";
        public const string ERR_RICOVERO_DUPLICATO_AP = "M40  | Comunicazione di più di un ricovero non ammessa per l'anno precedente";
        public const string ERR_FLAG_RICOVERO = "M41  | Opzione di ricovero comunicata non valida";
        public const string ERR_NESSUN_RICOVERO_GR_PERIODI = "M42  | Periodi non ammessi in caso di nessun ricovero";
        public const string ERR_RICOVERO_COMPL_PERIODI = "M43  | Assenza di periodi non ammessa in caso di ricovero";
        public const string ERR_ANNO_SU_PERIODI = "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi";
        public const string ERR_ICRIC_NUM_RICOVERI = "M45  | Comunicazione di più di 2 ricoveri per l'anno in corso non ammessa";
        public const string ERR_NESSUN_RICOVERO = "M46  | Incompatibilità tra le opzioni di ricovero comunicate";
        public const string ERR_RICOVERO_INCORSO_PERIODI = "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso";
        public const string ERR_DATE_RICOVERI_ICRIC = "M48  | Data fine ultimo ricovero completato antecedente alla data inizio ricovero in corso non ammessa";
        public const string ERR_DATE_INVERTITE = "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa";
        public const string ERR_INCONGRUENZA_MODELLI = "M50  | Incongruenza tra il tipo di modello nella stringa e il modello compilato";
        public const string ERR_ANNI_DICHIARATI = "M51  | Comunicazione di un numero di anni inferiore a 2 non ammesso";
        public const string ERR_FLAG_SOGGIORNO_DUPLICATI = "M52  | Incompatibilità tra il soggiorno in Italia e all'estero";
        public const string ERR_FLAG_SOGGIORNO_ITA_PERIODI = "M53  | Periodi non ammessi in caso di soggiorno in Italia";
        public const string ERR_PS_RICOVERI = "M54  | Dichiarazione di ricoveri non ammessa in caso di pensione sociale";
        public const string ERR_FLAG_SOGGIORNO_EST_NO_PERIODI = "M55  | Assenza di periodi non ammessa in caso di soggiorno all'estero";
        public const string ERR_FLAG_NO_RICOVERO = "M56  | Incompatibilità tra l'opzione Nessun ricovero e le altre comunicate";
        public const string ERR_FLAG_NO_RICOVERO_PERIODI = "M57  | Periodi/Istituti/Rette non ammessi in caso di nessun ricovero";
        public const string ERR_FLAG_RICOVERO_SSN = "M58  | Presenza di retta e/o di un numero di Istituti di ricovero diverso da 1 e/o assenza di periodi non ammessa";
        public const string ERR_FLAG_RICOVERO_PRIVATO = "M59  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette diverso da 1 non ammessa";
        public const string ERR_FLAG_RICOVERO_IC_SSN = "M60  | Presenza di retta e/o numero di Istituti/Periodi diverso da 1 non ammessa";
        public const string ERR_FLAG_RICOVERO_PRIVATO_IC = "M61  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette e/o periodi diverso da 1 non ammessa";
        public const string ERR_ANNI_18_65 = "M62  | Comunicazione di un numero di anni uguale a 0 non ammessa e/o anno dichiarato non valido";
        public const string ERR_AS_NO_RICOVERI = "M63  | Dichiarazione di nessun ricovero o nessun soggiorno non ammessa in caso di assegno sociale";
        public const string ERR_NESSUNA_ATT_LAV_PERIODI = "M64  | Periodi non ammessi in caso di nessuna attività lavorativa";
        public const string ERR_ATT_LAV_ASSENZA_PERIODI = "M65  | Assenza di periodi non ammessa in caso di attività lavorativa";
        public const string ERR_ATT_LAV_MAX_PERIODI = "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa";
        public const string ERR_PERIODO_NO_DATA_FINE = "M67  | Periodo senza data di fine non ammesso";
        public const string ERR_DATA_FINE_INCONGRUENTE = "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione";
        public const string ERR_CATEGORIA_NON_VALIDA = "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato";
        public const string ERR_CATEGORIA_INCONGRUENTE = "M70  | Incongruenza tra la Categoria della pensione ed il Tipo Pensione contenuto nella stringa";
        public const string ERR_CATEGORIA_NON_VALORIZZATA = "M71  | Categoria non valorizzata";
        public const string ERR_FLAG_AS_PS_INCONGRUENTE = "M72  | Incongruenza tra il FlagAS_PS del modello ed il Flag Tipologia AS contenuto nella stringa";
        public const string ERR_FLAG_INDENNITA_INCONGRUENTE = "M73  | Incongruenza tra il FlagIndennità del modello ed il Flag Indennità contenuto nella stringa";
        public const string ERR_FLAG_INDENNITA_NON_VALORIZZATA = "M74  | Flag Indennità non valorizzato";


        #endregion

        #region "Codici di Errore modulo ISTRU 2014"
        
        /// <summary>
        /// Messages for the ISTRU model; several of them, such as the contact and address ones, are
        /// passed as the errore argument of VerificaContatti and VerificaRecapito.
        /// </summary>
        public const string ERR_FREQUENZA_DIDATTICA = "M75  | Dati della Frequenza Didattica mancanti od incompleti";
        public const string ERR_DATI_ANAGRAFICI_RL_FD = "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti";
        public const string ERR_RL_FD = "M77  | Rappresentante Legale nella frequenza didattica non valorizzato";
        public const string ERR_CF_RL_FD = "M78  | Codice fiscale del rappresentante legale nella frequenza didattica formalmente non valido";
        public const string ERR_CONGRUITA_CF_COGNOME_RL_FD = "M79  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a cognome";
        public const string ERR_CONGRUITA_CF_NOME_RL_FD = "M80  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a nome";
        public const string ERR_CONGRUITA_CF_DATANASCITA_RL_FD = "M81  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a data di nascita";
        public const string ERR_DOC_RICONOSCIMENTO_RL_FD = "M82  | Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valorizzato";
        public const string ERR_DATI_DOC_RICONOSCIMENTO_RL_FD = "M83  | Dati informativi del documento di Riconoscimento del rappresentante legale nella frequenza didattica errati od incompleti";
        public const string ERR_RESIDENZA_RL_FD = "M84  | Dati di Residenza del rappresentante legale nella frequenza didattica mancanti od incompleti";
        public const string ERR_CONTATTI_RL_FD = "M85  | Contatti del rappresentante legale nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Telefono e Cellulare.";
        public const string ERR_DECRETO_NOMINA_RL_FD = "M86  | Dati del Decreto di Nomina del rappresentante legale nella frequenza didattica errati od incompleti";
        public const string ERR_CLASSE = "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti";
        public const string ERR_STRUTTURA_CLASSE = "M88  | Dati della Struttura della Classe nella frequenza didattica mancanti od incompleti";
        public const string ERR_CONTATTI_STRUTTURA_CLASSE = "M89  | Dati dei Contatti della Struttura della Classe nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.";
        public const string ERR_CONTATTI_FORNITORE = "M90  | Dati dei Contatti del Fornitore mancanti od incompleti. E' obbligatorio indicare almeno un indirizzo email tra Email e Pec, ed almeno un contatto telefonico tra Cellulare, Fax e Telefono.";
        public const string ERR_CORSO = "M91  | Numero e/o Tipo Corsi nella frequenza didattica non validi.";
        public const string ERR_DATI_CORSO = "M92  | Dati del Corso nella frequenza didattica mancanti od incompleti";
        public const string ERR_SEDE_STRUTTURA_CLASSE = "M93  | Dati di Recapito della Struttura della Classe nella frequenza didattica mancanti od incompleti";
        public const string ERR_PERIODI_CORSO = "M94  | Dati del Periodo del Corso nella frequenza didattica errati od incompleti";
        public const string ERR_STRUTTURA_CORSO = "M95  | Dati della Struttura del Corso nella frequenza didattica mancanti od incompleti";
        public const string ERR_CONTATTI_STRUTTURA_CORSO = "M96  | Dati dei Contatti della Struttura del Corso nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.";
        public const string ERR_SEDE_STRUTTURA_CORSO = "M97  | Dati di Recapito della Struttura del Corso nella frequenza didattica mancanti od incompleti";
        /// <summary>
        /// Added by VerificaRecapito when bNoEstero is set and the recapito code is anything other
        /// than "1".
        /// </summary>
        public const string ERR_SEDE_STRUTTURA_ESTERA = "M98  | Non possono essere acquisite strutture scolastiche estere";
        /// <summary>
        /// VerificaContatti records this message as a non-blocking error, while every other message
        /// it records is blocking.
        /// </summary>
        public const string ERR_CONTATTI_STRUTTURA_CELLULARE = "M99  | WARNING - Il numero di telefono cellulare non è previsto nella struttura, il dato non sarà riportato negli archivi centrali";
        public const string ERR_NUMERO_CLASSE = "M100 | Numero della Classe nella frequenza didattica non coerente rispetto alla Classe di Inizio";
        public const string ERR_TIPO_SOGGETTO = "M101 | Tipo Soggetto del rappresentante legale presuppone una persona fisica ed è quindi incongruente con la partita iva";
        public const string ERR_COMUNE_NASCITA = "M102 | WARNING - Comune di Nascita del rappresentante legale non coerente rispetto al Codice Fiscale";
        public const string ERR_PROVINCIA_NASCITA = "M103 | WARNING - Provincia di Nascita del rappresentante legale non coerente rispetto al Codice Fiscale";
        public const string ERR_CF_RL_PIVA = "M104 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale in caso di frequenza didattica deve essere una persona fisica";
        public const string ERR_CF_RL_FD_PIVA = "M105 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale nella frequenza didattica deve essere una persona fisica";

        public const string ERR_DATA_NASCITA_RL_FD = "M106 | Data Nascita del Rappresentante Legale nella Frequenza Didattica formalmente non valida";
        public const string ERR_DATE_ERRATE_DOC_RIC_RL_FD = "M107 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valide";
        public const string ERR_DATE_INCONGRUENTI_DOC_RIC_RL_FD = "M108 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non coerenti";
        public const string ERR_DATE_ERRATE_DECRETO_NOMINA_RL_FD = "M109 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non valide";
        public const string ERR_DATE_INCONGRUENTI_DECRETO_NOMINA_RL_FD = "M110 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non coerenti";
        public const string ERR_CF_STRUTTURA_CLASSE = "M111 | Codice Fiscale/Partita Iva della Struttura della Classe nella frequenza didattica non valido";
        public const string ERR_CF_STRUTTURA_CORSO = "M112 | Codice Fiscale/Partita Iva della Struttura del Corso nella frequenza didattica non valido";

        public const string ERR_ISTRUZIONE_OBBLIGATORIA = "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello";

        public const string ERR_PERIODI_OVER18 = "M114 | Il Titolare ha compiuto 18 anni nel corso dell'anno passato e quindi non può dichiarare frequenze didattiche relative all'anno corrente";
        
        public const string ERR_TIPOSTRUTTURA = "M115 | Tipo struttura mancante";

        public const string ERR_CF_UGUALI_RL_FD = "M115  | In caso di due genitori i codici fiscali non possono essere coincidenti";

        #endregion

        #region "Codici di Errore sul Pacchetto"

        /// <summary>
        /// Package-level messages; these describe the package as a whole rather than a single
        /// declaration.
        /// </summary>
        public const string ERR_MAX_DICHIARAZIONI = "P30  | Pacchetto con un numero di dichiarazioni maggiore a 1.000";
        public const string ERR_ANNO_CAMPAGNA = "P31  | Anno Campagna del Pacchetto non riferito alla campagna attuale";
        public const string ERR_PROCEDURA_ACQUISIZIONE_INPS = "P32  | La Procedura di Acquisizione del pacchetto risulta quella distribuita da INPS, la quale non richiede la validazione del pacchetto";
        public const string ERR_VERSIONE = "P34  | La Versione dell'XSD con cui è stato creato il pacchetto è diversa da quella utilizzata nel programma di validazione";
        public const string ERR_TIPO_CAMPAGNA = "P35  | Il Tipo Campagna del pacchetto non è coerente con quello atteso";
        public const string ERR_MODELLO_NON_INSERITO = "P36  | Nessun dato inserito per il modello";
        public const string ERR_TIPO_MODELLO = "P37  | Il Tipo del Modello non è ammesso; sono ammessi soltanto modelli ICLAV e ICRIC (indennità di accompagnamento e di frequenza)";
        
        public const string ERR_VIOLAZIONE_SCHEMA = "X31  | Documento XML non conforme allo schema XSD";

        #endregion

        #region "Variabili"

        /// <summary>
        /// Campaign type codes kept as strings, so comparisons against them are exact text matches.
        /// </summary>
        public const string CAMPAGNA_ORDINARIA = "1";
        public const string CAMPAGNA_SOLLECITI = "2";

        /// <summary>
        /// Defaults for AggiungiErrore: the message is split on '£' and piece INDICE_ERRORE is
        /// kept, so with index 0 a message without '£' is kept whole, and "A31  | x£extra" becomes
        /// "A31  | x".
        /// </summary>
        public const char SEPARATORE_ERRORI = '£';
        public const int INDICE_ERRORE = 0;

        #endregion

        #region "Stati di validazione"
        /// <summary>
        /// Outcome of validation; ErroriBloccantiENonBloccanti is the bitwise OR of the two error
        /// values, 1 | 2 = 3, so a value can be tested bit by bit with &amp; against
        /// ErroriBloccanti or ErroriNonBloccanti.
        /// </summary>
        public enum StatoValidazione
        {
            Valido = 0,
            ErroriBloccanti = 1,
            ErroriNonBloccanti = 2,
            ErroriBloccantiENonBloccanti = ErroriBloccanti | ErroriNonBloccanti
        }
        #endregion

        /// <summary>
        /// Plain pair of start and end dates used by the overlap and year helpers; the constructor
        /// accepts any two dates, so an end earlier than the start is stored as given.
        /// </summary>
        public class Periodo
        {
            public Periodo(DateTime dataInizio, DateTime dataFine)
            {
                DataInizio = dataInizio;
                DataFine = dataFine;
            }
            public DateTime DataInizio { get; set; }
            public DateTime DataFine { get; set; }
        }


        #region "Lista degli errori e dei messaggi"

        /// <summary>
        /// Per-declaration messages: the key is the declaration key passed to AggiungiErrore, and
        /// the value is a List&lt;string&gt; of messages in the order they were reported.
        /// </summary>
        private static Hashtable listaNotifiche;
        /// <summary>
        /// Per-package view: the key is NomePacchettoInElaborazione, and the value is the Hashtable
        /// stored by AggiungiErrore, which is the ListaNotificheValidazione object itself, so later
        /// additions to it show up here too.
        /// </summary>
        private static Hashtable listaNotifichePerPacchetto;
        /// <summary>
        /// Name of the package being validated; AggiungiErrore files messages under whatever value
        /// it holds at the moment of the call, so it must be set before that package's first error.
        /// </summary>
        private static string nomePacchettoInElaborazione;
        /// <summary>
        /// Assigning a new Hashtable through these properties replaces the table for every later
        /// call, since all callers share the same static fields.
        /// </summary>
        public static Hashtable ListaNotificheValidazione { get { return listaNotifiche; } set { listaNotifiche = value; } }
        public static Hashtable ListaNotifichePerPacchetto { get { return listaNotifichePerPacchetto; } set { listaNotifichePerPacchetto = value; } }
        public static string NomePacchettoInElaborazione { get { return nomePacchettoInElaborazione; } set { nomePacchettoInElaborazione = value; } }

        //----------------------------------------------------------------
        // Nome      : Cifra
        // Oggetto   : Cifra la stringa in chairo
        // Ingresso  : stringa in chiaro
        // Uscita    : stringa cifrata in Base64
        //-----------------------------------------------------------------
        public static string Cifra(string testo)
        {
            //------------------------------------------------------------------
            //   La chiave 3DES viene ricavata dall'hash MD5 della chiave segreta
            //
            const string chiaveSegreta = "CHIAVE_SEGRETA_PLACEHOLDER";
            //-------------------------------------------------------------------
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

            // The key is the 16-byte MD5 hash of the ASCII bytes of the constant, a length
            // TripleDES accepts; DeCifra derives it the same way, so both must change together, or
            // text encrypted earlier can no longer be read back.
            MD5CryptoServiceProvider md5CrypProvider = new MD5CryptoServiceProvider();

            // si ricava la chiave di cifratura della stringa passata cifrata md5 dalla chiave segreta
            tdes.Key = md5CrypProvider.ComputeHash(Encoding.ASCII.GetBytes(chiaveSegreta));
            // ECB mode takes no IV, so the output depends only on key and input, and the same text
            // always yields the same ciphertext; DeCifra must use the same mode.
            tdes.Mode = CipherMode.ECB;
            ICryptoTransform cifratore = tdes.CreateEncryptor();

            // A null testo throws ArgumentNullException here, and ASCII encoding turns each
            // character outside 0-127 into '?', so such characters do not survive a round trip
            // through DeCifra.
            byte[] bytesChiaro = Encoding.ASCII.GetBytes(testo);
            // TransformFinalBlock pads to whole 8-byte blocks with the default PKCS7 padding: 5
            // bytes of text give 8 bytes of ciphertext and 12 Base64 characters, while 8 bytes
            // gain a full extra block and give 16 bytes and 24 characters.
            return Convert.ToBase64String(cifratore.TransformFinalBlock(bytesChiaro, 0, bytesChiaro.Length));
        }
        // *************************************************************************
        // Cifra-->


        //----------------------------------------------------------------------------
        // Decripta una stringa codificata in base64
        // DeCifra         :
        //---------------------------
        public static string DeCifra(string testo)
        {
            // --> DeCifra
            string testoChiaro = "";

            // Any failure inside, such as text that is not Base64, a length that is not a multiple
            // of 8 bytes, bad padding or a null argument, is caught and yields an empty string,
            // the same result as decrypting Cifra("").
            try
            {
                //------------------------------------------------------------------
                //   La chiave 3DES viene ricavata dall'hash MD5 della chiave segreta
                //
                const string chiaveSegreta = "CHIAVE_SEGRETA_PLACEHOLDER";
                //-------------------------------------------------------------------

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                // Derived exactly as in Cifra; a key that differs from the one Cifra used either
                // fails on padding, which the catch turns into an empty string, or produces
                // unreadable text.
                MD5CryptoServiceProvider md5CrypProvider = new MD5CryptoServiceProvider();

                // si ricavale la chiave di cifratura della stringa passata cifrata md5 dalla chiave segreta
                tdes.Key = md5CrypProvider.ComputeHash(Encoding.ASCII.GetBytes(chiaveSegreta));
                tdes.Mode = CipherMode.ECB;
                ICryptoTransform decifratore = tdes.CreateDecryptor();

                // Expects the Base64 output of Cifra; the decoded bytes are the ciphertext,
                // padding block included.
                byte[] bytesCifrati = Convert.FromBase64String(testo);

                // The bytes are read back as ASCII, matching the encoding used in Cifra.
                testoChiaro = Encoding.ASCII.GetString(decifratore.TransformFinalBlock(bytesCifrati, 0, bytesCifrati.Length));

            }
            catch
            {
                testoChiaro = "";
            }

            return testoChiaro;
        }

        #endregion

        /// <summary>
        /// Aggiunta degli errori all'hashtable che contiene gli errori riscontrati per ogni dichiarazione
        /// </summary>
        /// <param name="chiaveDichiarazione">Chiave della dichiarazione (NPE: Numero viene usato il Codice Fiscale del Dichiarante)</param>
        /// <param name="errore">Elenco degli errori da aggiungere</param>
        /// <param name="separator">Carattere separatore usato negli errori</param>
        /// <param name="indiceErrore">Indice di riferimento all'errore da considerare</param>
        public static void AggiungiErrore(string chiaveDichiarazione, string errore, char separator = SEPARATORE_ERRORI, int indiceErrore = INDICE_ERRORE)
        {
            // Runs outside the try blocks, so a null errore throws to the caller; with the
            // defaults, "A31  | Stringa formalmente non valida" has no '£' and is stored whole,
            // trimmed.
            string errNormalizzato = errore.Split(separator)[indiceErrore].Trim();
            // Hashtable.Add throws on a key already present, so the first error of a declaration
            // creates its list and every later one falls into the catch, which appends to the
            // existing list; ListaNotificheValidazione must not be null, or the catch throws as
            // well.
            try
            {
                List<string> errList = new List<string>();
                errList.Add(errNormalizzato);
                ListaNotificheValidazione.Add(chiaveDichiarazione, errList);
            }
            catch
            {
                ((List<string>)ListaNotificheValidazione[chiaveDichiarazione]).Add(errNormalizzato);
            }
            // Files the declaration table under the current package name; the first error of a
            // package adds that entry, and later errors hit the duplicate key and fall into the
            // catch.
            try
            {
                ListaNotifichePerPacchetto.Add(NomePacchettoInElaborazione, ListaNotificheValidazione);
            }
            catch
            {
                // Adds the declaration key inside the table stored for the package; when that
                // table is ListaNotificheValidazione itself, the key was already added above, so
                // Add throws and the empty catch leaves the table as it is. A null package name or
                // a null ListaNotifichePerPacchetto also ends in this empty catch.
                try { ((Hashtable)ListaNotifichePerPacchetto[NomePacchettoInElaborazione]).Add(chiaveDichiarazione, ListaNotificheValidazione); }
                catch
                { }
            }
        }

        /// <summary>
        /// Controlla se esiste una sovrapposizione di periodi in una lista a partire dalla data di inizio dei periodi.
        /// Vengono considerati accettabili periodi consecutivi; ad esempio il controllo risulta positivo nel caso in cui
        /// il primo periodo abbia data dal 01/01/2010 al 31/01/2010 e il successivo abbia data dal 01/02/2010 al 28/02/2010<br/>
        /// Gli elementi nella lista devono avere il seguente formato per: Data Inizio: dd/mm/yyyy e      Data Fine: dd/mm/yyyy
        /// </summary>
        /// <param name="periodi">Lista dei periodi da controllare per le sovrapposizioni</param>
        /// <returns>'True' - C'è almeno una sovrapposizione.<br/>'False' - Non ci sono sovrapposizioni.</returns>
        public static bool PeriodiSovrappostiInLista(List<Periodo> periodi)
        {
            // Sorting by start means any overlap shows up between neighbours: a period that
            // reaches the start of a later one also reaches the start of every period sorted
            // between them, so checking only adjacent pairs is enough. A null list throws
            // ArgumentNullException from OrderBy.
            List<Periodo> listaOrdinata = periodi.OrderBy(d => (DateTime)d.DataInizio).ToList();
            // Lists with zero or one period skip the loop, because Count - 1 is at most 0, and
            // return false.
            for (int i = 0; i < listaOrdinata.Count - 1; i++)
            {
                // Because of >=, a period ending on the date the next one starts counts as
                // overlapping: 01/01/2010-31/01/2010 followed by 01/02/2010-28/02/2010 passes, but
                // 01/01/2010-01/02/2010 followed by 01/02/2010-28/02/2010 is an overlap. Times of
                // day take part in the comparison.
                if (listaOrdinata[i].DataFine >= listaOrdinata[i + 1].DataInizio)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Controlla se esiste una sovrapposizione stretta di periodi in una lista a partire dalla data di inizio dei periodi.
        /// Gli elementi nella lista devono avere il seguente formato per: Data Inizio: dd/mm/yyyy e      Data Fine: dd/mm/yyyy
        /// </summary>
        /// <param name="periodi">Lista dei periodi da controllare per le sovrapposizioni</param>
        /// <returns>'True' - C'è almeno una sovrapposizione.<br/>'False' - Non ci sono sovrapposizioni.</returns>
        public static bool PeriodiSovrappostiStrettamenteInLista(List<Periodo> periodi)
        {
            List<Periodo> listaOrdinata = periodi.OrderBy(d => (DateTime)d.DataInizio).ToList();
            for (int i = 0; i < listaOrdinata.Count - 1; i++)
            {
                // Strict >, so a period may end exactly when the next one starts:
                // 01/01/2010-01/02/2010 followed by 01/02/2010-28/02/2010 returns false here but
                // true from PeriodiSovrappostiInLista.
                if (listaOrdinata[i].DataFine > listaOrdinata[i + 1].DataInizio)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Controlla se in una lista di Periodi esiste almeno un periodo il cui anno è diverso dall'anno specificato.
        /// Al controllo l'anno specificato deve riferirsi sia alla data di inizio che alla data fine del Periodo contenuto nella lista
        /// </summary>
        /// <param name="periodi">Lista di periodi</param>
        /// <param name="anno">Anno da verificare</param>
        /// <returns>'True' se esiste almeno un periodo con anno diverso da quello specificato.<br/>'False' se i periodi hanno tutti l'anno specificato</returns>
        public static bool PresenzaAnnoDiverso(List<Periodo> periodi, int anno)
        {
            // Both ends are checked: 01/12/2013-10/01/2014 with anno 2013 returns true because the
            // end year is 2014, an empty list returns false, and a null list throws.
            if (periodi.Where(p => p.DataInizio.Year != anno || p.DataFine.Year != anno).Count() > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Checks one set of contact fields: bCellulare and bFax say whether a cell number and a
        /// fax are allowed, and bContattiMultipli whether both an address (Email or Pec) and a
        /// phone are needed rather than any single field. A failed rule adds errore and sets stato
        /// to ErroriBloccanti, while a cell number where none is allowed adds the cell warning
        /// instead.
        /// </summary>
        public static void VerificaContatti(string chiave, string errore,
                                            XElement xEmail, XElement xPec, XElement xTelefono, XElement xCellulare, XElement xFax,
                                            bool bFax, bool bCellulare, bool bContattiMultipli,
                                            ref Utility.StatoValidazione stato)
        {
            // Each field starts empty; a missing element and one holding only spaces are both read
            // as empty after the Trim calls below.
            string email = "";
            string pec = "";
            string telefono = "";
            string cellulare = "";
            string fax = "";
            bool bErrore = false;

            //Controllo la presenza dei campi Email, Pec, Telefono, Cellulare e Fax
            if (xEmail == null) email = ""; else email = xEmail.Value.Trim();
            if (xPec == null) pec = ""; else pec = xPec.Value.Trim();
            if (xTelefono == null) telefono = ""; else telefono = xTelefono.Value.Trim();
            if (xCellulare == null) cellulare = ""; else cellulare = xCellulare.Value.Trim();
            if (xFax == null) fax = ""; else fax = xFax.Value.Trim();

            //Check del cellulare
            if (!bCellulare && cellulare != "")
            {
                // The cell number is reported with its own fixed message, not with errore,
                // whenever it is filled but not allowed, whatever the other checks find.
                AggiungiErrore(chiave, Utility.ERR_CONTATTI_STRUTTURA_CELLULARE, Utility.SEPARATORE_ERRORI, Utility.INDICE_ERRORE);
                // An existing ErroriBloccanti is kept; any other value, Valido or
                // ErroriBloccantiENonBloccanti alike, becomes ErroriNonBloccanti.
                if (stato != Utility.StatoValidazione.ErroriBloccanti) stato = Utility.StatoValidazione.ErroriNonBloccanti;
            }

            //Check del fax
            if (!bFax && fax != "") //Se il fax non e' previsto ma e' valorizzato e' un errore
            {
                // A fax where none is allowed fails the check even when every other required
                // contact is present.
                bErrore = true;
            }

            if (bContattiMultipli) //Se deve essere presente almeno uno tra Email e Pec l'altro e' facoltativo,
                //almeno uno tra Telefono, Cellulare e Fax deve essere presente
            {
                // Email and Pec are checked first; when both are empty, the phone fields are not
                // examined, since the result is already the single error.
                if (email == "" && pec == "")
                {
                    //Campi Email e Pec vuoti
                    bErrore = true;
                }
                else
                {
                    // Only the phone fields allowed by bCellulare and bFax count: with both false,
                    // a filled cell number or fax never satisfies the rule, and only Telefono
                    // does.
                    if (bCellulare)
                    {
                        if (bFax)
                        {
                            if (telefono == "" && cellulare == "" && fax == "") bErrore = true;
                        }
                        else
                        {
                            if (telefono == "" && cellulare == "") bErrore = true;
                        }
                    }
                    else
                    {
                        if (bFax)
                        {
                            if (telefono == "" && fax == "") bErrore = true;
                        }
                        else
                        {
                            if (telefono == "") bErrore = true;
                        }
                    }
                }
            }
            else             //Deve essere presente almeno uno tra tutti i campi previsti
            {
                // Here any one allowed field is enough; for example, with bCellulare and bFax
                // false and only Cellulare filled, the warning above is added, and because
                // Telefono, Email and Pec are empty, errore is added too.
                if (bCellulare)
                {
                    if (bFax)
                    {
                        if (telefono == "" && cellulare == "" && fax == "" && email == "" && pec == "") bErrore = true;
                    }
                    else
                    {
                        if (telefono == "" && cellulare == "" && email == "" && pec == "") bErrore = true;
                    }
                }
                else
                {
                    if (bFax)
                    {
                        if (telefono == "" && fax == "" && email == "" && pec == "") bErrore = true;
                    }
                    else
                    {
                        if (telefono == "" && email == "" && pec == "") bErrore = true;
                    }
                }
            }

            // Runs after the warning step, so a call that records both leaves stato as
            // ErroriBloccanti, not ErroriBloccantiENonBloccanti; errore is added at most once per
            // call.
            if (bErrore)
            {
                AggiungiErrore(chiave, errore, Utility.SEPARATORE_ERRORI, Utility.INDICE_ERRORE);
                stato = Utility.StatoValidazione.ErroriBloccanti;
            }
        }


        /// <summary>
        /// Requires all five address fields to be present and non-blank; with bNoEstero set, it
        /// also requires the recapito code to be exactly "1".
        /// </summary>
        public static void VerificaRecapito(string chiave, string errore,
                                            XElement xCodRecapito, XElement xIndirizzo, XElement xLuogo, XElement xProvincia, XElement xCAP,
                                            bool bNoEstero,
                                            ref Utility.StatoValidazione stato)
        {
            string codRecapito = "";
            string indirizzo = "";
            string luogo = "";
            string provincia = "";
            string cap = "";

            if (xCodRecapito == null) codRecapito = ""; else codRecapito = xCodRecapito.Value.Trim();
            if (xIndirizzo == null) indirizzo = ""; else indirizzo = xIndirizzo.Value.Trim();
            if (xLuogo == null) luogo = ""; else luogo = xLuogo.Value.Trim();
            if (xProvincia == null) provincia = ""; else provincia = xProvincia.Value.Trim();
            if (xCAP == null) cap = ""; else cap = xCAP.Value.Trim();

            // One missing or blank field is enough to add errore, and it is added once whichever
            // fields are missing.
            if (codRecapito == "" || indirizzo == "" || luogo == "" || provincia == "" || cap == "")
            {
                AggiungiErrore(chiave, errore, Utility.SEPARATORE_ERRORI, Utility.INDICE_ERRORE);
                stato = Utility.StatoValidazione.ErroriBloccanti;
            }

            // Runs even when the first check failed, so an empty code with bNoEstero set records
            // both errore and ERR_SEDE_STRUTTURA_ESTERA.
            if (bNoEstero)
            {
                // The comparison is on trimmed text, so " 1 " passes but "01" does not.
                if (codRecapito != "1")
                {
                    AggiungiErrore(chiave, Utility.ERR_SEDE_STRUTTURA_ESTERA, Utility.SEPARATORE_ERRORI, Utility.INDICE_ERRORE);
                    stato = Utility.StatoValidazione.ErroriBloccanti;
                }
            }
        }

        /// <summary>
        /// Verifica la validità dei tipi corso e sulla loro presenza obbligatoria
        /// </summary>
        /// <param name="chiave">Chiave dichiarante per errori</param>
        /// <param name="corsi">Corsi da verificare</param>
        public static void VerificaCorsi(string chiave, IEnumerable<XElement> corsi, ref Utility.StatoValidazione stato)
        {
            // corso holds the first course type outside 0-3, bPrimoCorso marks that such a type
            // was seen, and bOkk set to true means the error is reported; with zero or one course
            // nothing is checked and stato is left unchanged.
            string corso = "";
            bool bOkk = false;
            bool bObbligatorio = false;
            bool bPrimoCorso = false;
            bool bNONSTATALE = false; //TC='1'
            bool bPARITARIOMINISTERIALE = false; //TC='2'
            bool bPARITARIOREGIONALE = false; //TC='3'

            //Controllo se i corsi sono presenti in doppia copia
            if (corsi.Count() > 1)
            {
                //Controllo se i corsi sono dello stesso tipo
                foreach (XElement periodo in corsi)
                {
                    // Every course needs a TipoCorso element, or Value on null throws; types 0 to
                    // 3 only set their flag and continue to the next course, so the code after the
                    // switch sees only other types.
                    switch (periodo.Element("TipoCorso").Value.Trim())
                    {
                        //TipoCorso = 0 - Corso con Obbligo di Istruzione presso un SSN
                        case "0":
                            bObbligatorio = true;
                            continue;
                        //TipoCorso = 1 - Corso non statale corrispondente all'OdI
                        case "1":
                            bNONSTATALE = true;
                            continue;
                        //TipoCorso = 2 - Corso scolastico paritario ministeriale
                        case "2":
                            bPARITARIOMINISTERIALE = true;
                            continue;
                        //TipoCorso = 3 - Corso scolastico paritario regionale
                        case "3":
                            bPARITARIOREGIONALE = true;
                            continue;
                    }
                    // The first other type is remembered, and a later other type that differs from
                    // it sets bOkk, so courses of types "4" and "5" fail while two courses of type
                    // "4" pass.
                    if (!bPrimoCorso)
                    {
                        corso = periodo.Element("TipoCorso").Value.Trim();
                        bPrimoCorso = true;
                    }
                    else
                    {
                        if (corso != periodo.Element("TipoCorso").Value.Trim())
                        {
                            bOkk = true;
                        }
                    }
                }

                // With a type 0 course present, any second kind of course fails, whether type 1,
                // 2, 3 or another type, while two type 0 courses pass.
                if (bObbligatorio)
                {
                    if (bNONSTATALE || bPARITARIOMINISTERIALE || bPARITARIOREGIONALE || bPrimoCorso) bOkk = true;
                }
                else
                {
                    // Without type 0, another type fails only beside type 1 or 2: "1" with "2"
                    // passes, "3" with "4" passes, and "1" with "4" fails.
                    if(bPrimoCorso && (bNONSTATALE || bPARITARIOMINISTERIALE)) bOkk = true;
                }

                // One error is added however many conflicts were found, and stato becomes
                // ErroriBloccanti.
                if (bOkk)
                {
                    AggiungiErrore(chiave, Utility.ERR_CORSO, Utility.SEPARATORE_ERRORI, Utility.INDICE_ERRORE);
                    stato = Utility.StatoValidazione.ErroriBloccanti;
                }
            }
        }
    }
}
