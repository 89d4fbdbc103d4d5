/*
 * Checks user and password through DataInterface, copies the session data into Program's static
 * fields (user, id, roles, working date and year, praticantato durations), loads the user's
 * rights, then hides itself and shows frmMain. Closing frmMain also closes this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Maschera di accesso: controlla utente e password, imposta la data di sistema di lavoro e apre la
    /// finestra principale. Resta nascosta finché la finestra principale è aperta e chiude il programma
    /// quando questa si chiude.
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
            dataSistema.Value = DateTime.Today;
        }

        private void btnAccedi_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates both tests. A user name made only of spaces counts
            // as empty after Trim, while the password is checked untrimmed, so a password of
            // spaces passes.
            if (utente.Text.Trim().Equals(string.Empty) | password.Text.Equals(string.Empty))
            {
                MessageBox.Show("Inserire utente e password", "Accesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                utente.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Guid idutente;
                string userRoles;
                // On rejection only the password is cleared, so the user name stays for another
                // attempt.
                if (!new DataInterface().isValidAccess(utente.Text.Trim(), password.Text, out idutente, out userRoles))
                {
                    MessageBox.Show("Utente o password non validi", "Accesso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    password.Text = string.Empty;
                    password.Focus();
                    return;
                }
                Program.user = utente.Text.Trim();
                Program.idutente = idutente;
                Program.userRoles = userRoles;
                // .Date drops the time part, so the working date and the year derived from it
                // depend only on the chosen day.
                Program.dataSistemaAccesso = dataSistema.Value.Date;
                Program.annoAccesso = Program.dataSistemaAccesso.Year;
                // The returned row must hold both DurataPraticantato and ScadenzaRelazioni, or the
                // conversions below throw into the catch.
                DataRow durata = new DeterminaDurataPraticantato().DurataPraticantato(Program.dataSistemaAccesso);
                Program.DurataPraticantato = Convert.ToInt32(durata["DurataPraticantato"]);
                Program.ScadenzaRelazioni = Convert.ToInt32(durata["ScadenzaRelazioni"]);
                // Diritti dell'utente per funzione, letti da LevelSecurityUser
                new SetLevelSecurityUserbyFunction(Program.idutente);

                // The close handler is attached before Show so that this hidden form closes
                // together with the main window.
                Program.Global_MdiForm = new frmMain();
                Program.Global_MdiForm.FormClosed += new FormClosedEventHandler(Global_MdiForm_FormClosed);
                this.Hide();
                Program.Global_MdiForm.Show();
            }
            catch (Exception ex)
            {
                // Any failure leaves this form visible, but Program fields already assigned above
                // keep their new values.
                MessageBox.Show(ex.Message, "Accesso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Global_MdiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
