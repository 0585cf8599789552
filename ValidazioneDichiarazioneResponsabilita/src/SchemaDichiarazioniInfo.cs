/*
 * Reads schema metadata for the node that a schema-validating XmlReader is positioned on, through
 * its SchemaInfo. GetClrType, GetTypedData and GetXmlDataType look at the node's datatype.
 * GetAnnotations gathers annotation items from the element or attribute declaration and then from
 * its type, and the appinfo and documentation readers filter that collection. GetRestriction finds
 * the simple-type restriction whose facets feed the pattern and maxLength readers. Annotation and
 * facet lookups work only when the reader sits on an end element or an attribute; null means
 * nothing was found, while an empty list means the source exists but holds no matching item.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;

namespace ValidazioneDichiarazioneResponsabilita
{
    class SchemaDichiarazioniInfo
    {
        /// <summary>
        /// Datatype is null for complex types without simple content, which return null here; for
        /// xs:int the result is System.Int32.
        /// </summary>
        public static System.Type GetClrType (XmlReader reader) 

        {
            if ((reader.SchemaInfo.SchemaType == null) ||
                (reader.SchemaInfo.SchemaType.Datatype == null))
                return null;
            else
                return reader.SchemaInfo.SchemaType.Datatype.ValueType;
        }

        /// <summary>
        /// Returns null when the node has no schema type or its type is not simple, otherwise converts
        /// the data to the requested CLR type through the schema datatype.
        /// </summary>
        public static System.Object GetTypedData (XmlReader reader, System.Object data, System.Type dataType) 

        {
            if ((reader.SchemaInfo.SchemaType == null) ||
                (reader.SchemaInfo.SchemaType.Datatype == null))
                return null;
            else
                return reader.SchemaInfo.SchemaType.Datatype.ChangeType(data, dataType);
        }

        public static List<string> GetAppInfo(XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = GetAnnotations(reader);


            if (annotations == null)
                return null;

            List <string> returnList = new List<string>();

            // Each appinfo item adds the inner text of every top-level markup node, so an appinfo
            // holding an element and a text node yields two entries.
            foreach (XmlSchemaObject xso in annotations)

                if (xso is XmlSchemaAppInfo)
                    foreach (XmlNode xn in ((XmlSchemaAppInfo)xso).Markup)
                      returnList.Add(xn.InnerText);

            return returnList;
        }

        /// <summary>
        /// Uses the same collection as GetAppInfo but keeps only the first entry, which depends on
        /// the order combine built: declaration annotations come before type annotations.
        /// </summary>
        public static string GetAppInfoErrore(XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = GetAnnotations(reader);


            if (annotations == null)
                return null;

            List<string> returnList = new List<string>();

            foreach (XmlSchemaObject xso in annotations)

                if (xso is XmlSchemaAppInfo)
                    foreach (XmlNode xn in ((XmlSchemaAppInfo)xso).Markup)
                        returnList.Add(xn.InnerText.ToString());
            if (returnList.Count > 0) return returnList.First();
            else return null;
        }

        public static List<string> GetDocumentation(XmlReader reader)
        {
            XmlSchemaObjectCollection annotations = GetAnnotations(reader);

           
            if (annotations == null)
                return null;

            List<string> returnList = new List<string>();

            foreach (XmlSchemaObject xso in annotations)
            
                if (xso is XmlSchemaDocumentation)
                foreach(XmlNode xn in ((XmlSchemaDocumentation)xso).Markup)
                    returnList.Add(xn.InnerText);
            
                    // Entries keep the same order, declaration first and then type; documentation
                    // items are skipped by the appinfo readers and appinfo items are skipped here.
                    return returnList;
        }

        public static XmlSchemaObjectCollection GetAnnotations (XmlReader reader) 

        {
            XmlSchemaObjectCollection annotations = null;

            // Only these two node types are handled; on a start tag or on text the method returns
            // null without reading SchemaInfo.
            switch (reader.NodeType) 
            {
              case XmlNodeType.EndElement: 
                if (reader.SchemaInfo.SchemaElement == null)
                  return annotations;
                // The declaration's annotations are added before its type's, and a missing type
                // stops after the declaration's items.
                combine(ref annotations, reader.SchemaInfo.SchemaElement.Annotation);
                if (reader.SchemaInfo.SchemaElement.ElementSchemaType == null)
                  return annotations;
                combine(ref annotations, reader.SchemaInfo.SchemaElement.ElementSchemaType.Annotation);
                break;
              case XmlNodeType.Attribute: 
                if (reader.SchemaInfo.SchemaAttribute == null)
                  return annotations;
                combine (ref annotations, reader.SchemaInfo.SchemaAttribute.Annotation);
                if (reader.SchemaInfo.SchemaAttribute.AttributeSchemaType == null)
                  return annotations;
                combine(ref annotations, reader.SchemaInfo.SchemaAttribute.AttributeSchemaType.Annotation);
                break;
              default: 
                return null;
            }
            return annotations;
        }

        /// <summary>
        /// The collection is created only when an annotation is present, so null from
        /// GetAnnotations means there was no annotation at all, while an annotation with no items
        /// gives an empty collection.
        /// </summary>
        public static void combine(ref XmlSchemaObjectCollection collection, XmlSchemaAnnotation annotations)

        {
            if (annotations == null)
                return;
            if (collection == null)
                collection = new XmlSchemaObjectCollection();
            foreach (XmlSchemaObject xso in annotations.Items)
                collection.Add(xso);
        }

        public static XmlSchemaSimpleTypeRestriction GetRestriction(XmlReader reader)

        {
            XmlSchemaSimpleTypeRestriction restriction;

            switch (reader.NodeType) 
            {
              case XmlNodeType.EndElement: 
                if (reader.SchemaInfo.SchemaElement == null)
                  return null;
                // A complex or absent type yields null, because only a simple type can carry a
                // restriction.
                XmlSchemaSimpleType schemaElementSchemaType = reader.SchemaInfo.SchemaElement.ElementSchemaType as XmlSchemaSimpleType;
                if (schemaElementSchemaType == null)
                  return null;
                // The as-cast gives null for list or union types, so callers get no facets for
                // them.
                restriction = schemaElementSchemaType.Content as XmlSchemaSimpleTypeRestriction;
                break;
              case XmlNodeType.Attribute: 
                if (reader.SchemaInfo.SchemaAttribute == null)
                  return null;
                restriction = reader.SchemaInfo.SchemaAttribute.AttributeSchemaType.Content as XmlSchemaSimpleTypeRestriction;
                break;
              default: 
                return null;
            }
            return restriction;
        }

        public static List<string> GetPattern(XmlReader reader)

        {
            XmlSchemaSimpleTypeRestriction restriction = GetRestriction(reader);
            if (restriction == null)
                return null;
            List<string> returnList = new List<string>();

            // Only pattern facets are kept, and each pattern on one restriction adds its own
            // entry.
            foreach (XmlSchemaObject xso in restriction.Facets)
                if (xso is XmlSchemaPatternFacet)
                    returnList.Add(((XmlSchemaFacet)xso).Value);

            return returnList;
        }

        public static List<int> GetMaxLength(XmlReader reader)

        {
            XmlSchemaSimpleTypeRestriction restriction = GetRestriction(reader);
            if (restriction == null)
                return null;
            List<int> returnList = new List<int>();

            foreach (XmlSchemaObject xso in restriction.Facets)
                if (xso is XmlSchemaMaxLengthFacet)
                    returnList.Add(Int32.Parse(((XmlSchemaFacet)xso).Value));

            return returnList;
        }

        public static string GetXmlDataType(XmlReader reader)

        {
            if (reader.SchemaInfo.SchemaType == null)
                return null;
            // TypeCode names the built-in type, so xs:string gives "String".
            return reader.SchemaInfo.SchemaType.TypeCode.ToString();
        }

    }
}
