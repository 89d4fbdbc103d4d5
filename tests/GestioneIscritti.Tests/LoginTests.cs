/*
 * Drives the login form as a user would and checks the session it leaves behind. Messaggi fills
 * the form's text boxes and calls its private click handler through reflection. Meanwhile a
 * Windows Forms timer closes each message box that appears and records its text. Both tests clear
 * Program.Global_MdiForm first, because the assertions on it read static state that an earlier
 * login may already have set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// Chiude i MessageBox che il codice apre durante l'azione e ne restituisce i testi.
    /// </summary>
    static class Messaggi
    {
        public static List<string> Durante(Action azione)
        {
            // A null answer closes each box without setting a result.
            return Durante(azione, null);
        }

        /// <summary>Come sopra, dando a ogni messaggio la risposta che la funzione sceglie dal testo.</summary>
        public static List<string> Durante(Action azione, Func<string, DialogResult> risposta)
        {
            var testi = new List<string>();
            // A Windows Forms timer ticks through the message loop, and a modal MessageBox runs
            // its own loop, so the tick fires while the box still blocks the action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Takes the private text field where the box's type has one, otherwise the
                        // window caption.
                        var campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        testi.Add(campo == null ? f.Text : (string)campo.GetValue(f));
                        if (risposta != null) f.DialogResult = risposta(testi[testi.Count - 1]);
                        f.Close();
                        // One box is handled per tick; a second box is closed on a later tick, 100
                        // ms on.
                        break;
                    }
            };
            timer.Start();
            // Stopped in finally, so a failing action leaves no timer closing the windows of later
            // tests.
            try { azione(); } finally { timer.Stop(); timer.Dispose(); }
            return testi;
        }

        /// <summary>Accesso come lo fa l'utente: campi della maschera e pulsante Accedi.</summary>
        public static frmLogin Accedi(string utente, string password, out List<string> testi)
        {
            var login = new frmLogin();
            login.Controls["utente"].Text = utente;
            login.Controls["password"].Text = password;
            // The handler is private, so it is invoked directly with the button as sender, as a
            // click would call it.
            var accedi = typeof(frmLogin).GetMethod("btnAccedi_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            testi = Durante(() => accedi.Invoke(login, new object[] { login.Controls["btnAccedi"], EventArgs.Empty }));
            return login;
        }
    }

    public class LoginTests
    {
        [Fact]
        public void AmministratoreEntraEApreLaFinestraPrincipale()
        {
            Program.Global_MdiForm = null;
            List<string> testi;
            var login = Messaggi.Accedi("admin", "admin", out testi);

            Assert.Empty(testi);
            Assert.Equal("admin", Program.user);
            Assert.Equal("administrator", Program.userRoles);
            Assert.NotEqual(Guid.Empty, Program.idutente);
            Assert.Equal(DateTime.Today, Program.dataSistemaAccesso);
            Assert.Equal(DateTime.Today.Year, Program.annoAccesso);
            Assert.True(Program.DurataPraticantato > 0);
            Assert.NotNull(Program.Global_MdiForm);
            Assert.True(Program.Global_MdiForm.Visible);
            Assert.False(login.Visible);

            Program.Global_MdiForm.Close();
            // Closing the main window also disposed the hidden login form.
            Assert.True(login.IsDisposed);
        }

        [Theory]
        [InlineData("admin", "sbagliata", "Utente o password non validi")]
        [InlineData("admin", "", "Inserire utente e password")]
        public void PasswordErrataOVuotaDaUnMessaggioERestaSullAccesso(string utente, string password, string messaggio)
        {
            Program.Global_MdiForm = null;
            List<string> testi;
            var login = Messaggi.Accedi(utente, password, out testi);

            Assert.Equal(new[] { messaggio }, testi);
            Assert.Null(Program.Global_MdiForm);
            Assert.False(login.IsDisposed);
        }
    }
}
