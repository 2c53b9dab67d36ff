/*
 * Starts the application by enabling visual styles and running the parameter form until it closes.
 */
using System;
using System.Windows.Forms;

namespace BM_Map_WindowsForm
    {
    static class Program
        {
        [STAThread]
        static void Main()
            {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
            }
        }
    }
