/*
 * Starts the update window on an STA thread and passes it the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace MellaFen.Client.CloudCYUpdate
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FrmCYUpdate(args));
        }
    }
}
