// The host's part: makes the session from its settings (the server's data file and the user),
// hands it to the launch, runs the launch, and runs the form that it returns.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: MESMenuMaint.exe DATA-FILE USER-ID");
            return 2;
        }
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
        launch.Session = new Ice.Core.Session(args[1], args[0]);
        Form form = launch.StartLaunch();
        if (form == null)
            return 1;
        Application.Run(form);
        return 0;
    }
}
