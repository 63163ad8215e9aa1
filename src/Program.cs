/*
 * Starts the application by running the main window with visual styles on; if that run throws, it
 * turns visual styles off and runs a crash window given the exception.
 */
using System;
using System.Windows.Forms;

namespace FacebotGUI
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    Application.Run(new Form1());
                }
                catch (Exception ex)
                {
                    Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
                    Application.Run(new FacebotGUI.Forms.AppCrashWindow() { ErrDetail = ex });
                }
            
        }
    }
}
