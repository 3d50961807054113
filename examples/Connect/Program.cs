/*
 * Builds a form hosting the AxVxCtrl wrapper, hooks its three connection events to console output,
 * and calls Connect once the form is first shown. It passes the five command-line arguments
 * straight through, parsing port and channel as integers, then runs the form's message loop until
 * the window closes.
 */
namespace Connect {
    using System;
    using System.Windows.Forms;
    using AxSyleRo;
    
    
    /// <summary>
    /// Hosts AxVxCtrl on a form and connects it to a DVR:
    /// Connect.exe server port account password channel
    /// </summary>
    static class Program {
        
        [STAThread]
        static int Main(string[] args) {
            // Any other argument count prints usage and exits with code 2 without creating a form.
            if ((args.Length != 5)) {
                Console.Error.WriteLine("usage: Connect server port account password channel");
                return 2;
            }
            Form form = new Form();
            AxVxCtrl control = new AxVxCtrl();
            control.BeginInit();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            control.EndInit();
            control.ConnectSuccess += (sender, e) => Console.WriteLine("ConnectSuccess");
            control.ConnectFail += (sender, e) => Console.WriteLine("ConnectFail");
            control.error += (sender, e) => Console.WriteLine("error");
            // Connect runs in Shown because the wrapper throws before its control is attached; a
            // non-numeric port or channel makes int.Parse throw here.
            form.Shown += (sender, e) => Console.WriteLine("Connect returned " + control.Connect(args[0], int.Parse(args[1]), args[2], args[3], int.Parse(args[4])));
            Application.Run(form);
            // Returns 0 once the form closes, whatever Connect returned or which events fired.
            return 0;
        }
    }
}
