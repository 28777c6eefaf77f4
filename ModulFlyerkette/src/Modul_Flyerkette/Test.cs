/*
 * An empty 300 by 300 form titled Test with no controls, which creates a component container when
 * it is constructed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Modul_Flyerkette
{
    public class Test : Form
    {
        private Container components;

        public Test()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            Size = new Size(300, 300);
            Text = "Test";
            Padding = new Padding(0);
            AutoScaleMode = AutoScaleMode.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed first, and the finally block releases the base form
                // even if that throws; with disposing false, only the base form is released.
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
