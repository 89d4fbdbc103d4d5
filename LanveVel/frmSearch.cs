/*
 * Builds a search dialog with one label and one text box per field, stacked in a scrolling panel.
 * Each box keeps its field in Tag, and typing writes the text back into that field's Value, then
 * raises TextChanged with the whole list. The list is held by reference, so the caller's field
 * objects hold the current filter values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LanveVel
{
    /// <summary>
    /// Campo filtrabile della griglia: colonna, etichetta mostrata, tipo e valore digitato.
    /// </summary>
    public class field
    {
        public string Field;
        public string FriendlyName;
        public Type Type;
        /// <summary>
        /// Starts empty, and any existing value is shown in the box when the form is built.
        /// </summary>
        public string Value = "";
    }

    public delegate void SearchContextChangedHandler(List<field> fields);

    /// <summary>
    /// Maschera di ricerca di frmGrid: una casella per campo; a ogni modifica il chiamante riceve
    /// l'elenco dei campi con i valori digitati e filtra la griglia.
    /// </summary>
    public partial class frmSearch : Form
    {
        private List<field> _fields;

        /// <summary>
        /// Hides Control.TextChanged, so subscribers get the field list rather than the form's own
        /// text events.
        /// </summary>
        public new event SearchContextChangedHandler TextChanged;

        public frmSearch(List<field> fields)
        {
            InitializeComponent();
            _fields = fields;
            // Rows step 28 pixels: y = 10, 38, 66; labels sit 3 lower to line up with the boxes.
            int top = 10;
            foreach (field fld in _fields)
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
                lbl.Location = new Point(10, top + 3);
                lbl.Text = fld.FriendlyName;
                TextBox txt = new TextBox();
                txt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular);
                txt.Location = new Point(200, top);
                txt.Size = new Size(200, 21);
                txt.Name = fld.Field;
                txt.Tag = fld;
                // Text is set before the handler is attached, so the initial value raises no
                // event.
                txt.Text = fld.Value;
                txt.TextChanged += new EventHandler(campo_TextChanged);
                panelCampi.Controls.Add(lbl);
                panelCampi.Controls.Add(txt);
                top += 28;
            }
        }

        private void campo_TextChanged(object sender, EventArgs e)
        {
            ((field)((TextBox)sender).Tag).Value = ((TextBox)sender).Text;
            if (TextChanged != null) TextChanged(_fields);
        }

        private void btnAnnullaFiltro_Click(object sender, EventArgs e)
        {
            // Each cleared box fires campo_TextChanged if its text changed, resetting that field's
            // Value and notifying once per box.
            foreach (Control c in panelCampi.Controls)
                if (c is TextBox) c.Text = "";
        }
    }
}
