/*
 * Shows one centered window whose label fills the client area, with an exit button layered on top;
 * Main runs it on an STA thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class EldeNor : Form
{
    public EldeNor()
    {
        this.Text = "EldeNor";
        this.Size = new Size(500, 300);
        this.StartPosition = FormStartPosition.CenterScreen;

        Label label = new Label();
        label.Text = "Este es un programa de prueba de Cynelor Soluciones del Programa Cliente";
        label.AutoSize = false;
        label.TextAlign = ContentAlignment.MiddleCenter;
        // Fill docking makes the label cover the whole window, so the button has to sit above it.
        label.Dock = DockStyle.Fill;

        this.Controls.Add(label);

        Button btnSalir = new Button();
        btnSalir.Text = "Salir";
        btnSalir.Location = new Point(200, 200);
        btnSalir.Size = new Size(100, 30);
        // Application.Exit stops the whole message loop, not only this form.
        btnSalir.Click += (sender, e) => Application.Exit();

        this.Controls.Add(btnSalir);
        // A later-added control starts behind the docked label, so without this the button would
        // be hidden.
        btnSalir.BringToFront();
    }

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new EldeNor());
    }
}
