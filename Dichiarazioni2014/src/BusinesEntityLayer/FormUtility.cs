using System;
using Dichiarazioni2014.BusinesLogicLayer;
using System.Windows.Forms;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Fits declaration child forms to their MDI parent, and the panels in their tab pages to the
    /// tab control.
    /// </summary>
    public class FormUtility
    {
        /// <summary>
        /// Percentuale di altezza del form dich.
        /// </summary>
        private const Int32 percAltezzaFormDich = 75;

        /// <summary>
        /// Percentuale di larghezza del form dich.
        /// </summary>
        private const Int32 percLarghezzaFormDich = 95;

        /// <summary>
        /// Percentuale di larghezza del panel nel tab page.
        /// </summary>
        private const Int32 percLarghezzaPanelInTabPages = 90;
        /// <summary>
        /// Percentuale del childform rispetto al MDI.
        /// </summary>
        private const Int32 percAltezzaChildForm = 95;

        /// <summary>
        /// Percentuale totale.
        /// </summary>
        private const Int32 percTot = 100;

        /// <summary>
        /// Ridimensiona il form delle dichiarazioni e imposta le sue proprietà interne.
        /// </summary>
        /// <param name="f">Form delle dichiarazioni.</param>
        public static void SizeAndSetFormControls(Form f)
        {
            // Any failure is swallowed, such as a form without MdiParent or without
            // tabControlDich, leaving the sizing done up to that point.
            try
            {
                if (isDichForm(f.Name.ToUpper()))
                {

                    f.Width = f.MdiParent.Width;
                    // Integer percentages truncate: a parent 801 high gives a form 760 high, then
                    // a tab control 570 high.
                    f.Height = (f.MdiParent.Height * percAltezzaChildForm) / percTot;

                    Panel panIntestazione = (Panel)f.Controls["panIntestazione"];
                    TabControl tabCtrl = (TabControl)f.Controls["tabControlDich"];
                    Panel panComandi = (Panel)f.Controls["panComandi"];

                    tabCtrl.Height = (f.Height * percAltezzaFormDich) / percTot;
                    tabCtrl.Width = (f.Width * percLarghezzaFormDich) / percTot;

                    // Runs after the tab width is set, because panel widths are taken from it: a
                    // tab 950 wide gives panels 855 wide.
                    setPanelInsideTabPages(tabCtrl);

                }
            }
            catch (Exception)
            {
           
            }
        }

        /// <summary>
        /// Controlla se un form è un form dichiarazione.
        /// </summary>
        /// <param name="formName">Nome del form.</param>
        /// <returns>Ritorna true se il parametro è quello del form di una dichiarazione.</returns>
        private static bool isDichForm(string formName)
        {
            // True when the name holds DICHIARAZIONE and any of ICLAV, ICRIC or ACCASPS. The
            // caller upper-cases the name.
            if (formName.Contains("DICHIARAZIONE"))
                return !(!formName.Contains("ICLAV") && !formName.Contains("ICRIC") && !formName.Contains("ACCASPS")) || formName.Contains("ICLAV");
            return false;
        }

        /// <summary>
        /// Imposta le misure del panel nel tabpages di una tabcontrol.
        /// </summary>
        /// <param name="tabCtrl">TabControl da elaborare.</param>
        private static void setPanelInsideTabPages(TabControl tabCtrl)
        {

            foreach (TabPage tp in tabCtrl.TabPages)
            {
                foreach (Control c in tp.Controls)
                {
                    // Exact type match: only direct Panel children are resized, not subclasses of
                    // Panel.
                    if (c.GetType() == typeof(Panel))
                    {
                        c.Width = (tabCtrl.Width * percLarghezzaPanelInTabPages) / percTot;
                        ((Panel)c).AutoScroll = true;
                    }
                }

            }
        }
    }
}
