/*
 * Starts the program by turning on visual styles and then running the main Bible window's message
 * loop.
 */
using System;
using System.Windows.Forms;

namespace Biblia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormBiblia());
        }
    }
}
