/*
 * Validates the submitter data in a declaration's Anagrafica element and checks that its model
 * section is present. The submitter check records each finding through Utility.AggiungiErrore
 * under the declaration key. It raises the caller's status, passed by reference, and sets this
 * instance's blocking or non-blocking flag. A blocking finding sets ErroriBloccanti outright,
 * while a warning moves the status to ErroriNonBloccanti only when it is not already blocking. The
 * model check only returns a boolean and records nothing.
 */
using System.Xml.Linq;
using System.Xml.XPath;
using System;


namespace ValidazioneDichiarazioneResponsabilita
{
	internal partial class ValidatoreSemantico
	{
		#region Semanticità
		
		#region Dati soggetto
			private void controllaSoggettoPresentazione(XElement dichiarazione, string chiaveDichiarazione, ref Utility.StatoValidazione statoValidazione)
			{
				// An empty tax code, name, surname or submitter type gives error A49, but the
				// method does not return, so the tax-code and type checks below still run on the
				// same data.
				if (dichiarazione.Element("Anagrafica").Element("PresentataDa").Value == string.Empty || dichiarazione.Element("Anagrafica").Element("NomeSoggPresentazione").Value == string.Empty || dichiarazione.Element("Anagrafica").Element("CognomeSoggPresentazione").Value == string.Empty || dichiarazione.Element("Anagrafica").Element("NomeSoggPresentazione").Value == string.Empty || dichiarazione.Element("Anagrafica").Element("TipoSoggPresentazione").Value == string.Empty)
				{
					Utility.AggiungiErrore(chiaveDichiarazione, "A49 | Dati del soggetto della presentazione mancanti od incompleti");
					statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
					this.flagPresenzaErroriBloccanti = true;
				}
				string erroreCf = string.Empty;
				// Both dates start at the default DateTime value and are passed by reference so
				// the call can set them; only the second element is read afterwards.
				DateTime[] periodo = {new DateTime(), new DateTime()};
				string sesso = "M";
				Verificatore.DataNascitaSessoDaCodiceFiscale(dichiarazione.Element("Anagrafica").Element("PresentataDa").Value.Trim(), ref periodo, ref sesso);
				// The birth date derived from the tax code is passed as yyyyMMdd, taking the end
				// of the returned period and zero-padding month and day to two digits; for example
				// 1980-3-7 becomes "19800307". A mismatch only adds a warning, which does not
				// lower a blocking status already set.
				if (Verificatore.CodiceFiscaleCongruo(dichiarazione.Element("Anagrafica").Element("PresentataDa").Value.Trim(), dichiarazione.Element("Anagrafica").Element("CognomeSoggPresentazione").Value.Trim(), dichiarazione.Element("Anagrafica").Element("NomeSoggPresentazione").Value.Trim(), periodo[1].Year + ("00" + periodo[1].Month).Substring(("00" + periodo[1].Month).Length - 2, 2) + ("00" + periodo[1].Day).Substring(("00" + periodo[1].Day).Length - 2, 2), "P", ref erroreCf) == false)
				{
					// The text placed in erroreCf by the congruence check is reported with a
					// "Warning - " prefix.
					Utility.AggiungiErrore(chiaveDichiarazione, "Warning - " + erroreCf);
					if (statoValidazione != Utility.StatoValidazione.ErroriBloccanti)
						statoValidazione = Utility.StatoValidazione.ErroriNonBloccanti;
					this.flagPresenzaErroriNonBloccanti = true;
				}
				#region TipoSoggPresentazione
				// The type code is compared after upper-casing, so "a" and "A" take the same
				// branch; any code other than A or T gets no further check.
				if (!string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("TipoSoggPresentazione").Value))
				{
					if (dichiarazione.Element("Anagrafica").Element("TipoSoggPresentazione").Value.ToUpper() == "A")
					{
						// For type A, a description is required: a missing DsTipoSoggPresentazione
						// element and an empty one both give A49.
						if (dichiarazione.Element("Anagrafica").Element("DsTipoSoggPresentazione") != null)
						{
							if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DsTipoSoggPresentazione").Value))
							{
								Utility.AggiungiErrore(chiaveDichiarazione, "A49 | Dati del soggetto della presentazione mancanti od incompleti");
								statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
								this.flagPresenzaErroriBloccanti = true;
							}
						}
						else
						{
							Utility.AggiungiErrore(chiaveDichiarazione, "A49 | Dati del soggetto della presentazione mancanti od incompleti");
							statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
							this.flagPresenzaErroriBloccanti = true;
						}
					}
					else if (dichiarazione.Element("Anagrafica").Element("TipoSoggPresentazione").Value.ToUpper() == "T")
					{
						//controllo di congruenza
						if (dichiarazione.Element("Anagrafica").Element("NomeSoggPresentazione").Value.ToUpper() != dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome").Value.ToUpper() || dichiarazione.Element("Anagrafica").Element("CognomeSoggPresentazione").Value.ToUpper() != dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome").Value.ToUpper() || dichiarazione.Element("Anagrafica").Element("PresentataDa").Value.ToUpper() != dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato").Value.ToUpper())
						{
							// For type T, the submitter must be the holder: name, surname and tax
							// code must equal the DatiAnagrafici_Tit values, ignoring case but not
							// surrounding spaces, or error A50 is recorded.
							Utility.AggiungiErrore(chiaveDichiarazione, "A50 | Incongruenza fra dati anagrafici del titolare e dati del soggetto della presentazione");
							statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
							this.flagPresenzaErroriBloccanti = true;
						}
					}
				}
				#endregion
			}
		#endregion
			
		/// <summary>
		/// Controlla che i dati del modello siano presenti.
		/// </summary>
		private bool controlloPresenzaNodiModello(XElement dichiarazione)
		{
			// When FlagCertMedico is exactly "1", the declaration passes without any Modello
			// element.
			if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1") return true;
            if (dichiarazione.Element("Modello") == null)
                return false;
            // Otherwise Modello must exist and hold at least one of ACC_AS_PS, ICRIC or ICLAV.
            if (dichiarazione.Element("Modello").Element("ACC_AS_PS") == null && dichiarazione.Element("Modello").Element("ICRIC") == null && dichiarazione.Element("Modello").Element("ICLAV") == null)
				return false;
			return true;
		}
	}
	#endregion
}
