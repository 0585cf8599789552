/*
 * Loads the XML file at the given path and an XML resource embedded in the assembly into two
 * XDocuments for later semantic checks. If either load fails, the exception is swallowed and both
 * documents are left null, so later code must check for null.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ValidazioneDichiarazioneResponsabilita
{
    partial class ValidatoreSemantico
    {


        private Boolean flagPresenzaErroriBloccanti = false;
        private Boolean flagPresenzaErroriNonBloccanti = false;
        private XDocument xmlDoc;
        private string xmlPath;
        private XmlReader readerComuni;
        private Assembly assembly;
        private XDocument xmlComuni;

        public ValidatoreSemantico(string xmlPath)
        {
            this.xmlPath = xmlPath;
            try
            {
                xmlDoc = XDocument.Load(xmlPath);

                //Leggo l'XML contenente le enumerazioni  Comuni (digitati,esteri,stati)
                //dalla risorsa incorporata nell'assembly
                assembly = Assembly.GetExecutingAssembly();
                // If no resource has exactly this name, GetManifestResourceStream returns null and
                // XmlReader.Create throws, which lands in the catch below.
                readerComuni = XmlReader.Create(assembly.GetManifestResourceStream("ValidazioneDichRespInvCiv2014.Comuni.xml"));
                xmlComuni = XDocument.Load(readerComuni);

            }
            catch (Exception e)
            {
                string mess = e.Message;
                // Both are reset, so a main document that loaded successfully is discarded when
                // only the embedded resource fails.
                xmlDoc = null;
                xmlComuni = null;
            }
        }

       
    }
}
