/*
 * Validates declaration XML files against an XSD embedded in the assembly, then runs a semantic
 * check, writes a text report per file and sorts each file into output folders. The constructor
 * prepares XmlReaderSettings whose validation handler, instead of throwing, records notifications
 * through the static Utility tables and raises the shared statoValidazione. The reading loops keep
 * chiaveDichiarazione and appInfoErrore current so the handler can label each notification. Only a
 * file still valid after the schema pass goes to ValidatoreSemantico.Valida. Files without
 * blocking errors are GZip-packaged into Controllo\Trasm and moved to Controllo\Elab; the others
 * are moved to Controllo\ElabConErrori.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Linq;
using System.Text;


namespace ValidazioneDichiarazioneResponsabilita
{
	/// <summary>
	/// ValidatoreDichiarazioni fornisce la validazione di un documento XML in base allo schema.
	/// </summary>
	public class ValidatoreDichiarazioni
	{
        /// <summary>
        /// Set only by the path constructor, with a trailing backslash; every Controllo subfolder
        /// path is built by appending to it.
        /// </summary>
        private string pathInput;
        /// <summary>
        /// Kept as a field so the validation handler can inspect the node on which a schema event
        /// fires.
        /// </summary>
        private XmlReader reader = null;
        private XmlReaderSettings settings = null;
        /// <summary>
        /// Report path for the current file; the final report, generaPacchetto's catch and the
        /// catch blocks all overwrite this same file.
        /// </summary>
        private string responseFileName = null;
        /// <summary>
        /// Label under which notifications are filed: the literal element name Fornitore, the
        /// trimmed content of a Stringa element, or File XML when an unlabelled error occurs.
        /// </summary>
        private String chiaveDichiarazione = null;
        /// <summary>
        /// App-info text of the latest end element that carries one; the handler reads it to decide
        /// between warning and blocking error.
        /// </summary>
        private String appInfoErrore = null;
        /// <summary>
        /// Message of the most recent schema event, reset to empty at the start of each validation
        /// call.
        /// </summary>
        private String erroreValidazione = null;
        /// <summary>
        /// Outcome of the current file: reset to Valido per file, and changed only by the handler,
        /// the catch blocks or the semantic check.
        /// </summary>
        Utility.StatoValidazione statoValidazione;
        /// <summary>
        /// Full path of the .M3C package from the last generaPacchetto call, used in the success
        /// report.
        /// </summary>
        private string pacchettoFullName;
        public String ErroreValidazione
        {
            get
            {
                return erroreValidazione;
            }
        }
        /// <summary>
        /// Marker strings passed along with the compressed file to HeadAndTailMaker when building a
        /// package.
        /// </summary>
        private string head = "<###>"; 
        private string tail = "<#+#>";

        /// <summary>
        /// Builds only the schema settings and leaves pathInput null; ValidaXMLStream uses no
        /// folder paths.
        /// </summary>
        public ValidatoreDichiarazioni()
        {
            try
            {
                Assembly _assembly = Assembly.GetExecutingAssembly();
                settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                // ProcessInlineSchema also applies any schema declared inside an instance
                // document, on top of the embedded one.
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                // The embedded XSD is registered for the empty target namespace; if the resource
                // name is not found, GetManifestResourceStream returns null and XmlReader.Create
                // throws, which the catch below rewraps.
                settings.Schemas.Add("", XmlReader.Create(_assembly.GetManifestResourceStream("ValidazioneDichRespInvCiv2014.InvCiv.xsd")));
                // With a handler attached, schema errors and warnings raise events instead of
                // throwing, so reading goes on to the end of the file and collects every problem.
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(settings_ValidationEventHandler);
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the original exception is not attached.
                throw new Exception("Errore nell' inizializzazione del file xsd: " + ex.Message);
            }
        }
        public ValidatoreDichiarazioni(string pathInput)
        {
            // Adds a trailing backslash, e.g. C:\dati becomes C:\dati\, so the folder names
            // appended later form proper paths; an empty string fails here because index Length -
            // 1 is -1.
            if (pathInput[pathInput.Length - 1] != '\\')
            {
                pathInput = pathInput + "\\";
            }
            this.pathInput = pathInput;

            try
			{
				Assembly _assembly = Assembly.GetExecutingAssembly();
				settings = new XmlReaderSettings();
				settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
				settings.Schemas.Add("", XmlReader.Create(_assembly.GetManifestResourceStream("ValidazioneDichRespInvCiv2014.InvCiv.xsd")));
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(settings_ValidationEventHandler);
            }
			catch(Exception ex)
			{
                throw new Exception("Errore nell' inizializzazione del file xsd: " + ex.Message);
			}
            GeneraPacchetti = true;
        }

        /// <summary>
        /// Effettua la validazione dei singoli file contenuti nella cartella input
        /// </summary>
        public void Valida()
        {
            // Processes every .xml file directly in the input folder in turn, each with fresh
            // state and a new notification table, while the per-package table in Utility is reset
            // once for the whole run.
            erroreValidazione = string.Empty;
            Utility.ListaNotifichePerPacchetto = new Hashtable();
            // The extension test trims and lowercases, so A.XML is included; subfolders are not
            // searched.
            string[] dirs = Directory.GetFiles(pathInput).Where(f => Path.GetExtension(@f).Trim().ToLower() == ".xml").ToArray();
            chiaveDichiarazione = String.Empty;
            // Reports go to Esito, accepted inputs to Elab and rejected inputs to ElabConErrori;
            // each folder is created if missing.
            String outputPath = pathInput + "Controllo\\Esito\\";
            String elabPath = pathInput + "Controllo\\Elab\\";
            String elabCorPath = pathInput + "Controllo\\ElabConErrori\\";            

            if (!Directory.Exists(outputPath))
            {
                Directory.CreateDirectory(outputPath);
            }
            if (!Directory.Exists(elabPath))
            {
                Directory.CreateDirectory(elabPath);
            }
            if (!Directory.Exists(elabCorPath))
            {
                Directory.CreateDirectory(elabCorPath);
            }

            foreach (String dir in dirs)
            {
                bool inizioLetturaFile = false;
                statoValidazione = Utility.StatoValidazione.Valido;
                // Utility holds static state, so the package name and a new notification table are
                // set for each file before any handler event can add to them.
                Utility.NomePacchettoInElaborazione = Path.GetFileNameWithoutExtension(dir);
                Utility.ListaNotificheValidazione = new Hashtable();
                // The report name follows the input, e.g. ABC.xml gives Controllo\Esito\ABC.txt;
                // createFile leaves it empty so a report exists even if later steps fail.
                responseFileName = outputPath + Path.GetFileNameWithoutExtension(dir) + ".txt";
                // createFile and the ValidatoreSemantico construction run outside the try, so an
                // exception from them leaves Valida and the remaining files are not processed.
                createFile(responseFileName);
                ValidatoreSemantico sem = new ValidatoreSemantico(dir);
                appInfoErrore = String.Empty;

                try
                {
                    
                    // Validation happens as the reader advances: each schema problem calls
                    // settings_ValidationEventHandler synchronously while reader still points at
                    // the node concerned.
                    reader = XmlReader.Create(dir, settings);                    
                    // Tells the generic catch that reading has begun, so it can add the key and
                    // the current node to the report.
                    inizioLetturaFile = true;

                    while (reader.Read())
                    {
                        // appInfoErrore ends up with the last non-empty value found at an end
                        // element and is otherwise left as it was.
                        if (!String.IsNullOrEmpty(SchemaDichiarazioniInfo.GetAppInfoErrore(reader)) && reader.NodeType == XmlNodeType.EndElement)
                        {
                            appInfoErrore = SchemaDichiarazioniInfo.GetAppInfoErrore(reader);
                            if (!String.IsNullOrEmpty(appInfoErrore)) appInfoErrore = appInfoErrore.Trim();
                        }
                        // Fornitore sets the key to the element name itself; for Stringa,
                        // ReadInnerXml returns the element's content and also moves the reader
                        // past that element.
                        if (reader.LocalName == "Fornitore")
                        {                                
                            chiaveDichiarazione = reader.LocalName;
                        }
                        else if (reader.LocalName == "Stringa")
                        {
                            chiaveDichiarazione = reader.ReadInnerXml( );
                            if (!String.IsNullOrEmpty(chiaveDichiarazione)) chiaveDichiarazione = chiaveDichiarazione.Trim();
                        }
                    }
                    inizioLetturaFile = false;
                    reader.Close();

                    // Semantic validation runs only on schema-valid files, so a file with schema
                    // warnings or errors gets no semantic check.
                    if (statoValidazione == Utility.StatoValidazione.Valido)
                    {
                        statoValidazione = sem.Valida();
                    }

                    // The header gives version parts in major, revision, build order, first for
                    // the calling assembly and then for this validator, e.g. major 2, revision 0,
                    // build 5 gives vers. 2 - rev. 0 - build 5.
                    String esito = "Dichiarazioni di responsabilità (Solleciti 2013) - vers. " + Assembly.GetCallingAssembly().GetName().Version.Major
                        + " - rev. " + Assembly.GetCallingAssembly().GetName().Version.Revision + " - build " + Assembly.GetCallingAssembly().GetName().Version.Build +
                        " (Validatore - vers. " + Assembly.GetExecutingAssembly().GetName().Version.Major + " - rev. " + Assembly.GetExecutingAssembly().GetName().Version.Revision
                        + " - build " + Assembly.GetExecutingAssembly().GetName().Version.Build + ")\r\n\r\n";

                    if (statoValidazione == Utility.StatoValidazione.Valido)
                    {
                        // generaPacchetto must run before the message is built because it sets
                        // pacchettoFullName; if packaging throws, a catch below writes the report
                        // and the input stays in the input folder.
                        generaPacchetto(dir);
                        esito = esito + "00 | Esito Corretto" + "\r\n" +
                                "Nessun Errore e Nessun Warning" + "\r\n\r\n" +
                                "Il file è stato salvato correttamente nel percorso: " + Path.GetFullPath(pacchettoFullName) + "\r\n\r\n";
                        // Copying with overwrite and then deleting works as a move that replaces
                        // any earlier file of the same name in Elab.
                        File.Copy(dir, elabPath + Path.GetFileName(dir), true);
                        File.Delete(dir);                                                
                    }
                    else if (statoValidazione == Utility.StatoValidazione.ErroriBloccanti)
                    {
                        esito += "Sono stati riscontrati Errori Bloccanti:\r\n\r\n";

                        // Sections follow Hashtable enumeration order, not the order notifications
                        // were added. A named key prints its messages indented, e.g. K1 with E1
                        // and E2 gives K1, then three spaces and E1, then three spaces and E2,
                        // each on its own line; the empty key holds the unlabelled lines and
                        // prints them one per line without indent.
                        foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                        {
                            esito += strKey;

                            if (strKey != string.Empty)
                            {
                                foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                                {                                    
                                    esito = esito + "\r\n   " + strErrori;
                                }
                                esito += "\r\n";
                            }
                            else
                            {
                                foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                                {
                                    if (esito.Trim().Length > 0)
                                        esito = esito + "\r\n" + strErrori;
                                    else
                                        esito = strErrori;
                                }
                            }
                        }

                        File.Copy(dir, elabCorPath + Path.GetFileName(dir), true);
                        File.Delete(dir);
                    }
                    else if (statoValidazione == Utility.StatoValidazione.ErroriNonBloccanti)
                    {
                        // Warnings are gathered first and placed after the header and success
                        // text, which needs pacchettoFullName from generaPacchetto; here every
                        // key, including the empty one, prints with indented messages.
                        String intestazione = esito;
                        esito = "";
                        foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                        {
                            esito += strKey;

                            foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                            {                                
                                esito = esito + "\r\n   " + strErrori;
                            }
                            esito += "\r\n";
                        }

                        generaPacchetto(dir);
                        esito = intestazione + "00 | Esito Corretto" + "\r\n" +
                                "Nessun Errore Bloccante" + "\r\n\r\n" +
                                "Il file è stato salvato correttamente nel percorso: " + Path.GetFullPath(pacchettoFullName) +
                                "\r\n\r\nDi seguito vengono riportati i Warning riscontrati:\r\n\r\n" + esito;

                        File.Copy(dir, elabPath + Path.GetFileName(dir), true);
                        File.Delete(dir);
                    }
                    else if (statoValidazione == Utility.StatoValidazione.ErroriBloccantiENonBloccanti)
                    {
                        // The schema handler never sets this combined state, so it can only come
                        // from sem.Valida.
                        esito += "Sono stati riscontrati Errori Bloccanti e Warning:\r\n\r\n";
                        foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                        {
                            esito += strKey;

                            if (strKey != string.Empty)
                            {
                                foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                                {
                                    esito = esito + "\r\n   " + strErrori;
                                }
                                esito += "\r\n";
                            }
                            else
                            {
                                foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                                {
                                    if (esito.Trim().Length > 0)
                                        esito = esito + "\r\n" + strErrori;
                                    else
                                        esito = strErrori;
                                }
                            }
                        }
                        File.Copy(dir, elabCorPath + Path.GetFileName(dir), true);
                        File.Delete(dir);
                    }
                    // Replaces the empty report with the final text, whatever the outcome.
                    StreamWriter sw = new StreamWriter(responseFileName);
                    sw.Write(esito);
                    sw.Close();
                }
                catch (System.Xml.XmlException ex)
                {
                    // Malformed XML stops reading at the first error. The report gets the message,
                    // the error is also filed under XML-File, and the input file is not moved.
                    String erroreChiave = "Il file '" + Path.GetFullPath(dir) + "' presenta errori nella struttura Xml.";
                    StreamWriter sw = new StreamWriter(responseFileName);
                    sw.Write(erroreChiave + "\r\n" + ex.Message);
                    sw.Close();
                    Utility.AggiungiErrore("XML-File", "X30 | " + erroreChiave, '£', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                }
                catch (System.IO.IOException ex)
                {
                    // I/O failures write only the exception message, and the input file is left
                    // where the failure found it.
                    StreamWriter sw = new StreamWriter(responseFileName);
                    sw.Write(ex.Message);
                    sw.Close();
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                }
                catch (Exception ex)
                {
                    // For any other exception the report shows the current key and the message,
                    // plus the element key and the current node name if reading was still in
                    // progress.
                    String erroreChiave = "Si sono verificati dei problemi imprevisti durante la validazione del file. Chiave: " + chiaveDichiarazione;                    
                    StreamWriter sw = new StreamWriter(responseFileName);
                    sw.Write(erroreChiave + "\r\n" + ex.Message);
                    // The flag is cleared after the reading loop, so failures in the semantic
                    // check or in packaging add no node details.
                    if (inizioLetturaFile)
                    {
                        
                        if (!String.IsNullOrEmpty(chiaveDichiarazione))
                        {
                            sw.Write("\r\nL'elemento " + chiaveDichiarazione + " presenta delle anomalie ");
                            if (reader != null) {
                                sw.Write("nel nodo " + reader.LocalName + ". ");
                            }
                        }
                        sw.Write("\r\n");
                    }
                    sw.Close();
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                }
                finally {
                    // On the normal path the reader is already closed; this also closes it when an
                    // exception left it open.
                    if (reader != null)
                        reader.Close();
                }
            }
        }

        /// <summary>
        /// Effettua la validazione di uno specifico file
        /// </summary>
        public String ValidaSingoloFile(String fullFileName)
        {
            // Same flow as Valida for one named file, which may sit outside the input folder,
            // while results still go under the input folder's Controllo tree and Trasm is created
            // up front. Returns the enum member name of the final state, e.g. ErroriBloccanti
            // after any caught exception.
            erroreValidazione = string.Empty;
            Utility.ListaNotifichePerPacchetto = new System.Collections.Hashtable();
            chiaveDichiarazione = String.Empty;
            String outputPath = pathInput + "Controllo\\Esito\\";
            String elabPath = pathInput + "Controllo\\Elab\\";
            String elabCorPath = pathInput + "Controllo\\ElabConErrori\\";
            String transPath = pathInput + "Controllo\\Trasm\\";

            if (!Directory.Exists(outputPath))
                Directory.CreateDirectory(outputPath);
            if (!Directory.Exists(elabPath))
                Directory.CreateDirectory(elabPath);
            if (!Directory.Exists(elabCorPath))
                Directory.CreateDirectory(elabCorPath);
            if (!Directory.Exists(transPath))
                Directory.CreateDirectory(transPath);            
            
            ValidatoreSemantico sem;
            
            bool isRead = false;
            statoValidazione = Utility.StatoValidazione.Valido;
            Utility.NomePacchettoInElaborazione = Path.GetFileNameWithoutExtension(fullFileName);
            Utility.ListaNotificheValidazione = new Hashtable();
            // As in Valida, the report creation and the ValidatoreSemantico construction run
            // outside the try, so their exceptions reach the caller instead of becoming a returned
            // state.
            responseFileName = outputPath + Path.GetFileNameWithoutExtension(fullFileName) + ".txt";
            createFile(responseFileName);
            sem = new ValidatoreSemantico(fullFileName);
            appInfoErrore = String.Empty;
            
            try
            {
                reader = XmlReader.Create(fullFileName, settings);                
                isRead = true;
                while (reader.Read()) {
                    if (!String.IsNullOrEmpty(SchemaDichiarazioniInfo.GetAppInfoErrore(reader)) && reader.NodeType == XmlNodeType.EndElement) {
                        appInfoErrore = SchemaDichiarazioniInfo.GetAppInfoErrore(reader);
                        if (!String.IsNullOrEmpty(appInfoErrore)) appInfoErrore = appInfoErrore.Trim();
                    }                        
                    if (reader.LocalName == "Fornitore") {
                        chiaveDichiarazione = reader.LocalName;
                    } else if (reader.LocalName == "Stringa") {                            
                        chiaveDichiarazione = reader.ReadInnerXml();
                        if (!String.IsNullOrEmpty(chiaveDichiarazione)) chiaveDichiarazione = chiaveDichiarazione.Trim();
                    }
                }
                isRead = false;
                reader.Close();

                if (statoValidazione == Utility.StatoValidazione.Valido)
                    statoValidazione = sem.Valida();

                String esito = "Dichiarazioni di responsabilità (Solleciti 2013) - vers. " + Assembly.GetCallingAssembly().GetName().Version.Major
                        + " - rev. " + Assembly.GetCallingAssembly().GetName().Version.Revision + " - build " + Assembly.GetCallingAssembly().GetName().Version.Build +
                        " (Validatore - vers. " + Assembly.GetExecutingAssembly().GetName().Version.Major + " - rev. " + Assembly.GetExecutingAssembly().GetName().Version.Revision
                        + " - build " + Assembly.GetExecutingAssembly().GetName().Version.Build + ")\r\n\r\n";
                if (statoValidazione == Utility.StatoValidazione.Valido)
                {
                    generaPacchetto(fullFileName);
                    esito = esito + "00 | Esito Corretto" + "\r\n" +
                            "Nessun Errore e Nessun Warning" + "\r\n\r\n" +
                            "Il file è stato salvato correttamente nel percorso: " + Path.GetFullPath(pacchettoFullName) + "\r\n\r\n";
                    File.Copy(fullFileName, elabPath + Path.GetFileName(fullFileName), true);
                    File.Delete(fullFileName);
                }
                else if (statoValidazione == Utility.StatoValidazione.ErroriBloccanti)
                {
                    esito += "Sono stati riscontrati Errori Bloccanti:\r\n\r\n";
                    foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                    {
                        esito = esito + strKey;

                        if (strKey != string.Empty)
                        {
                            foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                            {
                                esito = esito + "\r\n   " + strErrori;
                            }
                            esito += "\r\n";
                        }
                        else
                        {
                            foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                            {
                                if (esito.Trim().Length > 0)
                                    esito = esito + "\r\n" + strErrori;
                                else
                                    esito = strErrori;
                            }
                        }
                    }
                    // The rejected file is moved to ElabConErrori, replacing any file of the same
                    // name.
                    File.Copy(fullFileName, elabCorPath + Path.GetFileName(fullFileName), true);
                    File.Delete(fullFileName);
                }
                else if (statoValidazione == Utility.StatoValidazione.ErroriNonBloccanti)
                {
                    String intestazione = esito;
                    esito = "";
                    foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                    {
                        esito = esito + strKey;

                        foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                        {
                            esito = esito + "\r\n   " + strErrori;
                        }
                        esito += "\r\n";
                    }
                    generaPacchetto(fullFileName);
                    esito = intestazione + "00 | Esito Corretto" + "\r\n" +
                            "Nessun Errore Bloccante"+ "\r\n\r\n" +
                            "Il file è stato salvato correttamente nel percorso: " + Path.GetFullPath(pacchettoFullName) +
                            "\r\n\r\nDi seguito vengono riportati i Warning riscontrati:\r\n\r\n" + esito;

                    File.Copy(fullFileName, elabPath + Path.GetFileName(fullFileName), true);
                    File.Delete(fullFileName);
                }
                else if (statoValidazione == Utility.StatoValidazione.ErroriBloccantiENonBloccanti)
                {
                    esito += "Sono stati riscontrati Errori Bloccanti e Warning:\r\n\r\n";
                    foreach (String strKey in Utility.ListaNotificheValidazione.Keys)
                    {
                        esito = esito + strKey;

                        if (strKey != string.Empty)
                        {
                            foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                            {
                                esito = esito + "\r\n   " + strErrori;
                            }
                            esito += "\r\n";
                        }
                        else
                        {
                            foreach (String strErrori in (System.Collections.Generic.List<String>)Utility.ListaNotificheValidazione[strKey])
                            {
                                if (esito.Trim().Length > 0)
                                    esito = esito + "\r\n" + strErrori;
                                else
                                    esito = strErrori;
                            }
                        }
                    }
                    File.Copy(fullFileName, elabCorPath + Path.GetFileName(fullFileName), true);
                    File.Delete(fullFileName);
                }
                StreamWriter sw = new StreamWriter(responseFileName);
                sw.Write(esito);
                sw.Close();
            }
            catch (System.Xml.XmlException ex)
            {
                String erroreChiave = "Il file '" + Path.GetFullPath(fullFileName) + "' presenta errori nella struttura Xml.";                
                StreamWriter sw = new StreamWriter(responseFileName);
                sw.Write(erroreChiave + "\r\n" + ex.Message);
                sw.Close();
                Utility.AggiungiErrore("XML-File", "X30 | " + erroreChiave, '£', 0);
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
            }
            catch (System.IO.IOException ex)
            {
                StreamWriter sw = new StreamWriter(responseFileName);
                sw.Write(ex.Message);
                sw.Close();
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
            }
            catch (Exception ex)
            {
                String erroreChiave = "Si sono verificati dei problemi imprevisti durante la validazione del file. Chiave: " + chiaveDichiarazione;
                StreamWriter sw = new StreamWriter(responseFileName);
                sw.Write(erroreChiave + "\r\n" + ex.Message);
                if (isRead)
                {
                    if (!String.IsNullOrEmpty(chiaveDichiarazione))
                    {
                        sw.Write("\r\nL'elemento " + chiaveDichiarazione + " presenta delle anomalie ");
                        if (reader != null) {
                            sw.Write("nel nodo " + reader.LocalName + ". ");
                        }
                    }
                    sw.Write("\r\n");
                }
                sw.Close();
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return Convert.ToString(statoValidazione);
        }

        /// <summary>
        /// Validates an XML string against the embedded schema only, with no semantic check, report
        /// or file moves. True means no handler event changed the state; notifications still go to
        /// Utility.ListaNotificheValidazione and the last message to ErroreValidazione.
        /// </summary>
        public Boolean ValidaXMLStream(String xml) 
        {
            erroreValidazione = string.Empty;
            // Each call starts from a valid state, with no key and no notifications.
            statoValidazione = Utility.StatoValidazione.Valido;
            chiaveDichiarazione = String.Empty;
            Utility.ListaNotificheValidazione = new Hashtable();
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] utf8Bytes = utf8.GetBytes(xml);
            xml = System.Text.Encoding.UTF8.GetString(utf8Bytes);
            reader = XmlReader.Create(new StringReader(xml), settings);
            while(reader.Read());
            return statoValidazione == Utility.StatoValidazione.Valido;
        }

        public bool GeneraPacchetti { get; set; }
        /// <summary>
        /// Compresses an accepted input into a temporary .cmp in Trasm named from the current time
        /// (day, month, year, then hours, minutes, seconds). It passes that file, the .M3C path and
        /// the head and tail markers to HeadAndTailMaker, then deletes the .cmp. E.g.
        /// C:\dati\ABC.xml gives C:\dati\Controllo\Trasm\ABC.M3C.
        /// </summary>
        private void generaPacchetto(String filePath)
        {
            String transPath = pathInput + "Controllo\\Trasm\\";
            String nomeFileZip = DateTime.Now.ToString("ddMMyyyy_hhmmss");
            String fullPacchZip = transPath + nomeFileZip + ".cmp";
            // pacchettoFullName is set before any step that can fail, so it names the intended
            // package even when packaging throws.
            pacchettoFullName = transPath + Path.GetFileNameWithoutExtension(filePath) + ".M3C";

            if (!Directory.Exists(transPath))
            {
                Directory.CreateDirectory(transPath);
            }

            try {
                GZipCompressor.Compress(filePath, fullPacchZip);

                HeadAndTailMaker.AddHeaderTailFileStream(fullPacchZip, pacchettoFullName, head, tail);

                File.Delete(fullPacchZip);
            }
            catch (Exception ex) {
                // A packaging error overwrites the report file and goes on to the caller, which
                // reports the file as not processed instead of writing the success report.
                StreamWriter sw = new StreamWriter(responseFileName);
                sw.Write(ex.Message);                
                sw.Close();
                throw;
            }
        }

        /// <summary>
        /// Runs inside reader.Read for each schema error or warning. It keeps the latest message,
        /// files a notification under chiaveDichiarazione and raises statoValidazione; once the
        /// state is ErroriBloccanti it never drops back to a warning state.
        /// </summary>
        private void settings_ValidationEventHandler(object sender,
        System.Xml.Schema.ValidationEventArgs args)
        {
            erroreValidazione = args.Message;
            // Messages mentioning pattern, matched case-insensitively, are classified through the
            // schema's app-info text; every other message is blocking.
            if (args.Message.ToLower().Contains("pattern"))
            {
                // On an element node the appInfoErrore found by the reading loop is kept; on other
                // nodes, such as text content, it is looked up for the current node.
                if (!(reader.NodeType == XmlNodeType.Element))
                {
                    appInfoErrore = SchemaDichiarazioniInfo.GetAppInfoErrore(reader);
                }
                if (!String.IsNullOrEmpty(appInfoErrore))
                {
                    if (responseFileName != string.Empty && appInfoErrore != null)
                    {
                        // App-info text containing W counts as a warning unless a blocking error
                        // is already recorded, so a warning after a blocking error leaves
                        // ErroriBloccanti; any other text is blocking, even after earlier
                        // warnings.
                        if (appInfoErrore.Contains("W") && statoValidazione != Utility.StatoValidazione.ErroriBloccanti)
                        {
                            statoValidazione = Utility.StatoValidazione.ErroriNonBloccanti;
                        }
                        else {
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        }
                        Utility.AggiungiErrore(chiaveDichiarazione, appInfoErrore, '£', 0);
                    }
                }
                else
                {
                    // A blank key becomes File XML and keeps that value for later errors until a
                    // Fornitore or Stringa node sets a new key.
                    if (chiaveDichiarazione.Trim() == "")
                    {
                        chiaveDichiarazione = "File XML";
                    }
                    appInfoErrore = args.Message;
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    Utility.AggiungiErrore(chiaveDichiarazione, appInfoErrore, '£', 0);
                }
            }
            else
            {
                // The generic heading and a blank line go under the empty key only while no
                // blocking error has been recorded, so a file gets them at most once.
                if (statoValidazione != Utility.StatoValidazione.ErroriBloccanti)
                {
                    Utility.AggiungiErrore(string.Empty, "Documento XML non conforme allo schema ", '£', 0);
                    Utility.AggiungiErrore(string.Empty, "\r\n", '£', 0);
                }
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                // Each detail goes under the current key, prefixed with the trimmed app-info text
                // when the node has one, and is followed by a blank-line entry under the empty
                // key.
                String strTipoErrore = SchemaDichiarazioniInfo.GetAppInfoErrore(reader);
                if (!String.IsNullOrEmpty(strTipoErrore))
                {
                    Utility.AggiungiErrore(chiaveDichiarazione, strTipoErrore.ToString().Trim() + " - " + args.Message, '£', 0);
                    Utility.AggiungiErrore(string.Empty, "\r\n", '£', 0);
                }
                else
                {
                    Utility.AggiungiErrore(chiaveDichiarazione, args.Message, '£', 0);
                    Utility.AggiungiErrore(string.Empty, "\r\n", '£', 0);
                }
            }
        }


        /// <summary>
        /// Creates the file, or truncates an existing one to zero length, and closes the handle at
        /// once so later StreamWriter calls can open it.
        /// </summary>
        private void createFile(String fileName)
        {
            FileStream fs = File.Create(fileName);
            fs.Close();
        }
	}
}
