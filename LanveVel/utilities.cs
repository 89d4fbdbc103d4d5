/*
 * Helpers around an MDI parent form: a fixed list of table names, lookup and closing of its child
 * forms, and equal sizing of grid columns. Child forms are found by comparing a name string with
 * each child's runtime type name, so lookups by form succeed only for forms whose Name equals
 * their class name, as FrmTabellaJ's designer sets it.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace LanveVel
{
    class Utilities
    {
        private SqlConnection _conn;
        private Form _mdiForm = null;

        /// <summary>
        /// A null parent leaves _mdiForm null, and the child-form methods then throw
        /// NullReferenceException when called.
        /// </summary>
        public Utilities(Form parentform)
        {
            if (parentform != null)
                _mdiForm = parentform;
        }

        public List<string> elencoTabelleDB()
        {
            // A new list is built on each call, so a caller changing it affects no other caller.
            List<string> _listTabelle = new List<string>
            {
                    "Parametri Contribuzione",
                    "Parametri Bollo",
                    "Parametri Rateizzazione Praticanti",
                    "Parametri Durata Praticantato",
                    "Parametri controllo Professionista",
                    "Parametri Spese Revoca Sospensioni",
                    "Parametri avvisi scadenza sospensioni",
                    "Causali Versamenti",
                    "Forme di Riscossione/Pagamento",
                    "Tipologia Dipendenze/Cumuli",
                    "Tipologia Attività",
                    "Tipologia Indirizzi",
                    "Codifica Posizioni Giuridiche",
                    "Tipologia Professionista",
                    "Parametri ex 818",
                    "Motivazione Esoneri",
                    "Motivazioni Variazioni P.G.",
                    "Motivo Ritiro Medaglie",
                    "Motivazioni Sospensione Praticante",
                    "Motivo Irregolarità Domanda Esami",
                    "Codifica Istituti Esami Praticanti",
                    "Posizioni Esami Praticanti",
                    "Motivazioni Sgravi/Discarichi",
                    "Esito Sgravio/Discarico",
                    "Motivazione Sanzioni",
                    "Tributi Esattoriali",
                    "Collegi",
                    "Modelli Word",
                    "Codici Catastali"
            };

            return _listTabelle;
        }
        public bool formExistInParent(Form f)
        {
            // Compares the Name property of f with each child's type name, exactly and with case,
            // unlike closeForm and closeGridForm.
            foreach (Form fchild in _mdiForm.MdiChildren)
                if (f.Name == fchild.GetType().Name)
                    return true;

            return false;
        }
        public void closeAllDisplayedForms()
        {
            foreach (Form f_child in _mdiForm.MdiChildren)
            {
                f_child.Close();
            }
        }
        public void closeGridForm()
        {
            foreach (Form f_child in _mdiForm.MdiChildren)
            {
                // Compared without case, so every open frmGrid child is closed, not only the first
                // one found.
                if (f_child.GetType().Name.ToLower() == "frmgrid")
                {
                    f_child.Close();
                }
            }
        }
        public void closeForm(string _nameForm)
        {
            foreach (Form f_child in _mdiForm.MdiChildren)
            {
                if (f_child.GetType().Name.ToLower() == _nameForm.ToLower())
                    f_child.Close();
            }
        }
        public void closeActiveForm()
        {

            if(_mdiForm.ActiveMdiChild!=null)
 
                _mdiForm.ActiveMdiChild.Close();
            else 
                MessageBox.Show("Nessuna finestra attiva!","ATTENZIONE");
        }
        public Form getFormObject(Form f)
        {
            foreach (Form childForm in _mdiForm.MdiChildren)
            {
                // Returns the first matching child, or null when no child matches.
                if (f.Name == childForm.GetType().Name)
                {
                        return childForm;
                }
            }
            return null;
        }
        public void setGrid(DataGridView dgv)
        {
            // Each column gets an equal share of the grid width less one pixel, using integer
            // division: a width of 400 and 3 columns gives 133 - 1 = 132. With no columns the loop
            // body never runs, so no division by zero occurs.
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                dgv.Columns[i].Width =(int) Convert.ToInt16((dgv.Width / dgv.ColumnCount) - 1);
            }
        }
    }
}
