/*
 * Starts the Windows Forms application by enabling visual styles and running the main menu form's
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using StandaloneApplication.Views;
using MainMenu = StandaloneApplication.Views.MainMenu;

namespace StandaloneApplication
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MainMenu());
        }
    }
}
