using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace LanveVel
{
    /// <summary>
    /// Stampa di una griglia: titolo, intestazioni e righe delle colonne visibili, con le larghezze
    /// ridotte in proporzione alla pagina e le righe che proseguono nelle pagine successive.
    /// </summary>
    public static class PrintDGV
    {
        private static DataGridView _dgv;
        private static string _titolo;
        private static int _riga;

        public static void Print_DataGridView(DataGridView dgv, string titolo)
        {
            _dgv = dgv;
            _titolo = titolo;
            PrintDocument printDoc = new PrintDocument();
            printDoc.DocumentName = titolo;
            printDoc.DefaultPageSettings.Landscape = true;
            printDoc.BeginPrint += delegate { _riga = 0; };
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            PrintPreviewDialog anteprima = new PrintPreviewDialog();
            anteprima.Document = printDoc;
            // Mono: il pulsante di stampa dell'anteprima (il primo della sua ToolBar) non stampa, la stampa parte qui
            // con il PrintController della stampante (l'anteprima lascia al documento il suo)
            foreach (ToolBar barra in anteprima.Controls.OfType<ToolBar>())
                barra.ButtonClick += delegate(object s, ToolBarButtonClickEventArgs e)
                {
                    if (e.Button != barra.Buttons[0]) return;
                    printDoc.PrintController = new StandardPrintController();
                    printDoc.Print();
                };
            anteprima.ShowDialog();
        }

        private static void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            // Mono scrive il testo nelle unità del dispositivo qualunque sia la PageUnit: sulla stampante (punti) le righe
            // non entravano nelle celle, la pagina stampata si disegna in punti (i margini sono in centesimi di pollice)
            if (!((PrintDocument)sender).PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                area = new Rectangle(area.X * 72 / 100, area.Y * 72 / 100, area.Width * 72 / 100, area.Height * 72 / 100);
            }
            Font carattere = new Font("Microsoft Sans Serif", 8F);
            Font grassetto = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            float altezza = carattere.GetHeight(e.Graphics) + 4;
            float totale = 0;
            foreach (DataGridViewColumn col in _dgv.Columns) if (col.Visible) totale += col.Width;
            float scala = totale > area.Width ? area.Width / totale : 1;

            float y = area.Top;
            e.Graphics.DrawString(_titolo, new Font("Microsoft Sans Serif", 11F, FontStyle.Bold), Brushes.Black, area.Left, y);
            y += 2 * altezza;
            float x = area.Left;
            foreach (DataGridViewColumn col in _dgv.Columns)
            {
                if (!col.Visible) continue;
                RectangleF cella = new RectangleF(x, y, col.Width * scala, altezza);
                e.Graphics.FillRectangle(Brushes.LightGray, cella);
                e.Graphics.DrawString(col.HeaderText, grassetto, Brushes.Black, cella);
                x += col.Width * scala;
            }
            y += altezza;
            while (_riga < _dgv.Rows.Count)
            {
                if (y + altezza > area.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                x = area.Left;
                foreach (DataGridViewColumn col in _dgv.Columns)
                {
                    if (!col.Visible) continue;
                    RectangleF cella = new RectangleF(x, y, col.Width * scala, altezza);
                    e.Graphics.DrawString(Convert.ToString(_dgv.Rows[_riga].Cells[col.Index].FormattedValue), carattere, Brushes.Black, cella);
                    x += col.Width * scala;
                }
                e.Graphics.DrawLine(Pens.Gray, area.Left, y + altezza, x, y + altezza);
                y += altezza;
                _riga++;
            }
            e.HasMorePages = false;
        }
    }
}
