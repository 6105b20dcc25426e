/*
 * Tests the EldeNor form's layout on creation, and that clicking its only button from an
 * Application.Idle handler ends the message loop started by Main.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class EldeNorTests
{
    [Fact]
    public void StartShowsCentredWindowWithSalirOnTop()
    {
        using (EldeNor form = new EldeNor())
        {
            Assert.Equal("EldeNor", form.Text);
            Assert.Equal(new Size(500, 300), form.Size);
            Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
            Button btnSalir = form.Controls.OfType<Button>().Single();
            Assert.Equal("Salir", btnSalir.Text);
            // Child index 0 is the front of the z-order, so the button is drawn over the
            // fill-docked label.
            Assert.Equal(0, form.Controls.GetChildIndex(btnSalir));
            Assert.Equal(DockStyle.Fill, form.Controls.OfType<Label>().Single().Dock);
        }
    }

    [Fact]
    public void SalirEndsApplicationRun()
    {
        EventHandler click = (sender, e) =>
        {
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Controls.OfType<Button>().Single().PerformClick();
        };
        // Idle fires only once Main's message loop is running, so the click happens after the form
        // opens.
        Application.Idle += click;
        try { typeof(EldeNor).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
        finally { Application.Idle -= click; }
        Assert.Empty(Application.OpenForms);
    }
}
