/*
 * Checks an XML string against an XSD schema embedded in the assembly and collects the problems
 * found into two static hashtables, one for errors and one for warnings. ValidaXmlDichiarazione
 * clears both logs and the shared key counter, reads the whole document through a validating
 * reader, and returns true only when no error was logged. Each validation event goes to
 * ValidationCallBack, which files it by severity and drops repeated messages. ErrorMessage and
 * WarningMessage then join the logs of the latest run in key order. The protected helpers read
 * annotations, facets and types from a reader's schema information, and handle only end elements
 * and attributes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Xml.Schema;
using System.Reflection;
using System.Linq;
using System.Xml;
using System.IO;

namespace Dichiarazioni2014
{
    /// <summary>
    /// All members are static, so one validation's results stay readable through the static
    /// properties until the next call to ValidaXmlDichiarazione replaces them.
    /// </summary>
    public class ValidatoreXsd
    {
        /// <summary>
        /// Error messages keyed by an int taken from progLogs; null until ValidaXmlDichiarazione
        /// first runs, so ErrorMessage needs a validation before it is read.
        /// </summary>
        private static Hashtable erroriLog;

        public static Hashtable ErrorLog
        {
            get { return ValidatoreXsd.erroriLog; }
            private set { ValidatoreXsd.erroriLog = value; }
        }
        /// <summary>
        /// Warning messages, keyed from the same counter as the errors; also null before the first
        /// validation.
        /// </summary>
        private static Hashtable warningLog;

        public static Hashtable WarningLog
        {
            get { return ValidatoreXsd.warningLog; }
            private set { ValidatoreXsd.warningLog = value; }
        }
        /// <summary>
        /// Next key for either log, advanced on each new message: an error then a warning then an
        /// error get keys 351, 352 and 353.
        /// </summary>
        private static int progLogs = 351;


        /// <summary>
        /// Joins every error in key order, each followed by "\n"; an empty log gives an empty
        /// string.
        /// </summary>
        public static string ErrorMessage
        {
            get
            {
                string messages = "";
                // Errors and warnings draw keys from the same counter, so the keys of one log can
                // skip numbers; reading them in ascending order gives the entries in logged order.
                foreach (int chiave in ErrorLog.Keys.Cast<int>().OrderBy(k => k))
                {
                    messages += ErrorLog[chiave].ToString() + "\n";
                }
                return messages;
            }
        }


        /// <summary>
        /// Same joining as ErrorMessage, applied to the warnings.
        /// </summary>
        public static string WarningMessage
        {
            get
            {
                string messages = "";
                foreach (int chiave in WarningLog.Keys.Cast<int>().OrderBy(k => k))
                {
                    messages += WarningLog[chiave].ToString() + "\n";
                }
                return messages;
            }
        }

        /// <summary>
        /// Holds the reader of the most recent validation and is replaced on each call.
        /// </summary>
        private static XmlReader reader = null;

        /// <summary>
        /// Returns false if at least one validation error was reported, whatever the number of
        /// warnings; warnings alone still give true.
        /// </summary>
        public static bool ValidaXmlDichiarazione(string xml)
        {
            ValidatoreXsd.ErrorLog = new Hashtable();
            ValidatoreXsd.WarningLog = new Hashtable();
            // The counter restarts here with the two fresh logs.
            ValidatoreXsd.progLogs = 351;

            // Load the XmlSchemaSet.
            Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            var settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            // Adds inline schema processing to the default flags rather than replacing them, so
            // the existing flags stay set.
            settings.ValidationFlags = settings.ValidationFlags | XmlSchemaValidationFlags.ProcessInlineSchema;
            // The resource name must match the embedded schema exactly; if no such resource
            // exists, GetManifestResourceStream returns null and XmlReader.Create throws before
            // any validation.
            settings.Schemas.Add("", XmlReader.Create(thisExe.GetManifestResourceStream("Dichiarazioni2014.InvCiv.xsd")));
            // With a handler attached, schema violations reach ValidationCallBack instead of being
            // thrown, so reading continues past them; XML that is not well formed still throws
            // from Read.
            settings.ValidationEventHandler += ValidationCallBack;

            // The UTF8 round trip gives the text back unchanged, accented letters included.
            UTF8Encoding enc = new UTF8Encoding();
            byte[] encdata = enc.GetBytes(xml);
            xml = Encoding.UTF8.GetString(encdata);

            // Create the validating reader.
            reader = XmlReader.Create(new StringReader(xml), settings);


            // Parse the document.
            while (reader.Read())
            { }

            // The callback fills ErrorLog while the loop above reads, so the count is final only
            // once the whole document has been read.
            if (ValidatoreXsd.ErrorLog.Count == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Warning events go to WarningLog and every other severity goes to ErrorLog, each with its
        /// own Italian prefix.
        /// </summary>
        private static void ValidationCallBack(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                // The prefix is joined to the message with no separator.
                string messaggioWarning = "Non è stata trovata corrispondenza nello schema" + args.Message;
                // A warning whose full text is already logged is ignored, so it takes no key and
                // appears only once.
                if (ValidatoreXsd.WarningLog.ContainsValue(messaggioWarning))
                    return;
                ValidatoreXsd.WarningLog.Add(ValidatoreXsd.progLogs++, messaggioWarning);
            }
            else
            {
                string messaggioErrore = "Errore di validazione: " + args.Message;
                // Same de-duplication for errors: identical messages from different elements are
                // kept once.
                if (ValidatoreXsd.ErrorLog.ContainsValue(messaggioErrore))
                    return;
                ValidatoreXsd.ErrorLog.Add(ValidatoreXsd.progLogs++, messaggioErrore);
            }
        }

        /// <summary>
        /// Returns the CLR type of the current node's simple datatype, or null when the node has no
        /// schema type or its type has no datatype.
        /// </summary>
        protected static Type GetClrType(System.Xml.XmlReader reader)
        {
            if (reader.SchemaInfo.SchemaType == null || reader.SchemaInfo.SchemaType.Datatype == null)
                return null;
            return reader.SchemaInfo.SchemaType.Datatype.ValueType;
        }

        /// <summary>
        /// Converts data to dataType through the schema datatype's ChangeType; returns null only
        /// when the node has no schema type.
        /// </summary>
        protected static object GetTypedData(System.Xml.XmlReader reader, object data, Type dataType)
        {
            if (reader.SchemaInfo.SchemaType == null)
                return null;
            return reader.SchemaInfo.SchemaType.Datatype.ChangeType(data, dataType);
        }

        /// <summary>
        /// Collects the inner text of each markup node in every appinfo annotation; null when
        /// GetAnnotations finds none, an empty list when only documentation annotations exist.
        /// </summary>
        protected static List<string> GetAppInfo(System.Xml.XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = ValidatoreXsd.GetAnnotations(reader);
            if (annotations == null)
                return (List<string>)null;
            List<string> stringList = new List<string>();
            foreach (XmlSchemaObject xmlSchemaObject in annotations)
            {
                if (xmlSchemaObject is XmlSchemaAppInfo)
                {
                    foreach (XmlNode xmlNode in ((XmlSchemaAppInfo)xmlSchemaObject).Markup)
                        stringList.Add(xmlNode.InnerText);
                }
            }
            return stringList;
        }

        /// <summary>
        /// Like GetAppInfo but keeps only the first appinfo text, with the element's own
        /// annotations ahead of its type's; returns "" when there is none.
        /// </summary>
        protected static string GetAppInfoErrore(XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = ValidatoreXsd.GetAnnotations(reader);
            if (annotations == null)
                return "";
            List<string> stringList = new List<string>();
            foreach (XmlSchemaObject xmlSchemaObject in annotations)
            {
                if (xmlSchemaObject is XmlSchemaAppInfo)
                {
                    foreach (XmlNode xmlNode in ((XmlSchemaAppInfo)xmlSchemaObject).Markup)
                        stringList.Add(xmlNode.InnerText.ToString());
                }
            }
            if (stringList.Count > 0)
                return Enumerable.First<string>((IEnumerable<string>)stringList);
            else
                return "";
        }

        /// <summary>
        /// Same walk as GetAppInfo, keeping documentation annotations instead of appinfo.
        /// </summary>
        protected static List<string> GetDocumentation(System.Xml.XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = ValidatoreXsd.GetAnnotations(reader);
            if (annotations == null)
                return (List<string>)null;
            List<string> stringList = new List<string>();
            foreach (XmlSchemaObject xmlSchemaObject in annotations)
            {
                if (xmlSchemaObject is XmlSchemaDocumentation)
                {
                    foreach (XmlNode xmlNode in ((XmlSchemaDocumentation)xmlSchemaObject).Markup)
                        stringList.Add(xmlNode.InnerText);
                }
            }
            return stringList;
        }

        /// <summary>
        /// Gives the schema element's name only when the reader is on an end element, otherwise "".
        /// </summary>
        protected static string GetSchemaElementInfo(System.Xml.XmlReader reader)
        {
            string str = "";
            switch (reader.NodeType)
            {
                case XmlNodeType.EndElement:
                    return reader.SchemaInfo.SchemaElement.QualifiedName.Name;
                default:
                    return str = "";
            }
        }

        /// <summary>
        /// Builds a backslash-separated path by walking up Parent links and putting element and
        /// complex type names in front; other schema objects add nothing. For element Nome in a
        /// sequence of complex type Persona, GetPath("", Nome) gives "Nome", then the sequence
        /// leaves it, then "Persona\Nome"; it stops when Parent is null.
        /// </summary>
        private static string GetPath(string path, XmlSchemaObject element)
        {
            if (element == null)
                return path;
            if (element.GetType() == typeof(XmlSchemaElement))
            {
                return ValidatoreXsd.GetPath(((XmlSchemaElement)element).Name + (path != "" ? "\\" + path : ""), element.Parent);
            }
            if (element.GetType() == typeof(XmlSchemaComplexType))
                return ValidatoreXsd.GetPath(((XmlSchemaComplexType)element).Name + (path != "" ? "\\" + path : ""), element.Parent);
            else
                return ValidatoreXsd.GetPath(path, element.Parent);
        }

        /// <summary>
        /// Merges the annotation items of the element or attribute with those of its schema type,
        /// own items first; returns null for any other node type or when neither has annotations.
        /// </summary>
        protected static XmlSchemaObjectCollection GetAnnotations(XmlReader reader)
        {
            XmlSchemaObjectCollection collection = (XmlSchemaObjectCollection)null;
            switch (reader.NodeType)
            {
                case XmlNodeType.EndElement:
                    if (reader.SchemaInfo.SchemaElement == null)
                        return collection;
                    ValidatoreXsd.combine(ref collection, reader.SchemaInfo.SchemaElement.Annotation);
                    if (reader.SchemaInfo.SchemaElement.ElementSchemaType == null)
                        return collection;
                    ValidatoreXsd.combine(ref collection, reader.SchemaInfo.SchemaElement.ElementSchemaType.Annotation);
                    break;
                case XmlNodeType.Attribute:
                    if (reader.SchemaInfo.SchemaAttribute == null)
                        return collection;
                    ValidatoreXsd.combine(ref collection, reader.SchemaInfo.SchemaAttribute.Annotation);
                    if (reader.SchemaInfo.SchemaAttribute.AttributeSchemaType == null)
                        return collection;
                    ValidatoreXsd.combine(ref collection, reader.SchemaInfo.SchemaAttribute.AttributeSchemaType.Annotation);
                    break;
                default:
                    return (XmlSchemaObjectCollection)null;
            }
            return collection;
        }

        /// <summary>
        /// Creates the collection only when there is an annotation to add, so callers can tell
        /// "nothing found" by null; items are appended in their annotation order.
        /// </summary>
        protected static void combine(ref XmlSchemaObjectCollection collection, XmlSchemaAnnotation annotations)
        {
            if (annotations == null)
                return;
            if (collection == null)
                collection = new XmlSchemaObjectCollection();
            foreach (XmlSchemaObject xmlSchemaObject in annotations.Items)
                collection.Add(xmlSchemaObject);
        }

        /// <summary>
        /// Returns the restriction only for simple types derived by restriction; list or union
        /// content, complex element types and other node types give null.
        /// </summary>
        protected static XmlSchemaSimpleTypeRestriction GetRestriction(System.Xml.XmlReader reader)
        {
            XmlSchemaSimpleTypeRestriction simpleTypeRestriction1;
            switch (reader.NodeType)
            {
                case XmlNodeType.EndElement:
                    if (reader.SchemaInfo.SchemaElement == null)
                        return (XmlSchemaSimpleTypeRestriction)null;
                    XmlSchemaSimpleType elementSchemaType = reader.SchemaInfo.SchemaElement.ElementSchemaType as XmlSchemaSimpleType;
                    if (elementSchemaType == null)
                        return (XmlSchemaSimpleTypeRestriction)null;
                    simpleTypeRestriction1 = elementSchemaType.Content as XmlSchemaSimpleTypeRestriction;
                    break;
                case XmlNodeType.Attribute:
                    if (reader.SchemaInfo.SchemaAttribute == null)
                        return (XmlSchemaSimpleTypeRestriction)null;
                    simpleTypeRestriction1 = reader.SchemaInfo.SchemaAttribute.AttributeSchemaType.Content as XmlSchemaSimpleTypeRestriction;
                    break;
                default:
                    return (XmlSchemaSimpleTypeRestriction)null;
            }
            return simpleTypeRestriction1;
        }

        /// <summary>
        /// Returns the value of each pattern facet; null when there is no restriction, an empty
        /// list when it has no patterns.
        /// </summary>
        protected static List<string> GetPattern(System.Xml.XmlReader reader)
        {
            XmlSchemaSimpleTypeRestriction restriction = ValidatoreXsd.GetRestriction(reader);
            if (restriction == null)
                return (List<string>)null;
            List<string> stringList = new List<string>();
            foreach (XmlSchemaObject xmlSchemaObject in restriction.Facets)
            {
                if (xmlSchemaObject is XmlSchemaPatternFacet)
                    stringList.Add(((XmlSchemaFacet)xmlSchemaObject).Value);
            }
            return stringList;
        }

        /// <summary>
        /// Parses each maxLength facet as an int, so a facet value above int.MaxValue throws
        /// OverflowException.
        /// </summary>
        protected static List<int> GetMaxLength(XmlReader reader)
        {
            XmlSchemaSimpleTypeRestriction restriction = ValidatoreXsd.GetRestriction(reader);
            if (restriction == null)
                return (List<int>)null;
            List<int> numList = new List<int>();
            foreach (XmlSchemaObject xmlSchemaObject in restriction.Facets)
            {
                if (xmlSchemaObject is XmlSchemaMaxLengthFacet)
                    numList.Add(int.Parse(((XmlSchemaFacet)xmlSchemaObject).Value));
            }
            return numList;
        }

        /// <summary>
        /// Gives the name of the node's XmlTypeCode, such as "String", or null when the reader has
        /// no schema type.
        /// </summary>
        protected static string GetXmlDataType(XmlReader reader)
        {
            if (reader.SchemaInfo.SchemaType == null)
                return (string)null;
            else
                return reader.SchemaInfo.SchemaType.TypeCode.ToString();
        }


        private enum StatoValidazione
        {
            Valido,
            ErroriBloccanti,
            ErroriNonBloccanti,
        }
    }
}
