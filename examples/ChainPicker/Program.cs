using System;
using System.Windows.Forms;
using Global;
using Modul_Flyerkette;

// Does the caller's part of the chain picker: shows the dialog and prints what the pick set.
static class Program
{
    [STAThread]
    static void Main()
    {
        if (new ChainDatabase().ShowDialog() == DialogResult.OK)
        {
            Console.WriteLine("Chain: " + GlobalClass.K_Name);
            Console.WriteLine("ke={0} jn={1} kd={2} ks={3} jw={4} jk={5}", Module1.ke, Module1.jn, Module1.kd, Module1.ks, Module1.jw, Module1.jk);
        }
        else
        {
            Console.WriteLine("No chain picked.");
        }
    }
}
