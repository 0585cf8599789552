/*
 * Turns XML elements that hold a start and end date into Periodo values for the semantic
 * validator. Each method reads one pair of child elements from the given element and parses both
 * with the shared format under the invariant culture. It then passes them to the Periodo
 * constructor as start, then end. The methods keep no state, so they can be called in any order.
 */
using System;
using System.Xml.Linq;
using System.Globalization;
using static ValidazioneDichiarazioneResponsabilita.Utility;

namespace ValidazioneDichiarazioneResponsabilita
{
    partial class ValidatoreSemantico        
    {
		private sealed partial class PeriodReader
		{
			/// <summary>
			/// Four-digit year, two-digit month and two-digit day, with no separators. Parsed
			/// values carry a time of midnight, and ParseExact throws a FormatException for any
			/// other length or layout.
			/// </summary>
			private const string dateFormat = "yyyyMMdd";
			/// <summary>
			/// Both child elements are required. If either is absent, Element returns null and
			/// reading Value throws before any Periodo is built.
			/// </summary>
			public Periodo ReadIclavPeriod(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)); }
			/// <summary>
			/// The numbered variants below read the same start and end elements, with the same
			/// parsing, as this method.
			/// </summary>
			public Periodo ReadIcricPeriod(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadIcricPeriod2(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)); }
			/// <summary>
			/// If the end element is missing, the end becomes DateTime.Now with its time of day, so
			/// the period closes at the moment of the call. The start element is still required.
			/// </summary>
			public Periodo ReadOpenIcricPeriod(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), p.Element("DataFine_ICRIC") != null ? DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) : DateTime.Now); }
			public Periodo ReadOpenIcricPeriod2(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), p.Element("DataFine_ICRIC") != null ? DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) : DateTime.Now); }
			public Periodo ReadIcricPeriod3(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadIcricPeriod4(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadIcricPeriod5(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)); }
			/// <summary>
			/// A missing end is filled by formatting today as eight digits and parsing it back.
			/// This drops the time, so the end is today at midnight, unlike ReadOpenIcricPeriod.
			/// </summary>
			public Periodo ReadOpenIcricPeriodByDay(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ICRIC") != null ? p.Element("DataFine_ICRIC").Value : DateTime.Now.ToString(dateFormat), dateFormat, CultureInfo.InvariantCulture)); }
			/// <summary>
			/// Same pattern as ReadIclavPeriod over the ACC_AS_PS element pair, and both elements
			/// must be present.
			/// </summary>
			public Periodo ReadAccAsPsPeriod(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadAccAsPsPeriod2(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadAccAsPsPeriod3(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)); }
			public Periodo ReadAccAsPsPeriod4(XElement p) { return new Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)); }
		}
    }
}
