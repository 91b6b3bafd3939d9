/*
 * Runs the network form with the first command-line argument, so at least one argument must be
 * given.
 */
using System;
using System.Windows.Forms;

namespace Networkmodule
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new network(args[0]));
        }



    }
}
