using System;
using System.Windows.Forms;

namespace Additional_Font
{
    static class Program
    {
        // The label designer opens the form with its data folder; this start takes that folder
        // as its one argument.
        [STAThread]
        static void Main(string[] args)
        {


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Additional_Font(args[0]));
        }



    }
}
